// Stand-in du moteur Unity : la couche réseau (NetworkTransport), ici un vrai transport sur TCP pour que
// les bornes et le serveur se parlent vraiment. Chaque Send arrive en un message (longueur puis octets).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public enum QosType { Reliable }

    public enum NetworkEventType { DataEvent, ConnectEvent, DisconnectEvent, Nothing }

    public class ConnectionConfig
    {
        byte canaux;

        public byte AddChannel(QosType value) { return canaux++; }
    }

    public class HostTopology
    {
        /// <summary>
        /// The configuration and the connection count are ignored in this stub, whereas Unity keeps
        /// them as the settings of the host that AddHost opens.
        /// </summary>
        public HostTopology(ConnectionConfig defaultConfig, int maxDefaultConnections) { }
    }

    public static class NetworkTransport
    {
        const byte OK = 0, MAUVAISE_CONNEXION = 2;

        class Evenement
        {
            public NetworkEventType type;
            public int hote, connexion;
            public byte[] donnees;
        }

        static readonly ConcurrentQueue<Evenement> evenements = new ConcurrentQueue<Evenement>();
        static readonly ConcurrentDictionary<int, TcpClient> connexions = new ConcurrentDictionary<int, TcpClient>();
        static readonly List<TcpListener> ecoutes = new List<TcpListener>();
        static int derniereConnexion, dernierHote, generation;

        /// <summary>
        /// Empty in this stub; in Unity, Init starts the transport layer and must come before the
        /// other NetworkTransport calls.
        /// </summary>
        public static void Init() { }

        // Ouvre un hôte, à l'écoute sur ce port quand il n'est pas 0.
        public static int AddHost(HostTopology topology, int port)
        {
            int hote = ++dernierHote;
            if (port != 0)
            {
                var ecoute = new TcpListener(IPAddress.Any, port);
                ecoute.Start();
                ecoutes.Add(ecoute);
                int gen = generation;
                Task.Run(async () =>
                {
                    try
                    {
                        while (true) Ouvrir(hote, Interlocked.Increment(ref derniereConnexion), await ecoute.AcceptTcpClientAsync(), gen);
                    }
                    catch (Exception) { } // écoute fermée par Shutdown
                });
            }
            return hote;
        }

        public static int Connect(int hostId, string address, int port, int exeptionConnectionId, out byte error)
        {
            error = OK;
            int connexion = Interlocked.Increment(ref derniereConnexion), gen = generation;
            var tcp = new TcpClient();
            Task.Run(async () =>
            {
                try
                {
                    await tcp.ConnectAsync(address, port);
                }
                catch (Exception)
                {
                    Publier(gen, NetworkEventType.DisconnectEvent, hostId, connexion, null);
                    return;
                }
                Ouvrir(hostId, connexion, tcp, gen);
            });
            return connexion;
        }

        static void Ouvrir(int hote, int connexion, TcpClient tcp, int gen)
        {
            connexions[connexion] = tcp;
            Publier(gen, NetworkEventType.ConnectEvent, hote, connexion, null);
            Task.Run(() =>
            {
                try
                {
                    var flux = tcp.GetStream();
                    var longueur = new byte[4];
                    while (true)
                    {
                        flux.ReadExactly(longueur);
                        var donnees = new byte[BitConverter.ToInt32(longueur)];
                        flux.ReadExactly(donnees);
                        Publier(gen, NetworkEventType.DataEvent, hote, connexion, donnees);
                    }
                }
                catch (Exception) { } // l'autre côté a fermé, ou la connexion a échoué
                connexions.TryRemove(connexion, out _);
                tcp.Close();
                Publier(gen, NetworkEventType.DisconnectEvent, hote, connexion, null);
            });
        }

        static void Publier(int gen, NetworkEventType type, int hote, int connexion, byte[] donnees)
        {
            if (gen == generation) evenements.Enqueue(new Evenement { type = type, hote = hote, connexion = connexion, donnees = donnees });
        }

        // N'attend jamais : rend un événement en attente, de n'importe quel hôte, sinon Nothing.
        public static NetworkEventType Receive(out int hostId, out int connectionId, out int channelId, byte[] buffer, int bufferSize, out int receivedSize, out byte error)
        {
            // channelId always comes back as 0 in this stub, unlike Unity, which reports the
            // channel the event arrived on.
            hostId = connectionId = channelId = receivedSize = 0;
            error = OK;
            if (!evenements.TryDequeue(out var evenement)) return NetworkEventType.Nothing;
            hostId = evenement.hote;
            connectionId = evenement.connexion;
            if (evenement.donnees != null)
            {
                receivedSize = Math.Min(evenement.donnees.Length, bufferSize);
                Array.Copy(evenement.donnees, buffer, receivedSize);
            }
            return evenement.type;
        }

        /// <summary>
        /// channelId is ignored in this stub, so every message goes over the connection's single
        /// TCP stream, while Unity sends on the given channel with that channel's QoS.
        /// </summary>
        public static bool Send(int hostId, int connectionId, int channelId, byte[] buffer, int size, out byte error)
        {
            error = OK;
            try
            {
                var flux = connexions[connectionId].GetStream();
                lock (flux)
                {
                    flux.Write(BitConverter.GetBytes(size));
                    flux.Write(buffer, 0, size);
                }
                return true;
            }
            catch (Exception)
            {
                error = MAUVAISE_CONNEXION; // pas (encore) connecté, ou connexion perdue
                return false;
            }
        }

        public static void Shutdown()
        {
            generation++;
            foreach (var ecoute in ecoutes) ecoute.Stop();
            ecoutes.Clear();
            foreach (var tcp in connexions.Values) tcp.Close();
            connexions.Clear();
            evenements.Clear();
        }
    }
}
