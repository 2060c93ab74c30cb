// Stand-in du serveur d'expérience que les bornes joignent (sa source ne fait pas partie du projet).
// Sur le NetworkTransport du stand-in d'Unity, port 26000, avec les messages Net_ du projet et BinaryFormatter
// dans des tampons de 1024 octets, comme client.cs. Ses règles, et rien de plus :
// - une borne se connecte : Net_Lancementexperience à toutes les bornes connectées ;
// - Net_Notificationvoisin ou Net_Videoproduit d'une borne : Net_Sortieveille à toutes les autres ;
// - une borne se déconnecte : Net_Deconnexionvoisin aux autres.
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.Networking;

const int PORT = 26000;
const int BYTE_SIZE = 1024;

NetworkTransport.Init();
var cc = new ConnectionConfig();
byte canal = cc.AddChannel(QosType.Reliable);
int hote = NetworkTransport.AddHost(new HostTopology(cc, 100), PORT);
var bornes = new List<int>();
Console.WriteLine("serveur à l'écoute sur le port " + PORT);

void Envoyer(int borne, NetMsg msg)
{
    byte[] tampon = new byte[BYTE_SIZE];
    new BinaryFormatter().Serialize(new MemoryStream(tampon), msg);
    NetworkTransport.Send(hote, borne, canal, tampon, BYTE_SIZE, out _);
}

while (true)
{
    byte[] recu = new byte[BYTE_SIZE];
    switch (NetworkTransport.Receive(out _, out int borne, out _, recu, BYTE_SIZE, out _, out _))
    {
        case NetworkEventType.Nothing:
            Thread.Sleep(10);
            break;
        case NetworkEventType.ConnectEvent:
            bornes.Add(borne);
            Console.WriteLine("borne " + borne + " connectée : lancement de l'expérience pour " + bornes.Count + " borne(s)");
            foreach (int b in bornes) Envoyer(b, new Net_Lancementexperience { timestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds() });
            break;
        case NetworkEventType.DataEvent:
            var msg = (NetMsg)new BinaryFormatter { Binder = new NetMsgBinder() }.Deserialize(new MemoryStream(recu));
            Console.WriteLine("borne " + borne + " : " + msg.GetType().Name);
            if (msg.OP == NetOp.Notificationvoisin || msg.OP == NetOp.Videoproduit)
            {
                foreach (int b in bornes.Where(b => b != borne)) Envoyer(b, new Net_Sortieveille());
            }
            break;
        case NetworkEventType.DisconnectEvent:
            bornes.Remove(borne);
            Console.WriteLine("borne " + borne + " déconnectée");
            foreach (int b in bornes) Envoyer(b, new Net_Deconnexionvoisin());
            break;
    }
}
