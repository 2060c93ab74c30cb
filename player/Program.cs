// Le player : charge la première scène (l'argument, startv2 sans argument), lit les touches sur l'entrée standard
// et fait tourner les frames, à peu près 30 par seconde, jusqu'à la fin de l'entrée ou Application.Quit.
using System.Collections.Concurrent;
using System.Diagnostics;
using UnityEngine;

var lecteur = new Lecteur();
lecteur.ChargerScene(args.Length > 0 ? args[0] : "startv2");

var touches = new ConcurrentQueue<string>();
bool finEntree = false;
new Thread(() =>
{
    string ligne;
    while ((ligne = Console.ReadLine()) != null) touches.Enqueue(ligne);
    finEntree = true;
}) { IsBackground = true }.Start();

var horloge = Stopwatch.StartNew();
bool fin = false;
while (true)
{
    Time.time = (float)horloge.Elapsed.TotalSeconds;
    lecteur.Frame();
    if (fin || Application.quitter) break;
    fin = finEntree; // lu avant de vider la file : les touches d'avant la fin de l'entrée y sont toutes, la frame suivante est la dernière
    while (touches.TryDequeue(out var touche)) lecteur.Toucher(touche);
    Thread.Sleep(33);
}
