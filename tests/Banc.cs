// Banc d'essai : une scène chargée par le player, ses frames, ses touches, son écran ; et les processus enfants
// (serveur, borne voisine), puisque NetworkTransport.Receive rend les événements de tous les hôtes du processus.
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One player per test. The assembly attribute keeps tests sequential, because the engine clock,
/// the pending scene and the quit flag are static fields shared by every test.
/// </summary>
public class Banc : IDisposable
{
    public readonly Lecteur lecteur = new Lecteur();
    readonly StringWriter journal = new StringWriter();

    public Banc(string scene, string position = "left", string outils = "sureform", string langue = "french")
    {
        // Clears what an earlier test may have left behind, such as a pending LoadScene or a set
        // quit flag.
        SceneManager.sceneDemandee = null;
        Application.quitter = false;
        Time.time = 0;
        // All console output, from the player and from the scripts' Debug.Log, lands in the
        // journal that AttendreLancement searches.
        Console.SetOut(TextWriter.Synchronized(journal));
        // Each SetString rewrites PlayerPrefs.txt in the current directory, so these four keys
        // replace whatever an earlier test stored.
        PlayerPrefs.SetString("serveur_ip", "127.0.0.1");
        PlayerPrefs.SetString("position", position);
        PlayerPrefs.SetString("outils", outils);
        PlayerPrefs.SetString("langue", langue);
        lecteur.ChargerScene(scene);
        // Start only runs inside Frame, so this frame starts the scene's scripts before the test
        // sends any key.
        lecteur.Frame();
    }

    public string Journal => journal.ToString();

    public T Script<T>() => lecteur.Scripts.OfType<T>().First();

    /// <summary>
    /// Each key must be recognised, and each is followed by one frame. A LoadScene it requests, and
    /// the Update and coroutines that follow it, all happen before the next key.
    /// </summary>
    public void Toucher(params string[] touches)
    {
        foreach (var touche in touches)
        {
            Assert.True(lecteur.Toucher(touche), touche);
            lecteur.Frame();
        }
    }

    /// <summary>
    /// A coroutine resumes once Time.time reaches the time of its yield plus the WaitForSeconds
    /// value. A 15 s wait begun at 0 is still pending after Avancer(14.9f) and resumes after a
    /// further Avancer(0.2f).
    /// </summary>
    public void Avancer(float secondes)
    {
        Time.time += secondes;
        lecteur.Frame();
    }

    // Frames au temps réel jusqu'à ce que la condition tienne (ce qui vient du réseau).
    public void Attendre(Func<bool> condition)
    {
        var limite = DateTime.Now.AddSeconds(15);
        while (!condition())
        {
            Assert.True(DateTime.Now < limite, "attente trop longue, écran : " + lecteur.Ecran());
            // Wall time and engine time advance together, 20 ms per loop, so the timing the
            // scripts see stays close to when network events really arrive.
            Thread.Sleep(20);
            Avancer(0.02f);
        }
    }

    // Attend le n-ième Net_Lancementexperience reçu, puis la veille qu'il lance 0,5 s plus tard.
    public void AttendreLancement(int fois = 1)
    {
        // Splitting on the logged text gives one more piece than there are occurrences. With fois
        // 1, a single message gives 2 pieces, which is greater than 1.
        Attendre(() => Journal.Split("Message recu du type " + NetOp.Lancementexperience).Length > fois);
        Avancer(0.5f);
    }

    /// <summary>
    /// An element counts as shown only when it equals one space-separated word of the screen. A
    /// video entry must therefore match both the player and its clip.
    /// </summary>
    public bool Montre(params string[] elements) => !elements.Except(lecteur.Ecran().Split(' ')).Any();

    public void AssertMontre(params string[] elements) => Assert.True(Montre(elements), lecteur.Ecran());

    public void AssertCache(params string[] elements) => Assert.True(!elements.Intersect(lecteur.Ecran().Split(' ')).Any(), lecteur.Ecran());

    /// <summary>
    /// Closes the network hosts of this process, so the next test's scripts don't receive events
    /// left over from this one.
    /// </summary>
    public void Dispose() { NetworkTransport.Shutdown(); }
}

public class Processus : IDisposable
{
    readonly Process processus;
    readonly List<string> lignes = new List<string>();

    public Processus(string programme, string arguments = "", string dossier = null)
    {
        // The working directory decides which PlayerPrefs.txt the child reads.
        var info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, programme) + " " + arguments)
        {
            RedirectStandardOutput = true,
            RedirectStandardInput = true,
            WorkingDirectory = dossier ?? AppContext.BaseDirectory,
        };
        processus = Process.Start(info);
        // Lines arrive on another thread. The lock guards the list against Compter, and a null
        // line marks the end of output.
        processus.OutputDataReceived += (_, e) => { if (e.Data != null) lock (lignes) lignes.Add(e.Data); };
        processus.BeginOutputReadLine();
    }

    public static Processus Serveur()
    {
        var serveur = new Processus("Server.dll");
        // Waits for the listening line so that no kiosk connects before the host exists.
        serveur.AttendreLigne("écoute");
        return serveur;
    }

    // Une borne voisine dans son propre dossier, avec son propre PlayerPrefs.txt.
    public static Processus Borne(string scene, string outils, string langue)
    {
        // A fresh temporary directory keeps the neighbour's preferences apart from the file the
        // test process itself rewrites.
        var dossier = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllLines(Path.Combine(dossier, "PlayerPrefs.txt"), new[] { "serveur_ip=127.0.0.1", "position=right", "outils=" + outils, "langue=" + langue });
        var borne = new Processus("Player.dll", scene, dossier);
        borne.AttendreLigne("Nous nous sommes connecté au serveur");
        return borne;
    }

    public int Compter(string texte) { lock (lignes) return lignes.Count(l => l.Contains(texte)); }

    public void AttendreLigne(string texte, int fois = 1)
    {
        var limite = DateTime.Now.AddSeconds(15);
        while (Compter(texte) < fois)
        {
            Assert.True(DateTime.Now < limite, "« " + texte + " » attendu, sortie : " + string.Join("\n", lignes));
            Thread.Sleep(20);
        }
    }

    public void Ecrire(string ligne) { processus.StandardInput.WriteLine(ligne); }

    /// <summary>
    /// Closing stdin ends the child's reading thread; its player then stops after one more frame.
    /// </summary>
    public void FermerEntree() { processus.StandardInput.Close(); }

    public void Dispose()
    {
        if (!processus.HasExited) processus.Kill();
        processus.WaitForExit();
    }
}
