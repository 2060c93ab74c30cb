using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.Video;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;



/// <summary>
/// Drives one kiosk: a main quad for the connection and idle clips, a slider quad for tool pages,
/// separate players for bubbles and looping clips, and the buttons above them. State lives in
/// PlayerPrefs under these keys: "langue" (french, dutch or english), "outils" (this kiosk's own
/// tool), "outilsselec" (the tool being browsed), "position" and "lastposition". Every interaction
/// notifies the server and restarts a 15-second idle timer.
/// </summary>
public class client : MonoBehaviour
{

    //initialisation des quad
    public GameObject quad_player_principal; //quad afficheur de l'écran principal
    public VideoPlayer video_player_principal; //videoplayer recevant les videos de l'écran principal

    public GameObject quad_player_sliders; //quad afficheur des sliders
    public VideoPlayer video_player_sliders; //affichage des sliders
    public VideoPlayer video_player_sliders_loop;
    public VideoPlayer video_player_sliders_3_vessel;
    public VideoPlayer video_player_sliders_9_sureform;

    public GameObject quad_player_bulle_1_vessel; //quad afficheur des bulles pour l'outil vessel
    public VideoPlayer video_player_bulle_1_vessel; //videoplayer afficheur des bulles pour l'outil vessel
    public GameObject quad_player_bulle_2_vessel; //quad affichuer des bulles pour l'outil vessel
    public VideoPlayer video_player_bulle_2_vessel; //videoplayer afficheur des bulles pour l'outil vessel
    public GameObject quad_player_bulle_3_vessel; //quad affichuer des bulles pour l'outil vessel
    public VideoPlayer video_player_bulle_3_vessel; //videoplayer afficheur des bulles pour l'outil vessel
    public GameObject quad_player_bulle_4_vessel; //quad affichuer des bulles pour l'outil vessel
    public VideoPlayer video_player_bulle_4_vessel; //videoplayer afficheur des bulles pour l'outil vessel

    public GameObject quad_player_bulle_1_sureform; //quad afficheur des bulles pour l'outil sureform
    public VideoPlayer video_player_bulle_1_sureform; //videoplayer afficheur des bulles pour l'outil sureform
    public GameObject quad_player_bulle_2_sureform; //quad affichuer des bulles pour l'outil sureform
    public VideoPlayer video_player_bulle_2_sureform; //videoplayer afficheur des bulles pour l'outil sureform
    public GameObject quad_player_bulle_3_sureform; //quad affichuer des bulles pour l'outil sureform
    public VideoPlayer video_player_bulle_3_sureform; //videoplayer afficheur des bulles pour l'outil sureform
    public GameObject quad_player_bulle_4_sureform; //quad affichuer des bulles pour l'outil sureform
    public VideoPlayer video_player_bulle_4_sureform; //videoplayer afficheur des bulles pour l'outil sureform
    public GameObject quad_player_bulle_5_sureform; //quad affichuer des bulles pour l'outil sureform
    public VideoPlayer video_player_bulle_5_sureform; //videoplayer afficheur des bulles pour l'outil sureform



    //Initialisation des clips
    public VideoClip videoclip_connexion;
    public VideoClip videoclip_veille;
    public VideoClip videoclip_sortie_veille;
    public VideoClip videoclip_disparition_pinces;
    public VideoClip videoclip_voisin_clicked;

    public VideoClip videoclip_productvideo_vessel;
    public VideoClip videoclip_productvideo_bipolar;
    public VideoClip videoclip_productvideo_sureform;
    public VideoClip videoclip_productvideo_vessel_FR;
    public VideoClip videoclip_productvideo_bipolar_FR;
    public VideoClip videoclip_productvideo_sureform_FR;
    public VideoClip videoclip_productvideo_vessel_DE;
    public VideoClip videoclip_productvideo_bipolar_DE;
    public VideoClip videoclip_productvideo_sureform_DE;

    public VideoClip clip_slider_1_sureform_FR; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_sureform_FR; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_sureform_FR; //clip du player des sliders ecran 3
    public VideoClip clip_slider_4_sureform_FR; //clip du player des sliders ecran 4
    public VideoClip clip_slider_5_sureform_FR; //clip du player des sliders ecran 5
    public VideoClip clip_slider_6_sureform_FR; //clip du player des sliders ecran 6
    public VideoClip clip_slider_7_sureform_FR; //clip du player des sliders ecran 7
    public VideoClip clip_slider_8_sureform_FR; //clip du player des sliders ecran 8
    public VideoClip clip_slider_9_sureform_FR; //clip du player des sliders ecran 9
    public VideoClip clip_slider_9_sureform_loop_FR; //clip du player des sliders ecran 9 loop
    public VideoClip clip_slider_10_sureform_FR; //clip du player des sliders ecran 10
    public VideoClip clip_slider_1_sureform_DE; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_sureform_DE; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_sureform_DE; //clip du player des sliders ecran 3
    public VideoClip clip_slider_4_sureform_DE; //clip du player des sliders ecran 4
    public VideoClip clip_slider_5_sureform_DE; //clip du player des sliders ecran 5
    public VideoClip clip_slider_6_sureform_DE; //clip du player des sliders ecran 6
    public VideoClip clip_slider_7_sureform_DE; //clip du player des sliders ecran 7
    public VideoClip clip_slider_8_sureform_DE; //clip du player des sliders ecran 8
    public VideoClip clip_slider_9_sureform_DE; //clip du player des sliders ecran 9
    public VideoClip clip_slider_9_sureform_loop_DE; //clip du player des sliders ecran 9 loop
    public VideoClip clip_slider_10_sureform_DE; //clip du player des sliders ecran 10
    public VideoClip clip_slider_1_sureform_EN; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_sureform_EN; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_sureform_EN; //clip du player des sliders ecran 3
    public VideoClip clip_slider_4_sureform_EN; //clip du player des sliders ecran 4
    public VideoClip clip_slider_5_sureform_EN; //clip du player des sliders ecran 5
    public VideoClip clip_slider_6_sureform_EN; //clip du player des sliders ecran 6
    public VideoClip clip_slider_7_sureform_EN; //clip du player des sliders ecran 7
    public VideoClip clip_slider_8_sureform_EN; //clip du player des sliders ecran 8
    public VideoClip clip_slider_9_sureform_EN; //clip du player des sliders ecran 9
    public VideoClip clip_slider_9_sureform_loop_EN; //clip du player des sliders ecran 9 loop
    public VideoClip clip_slider_10_sureform_EN; //clip du player des sliders ecran 10

    public VideoClip clip_slider_disclaimer_1_sureform_FR; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_sureform_FR; //clip du player des sliders disclaimer 2
    public VideoClip clip_slider_disclaimer_1_sureform_DE; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_sureform_DE; //clip du player des sliders disclaimer 2
    public VideoClip clip_slider_disclaimer_1_sureform_EN; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_sureform_EN; //clip du player des sliders disclaimer 2


    public VideoClip clip_slider_1_vessel_FR; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_vessel_FR; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_vessel_FR; //clip du player des sliders ecran 3
    public VideoClip clip_slider_3_vessel_loop_FR; //clip du player des sliders ecran 3 loop
    public VideoClip clip_slider_4_vessel_FR; //clip du player des sliders ecran 4
    public VideoClip clip_slider_5_vessel_FR; //clip du player des sliders ecran 5
    public VideoClip clip_slider_1_vessel_DE; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_vessel_DE; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_vessel_DE; //clip du player des sliders ecran 3
    public VideoClip clip_slider_3_vessel_loop_DE; //clip du player des sliders ecran 3 loop
    public VideoClip clip_slider_4_vessel_DE; //clip du player des sliders ecran 4
    public VideoClip clip_slider_5_vessel_DE; //clip du player des sliders ecran 5
    public VideoClip clip_slider_1_vessel_EN; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_vessel_EN; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_vessel_EN; //clip du player des sliders ecran 3
    public VideoClip clip_slider_3_vessel_loop_EN; //clip du player des sliders ecran 3 loop
    public VideoClip clip_slider_4_vessel_EN; //clip du player des sliders ecran 4
    public VideoClip clip_slider_5_vessel_EN; //clip du player des sliders ecran 5

    public VideoClip clip_slider_disclaimer_1_vessel_FR; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_vessel_FR; //clip du player des sliders disclaimer 2
    public VideoClip clip_slider_disclaimer_1_vessel_DE; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_vessel_DE; //clip du player des sliders disclaimer 2
    public VideoClip clip_slider_disclaimer_1_vessel_EN; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_vessel_EN; //clip du player des sliders disclaimer 2

    public VideoClip clip_slider_1_bipolar_FR; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_bipolar_FR; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_bipolar_FR; //clip du player des sliders ecran 3
    public VideoClip clip_slider_4_bipolar_FR; //clip du player des sliders ecran 4
    public VideoClip clip_slider_1_bipolar_EN; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_bipolar_EN; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_bipolar_EN; //clip du player des sliders ecran 3
    public VideoClip clip_slider_4_bipolar_EN; //clip du player des sliders ecran 4
    public VideoClip clip_slider_1_bipolar_DE; //clip du player des sliders ecran 1
    public VideoClip clip_slider_2_bipolar_DE; //clip du player des sliders ecran 2
    public VideoClip clip_slider_3_bipolar_DE; //clip du player des sliders ecran 3
    public VideoClip clip_slider_4_bipolar_DE; //clip du player des sliders ecran 4

    public VideoClip clip_slider_disclaimer_1_bipolar_FR; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_bipolar_FR; //clip du player des sliders disclaimer 2
    public VideoClip clip_slider_disclaimer_1_bipolar_DE; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_bipolar_DE; //clip du player des sliders disclaimer 2
    public VideoClip clip_slider_disclaimer_1_bipolar_EN; //clip du player des sliders disclaimer 1
    public VideoClip clip_slider_disclaimer_2_bipolar_EN; //clip du player des sliders disclaimer 2



    //Initialisation des positions et orientations des boutons
    public GameObject bouton_sortie_veille; //bouton de sotir de veille
    public GameObject bouton_go_SUREFORM; //bouton de aller sur l'outil sureform
    public GameObject bouton_go_VESSEL; //bouton de aller sur l'outil vessel
    public GameObject bouton_go_BIPOLAR; //bouton de aller sur l'outil bipolar
    public GameObject bouton_go_BACK; //bouton de retour en arrière pour revenir en position initiale

    //Initialisation des positions et orientations des boutons SUREFORM
    public GameObject bouton_go_slider_2_sureform; //bouton de aller sur le slider_2_sureform
    public GameObject bouton_go_slider_3_sureform; //bouton de aller sur l'outil slider_3_sureform
    public GameObject bouton_go_slider_4_sureform; //bouton de aller sur l'outil slider_4_sureform
    public GameObject bouton_go_slider_5_sureform; //bouton de aller sur l'outil slider_5_sureform
    public GameObject bouton_go_slider_6_sureform; //bouton de aller sur l'outil slider_6_sureform
    public GameObject bouton_go_slider_7_sureform; //bouton de aller sur l'outil slider_7_sureform
    public GameObject bouton_go_slider_8_sureform; //bouton de aller sur l'outil slider_8_sureform
    public GameObject bouton_go_slider_9_sureform; //bouton de aller sur l'outil slider_9_sureform
    public GameObject bouton_go_slider_10_sureform; //bouton de aller sur l'outil slider_10_sureform
    public GameObject bouton_back_slider_1_sureform; //bouton de aller sur l'outil slider_1_sureform (flèche de retour)
    public GameObject bouton_back_slider_2_sureform; //bouton de aller sur l'outil slider_2_sureform (flèche de retour)
    public GameObject bouton_back_slider_3_sureform; //bouton de aller sur l'outil slider_3_sureform (flèche de retour)
    public GameObject bouton_back_slider_4_sureform; //bouton de aller sur l'outil slider_4_sureform (flèche de retour)
    public GameObject bouton_back_slider_5_sureform; //bouton de aller sur l'outil slider_5_sureform (flèche de retour)
    public GameObject bouton_back_slider_6_sureform; //bouton de aller sur l'outil slider_6_sureform (flèche de retour)
    public GameObject bouton_back_slider_7_sureform; //bouton de aller sur l'outil slider_7_sureform (flèche de retour)
    public GameObject bouton_back_slider_8_sureform; //bouton de aller sur l'outil slider_8_sureform (flèche de retour)
    public GameObject bouton_back_slider_9_sureform; //bouton de aller sur l'outil slider_9_sureform (flèche de retour)


    //Initialisation des positions et orientations des boutons VESSEL 
    public GameObject bouton_go_slider_2_vessel; //bouton de aller sur le slider_2_vessel
    public GameObject bouton_go_slider_3_vessel; //bouton de aller sur l'outil slider_3_vessel
    public GameObject bouton_go_slider_4_vessel; //bouton de aller sur l'outil slider_4_vessel
    public GameObject bouton_go_slider_5_vessel; //bouton de aller sur l'outil slider_5_vessel
    public GameObject bouton_back_slider_1_vessel; //bouton de aller sur l'outil slider_1_vessel (flèche de retour)
    public GameObject bouton_back_slider_2_vessel; //bouton de aller sur l'outil slider_2_vessel (flèche de retour)
    public GameObject bouton_back_slider_3_vessel; //bouton de aller sur l'outil slider_3_vessel (flèche de retour)
    public GameObject bouton_back_slider_4_vessel; //bouton de aller sur l'outil slider_4_vessel (flèche de retour)


    //Initialisation des positions et orientations des boutons BIPOLAR 
    public GameObject bouton_go_slider_2_bipolar; //bouton de aller sur le slider_2_bipolar
    public GameObject bouton_go_slider_3_bipolar; //bouton de aller sur l'outil slider_3_bipolar
    public GameObject bouton_go_slider_4_bipolar; //bouton de aller sur l'outil slider_4_bipolar
    public GameObject bouton_back_slider_1_bipolar; //bouton de aller sur l'outil slider_1_bipolar (flèche de retour)
    public GameObject bouton_back_slider_2_bipolar; //bouton de aller sur l'outil slider_2_bipolar (flèche de retour)
    public GameObject bouton_back_slider_3_bipolar; //bouton de aller sur l'outil slider_3_bipolar (flèche de retour)

    //Initialisation des positions et orientations des boutons video produit
    public GameObject bouton_productvideo_vessel;
    public GameObject bouton_productvideo_bipolar;
    public GameObject bouton_productvideo_sureform;
    public GameObject bouton_close_productvideo_vessel;
    public GameObject bouton_close_productvideo_bipolar;
    public GameObject bouton_close_productvideo_sureform;


    //Initialisation des bulles pour l'outil vessel
    public GameObject bouton_bulle_1_vessel;
    public GameObject bouton_bulle_2_vessel;
    public GameObject bouton_bulle_3_vessel;
    public GameObject bouton_bulle_4_vessel;

    public VideoClip clip_bulle_1_vessel_FR;
    public VideoClip clip_bulle_2_vessel_FR;
    public VideoClip clip_bulle_3_vessel_FR;
    public VideoClip clip_bulle_4_vessel_FR;
    public VideoClip clip_bulle_1_vessel_EN;
    public VideoClip clip_bulle_2_vessel_EN;
    public VideoClip clip_bulle_3_vessel_EN;
    public VideoClip clip_bulle_4_vessel_EN;
    public VideoClip clip_bulle_1_vessel_DE;
    public VideoClip clip_bulle_2_vessel_DE;
    public VideoClip clip_bulle_3_vessel_DE;
    public VideoClip clip_bulle_4_vessel_DE;


    //Initialisation des bulles pour l'outil sureform
    public GameObject bouton_bulle_1_sureform;
    public GameObject bouton_bulle_2_sureform;
    public GameObject bouton_bulle_3_sureform;
    public GameObject bouton_bulle_4_sureform;
    public GameObject bouton_bulle_5_sureform;

    public VideoClip clip_bulle_1_sureform_FR;
    public VideoClip clip_bulle_2_sureform_FR;
    public VideoClip clip_bulle_3_sureform_FR;
    public VideoClip clip_bulle_4_sureform_FR;
    public VideoClip clip_bulle_5_sureform_FR;
    public VideoClip clip_bulle_1_sureform_EN;
    public VideoClip clip_bulle_2_sureform_EN;
    public VideoClip clip_bulle_3_sureform_EN;
    public VideoClip clip_bulle_4_sureform_EN;
    public VideoClip clip_bulle_5_sureform_EN;
    public VideoClip clip_bulle_1_sureform_DE;
    public VideoClip clip_bulle_2_sureform_DE;
    public VideoClip clip_bulle_3_sureform_DE;
    public VideoClip clip_bulle_4_sureform_DE;
    public VideoClip clip_bulle_5_sureform_DE;



    //video player inventé pour voir produit pour le fond principal
    public VideoPlayer video_player_principal_seeproduct;

    //variavles et clips pour le chemin de la veille et focus fil producteur
    public VideoClip videoclip_veille_left;
    public VideoClip videoclip_veille_center;
    public VideoClip videoclip_veille_right;



    //variavles et clips pour la sortie de veille du fil producteur
    public VideoClip videoclip_voisin_clicked_bipolar;
    public VideoClip videoclip_voisin_clicked_vessel;
    public VideoClip videoclip_voisin_clicked_sureform;
    public VideoClip videoclip_voisin_clicked_bipolar_FR;
    public VideoClip videoclip_voisin_clicked_vessel_FR;
    public VideoClip videoclip_voisin_clicked_sureform_FR;
    public VideoClip videoclip_voisin_clicked_bipolar_DE;
    public VideoClip videoclip_voisin_clicked_vessel_DE;
    public VideoClip videoclip_voisin_clicked_sureform_DE;


    //variables et clips pour le see the product
    public VideoClip videoclip_seeproduct_bipolar;
    public VideoClip videoclip_seeproduct_vessel;
    public VideoClip videoclip_seeproduct_sureform;

    public GameObject bouton_seeproduct_FR;
    public GameObject bouton_seeproduct_DE;
    public GameObject bouton_seeproduct_EN;



    // BOUTON POUR ARRIVER AU DISCLAIMER
    public GameObject bouton_go_BACK_horssliders;
    public GameObject bouton_disclaimer;



    // BOUTON POUR ARRIVER MANUEL PRODUIT
    public GameObject bouton_sortie_seeproduct;



    // BOUTON POUR ARRIVER AU SLIDER DISCLAIMER
    public GameObject bouton_go_slider_disclaimer_2_sureform;
    public GameObject bouton_back_slider_disclaimer_1_sureform;
    public GameObject bouton_go_slider_disclaimer_2_vessel;
    public GameObject bouton_back_slider_disclaimer_1_vessel;
    public GameObject bouton_go_slider_disclaimer_2_bipolar;
    public GameObject bouton_back_slider_disclaimer_1_bipolar;





    /// <summary>
    /// Passed to HostTopology as the maximum number of connections for this host.
    /// </summary>
    private const int MAX_USER = 100;
    /// <summary>
    /// Server port passed to Connect.
    /// </summary>
    private const int PORT = 26000;
    private const int WEB_PORT = 26001;
    /// <summary>
    /// Size of the receive buffer and of every sent packet. One serialized message must fit in it.
    /// </summary>
    private const int BYTE_SIZE = 1024;
    /// <summary>
    /// Fallback server address, used only when PlayerPrefs holds no "serveur_ip".
    /// </summary>
    private const string SERVEUR_IP = "172.20.1.250";

    private byte reliableChannel;
    /// <summary>
    /// Connect in Init sets this, and SendServer reads it. Each reconnect overwrites it.
    /// </summary>
    private int connectionId;
    private int HostId;
    private byte error;
    /// <summary>
    /// Gate for UpdateMessagePump.
    /// </summary>
    private bool isStarted;




    void Start()

    {

        // Keeps this object, its network host and its running coroutines alive across the
        // SceneManager.LoadScene calls in Onclick_backtobegin and Attenteconnexion.
        DontDestroyOnLoad(this.gameObject);

        Init();
    }

    void Update()
    {
        UpdateMessagePump();
    }

    /// <summary>
    /// Puts the kiosk in its waiting state and opens the connection to the server. Start calls it,
    /// and so does the retry 10 seconds after every disconnect. isStarted is set only at the very
    /// end, so UpdateMessagePump never calls Receive before NetworkTransport.Init and AddHost have
    /// run.
    /// </summary>
    public void Init()
    {

        video_player_principal.clip = videoclip_connexion;
        video_player_principal.Play();

        //Desactivation des boutons au démarrage
        bouton_sortie_veille.SetActive(false);
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_sortie_seeproduct.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);


        //Désactivation des sliders au démarrage
        quad_player_sliders.SetActive(false);
        video_player_sliders.Stop();
        video_player_sliders_loop.Stop();

        video_player_principal_seeproduct.Stop();

        desactivation_bouton_seeproduct();

        //Désactivation des sliders au démarrage
        Desactivationboutonsslider();

        //Désactivation des quad des bulles vessel ET sureform
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();



        // Initialise le system Network, à faire avant de lancer le reste des methodes
        NetworkTransport.Init();

        //definition de la communication
        ConnectionConfig cc = new ConnectionConfig(); //cration de la connection 
        // SendServer passes the channel id returned here on every send. The Reliable QoS
        // retransmits lost packets on this channel.
        reliableChannel = cc.AddChannel(QosType.Reliable); //definition d'un type de QOS channel

        //Definition maximum d'utilisateurs possibles
        HostTopology topo = new HostTopology(cc, MAX_USER);

        //initialisation du  host pour le client
        HostId = NetworkTransport.AddHost(topo, 0);


        //connection du host avec l'ip du serveur
        string serveur_ip = PlayerPrefs.GetString("serveur_ip", SERVEUR_IP);
        // A "serveur_ip" entry in PlayerPrefs overrides SERVEUR_IP. Connect only starts the
        // handshake. Success arrives later as a ConnectEvent, and a failed attempt as a
        // DisconnectEvent, which schedules another Init.
        connectionId = NetworkTransport.Connect(HostId, serveur_ip, PORT, 0, out error); //connecion du host au serveur

        Debug.Log(string.Format("Connexion au serveur... {0}", serveur_ip));

        isStarted = true;
    }



    public void Onclick_backtobegin()
    {
        SceneManager.LoadScene("startv2");
    }

    /// <summary>
    /// isStarted is cleared before the transport shuts down. The next Update then returns early
    /// instead of calling Receive on a closed transport.
    /// </summary>
    public void Shutdown()
    {
        isStarted = false;
        NetworkTransport.Shutdown(); //deconnexion entre le client et le serveur
    }






    // UPDATE DEPENDANT DU SERVEUR !


    private void UpdateMessagePump() {

        // False before the first Init and after Shutdown.
        if (isStarted == false) // arrêt si pas d'activations
        {
            return;
        }



        int recHostId; //id du Host qui envoi le message
        // This local hides the field of the same name. The id that comes with a received event
        // therefore never replaces the one SendServer uses.
        int connectionId; //id de la connection
        int channelId; // id du chanel
        // A new buffer of BYTE_SIZE bytes is made each frame. Receive fails for any packet larger
        // than this.
        byte[] recBuffer = new byte[BYTE_SIZE]; // byte qui fait office de buffer pour les messages
        int dataSize; //taille du msg

        // Receive returns one queued event per call, and this method runs once per frame. A burst
        // of events is therefore handled one frame at a time. dataSize is filled in, but
        // deserialization does not use it.
        NetworkEventType type = NetworkTransport.Receive(out recHostId, out connectionId, out channelId, recBuffer, BYTE_SIZE, out dataSize, out error);
        //le moteur recoit les messages émis par le serveur
        switch (type)
        {
            case NetworkEventType.Nothing:
                break;
            case NetworkEventType.ConnectEvent:
                Debug.Log("Nous nous sommes connecté au serveur");
                break;
            case NetworkEventType.DataEvent: //type d'event quand un message est reçu, que l'on va traduire pour unity
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new NetMsgBinder(); //seuls les messages Net_ sont lus
                // The stream wraps the whole receive buffer, not just dataSize bytes.
                // BinaryFormatter stops after its own object, so the zero padding after the
                // message is never read.
                MemoryStream ms = new MemoryStream(recBuffer);
                // The cast throws InvalidCastException if the root object read from the buffer is
                // not a NetMsg.
                NetMsg msg = (NetMsg)formatter.Deserialize(ms);

                OnData(connectionId, channelId, recHostId, msg);
                break;


            case NetworkEventType.DisconnectEvent: //cas de déconnection au serveur
                Debug.Log("Nous nous sommes déconnecté du serveur");
                // The retry is started by name. StopAllCoroutines in Lancementexperience_test
                // would also cancel it during its 10-second wait.
                StartCoroutine("reconnexion_serveur");
                break;
            default:
                Debug.Log("Unexcpected network event type");
                break;

        }
    }


    IEnumerator reconnexion_serveur() {
        yield return new WaitForSeconds(10f);
        // Init reruns the whole setup. The screen goes back to the connection clip, and every
        // button and bubble is hidden again before the new Connect.
        Init();
    }




    //boutons sliders désactivés
    void Desactivationboutonsslider() {

        // Resets the navigation state of all three tools. It stops the loop player and hides every
        // arrow, bubble button, product video button and disclaimer button. Callers turn on what
        // the new screen needs after this call, because anything turned on before it is switched
        // off again.
        video_player_sliders_loop.Stop();

        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2 du slider
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3 du slider
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4 du slider
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5 du slider
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6 du slider
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7 du slider
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8 du slider
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9 du slider
        bouton_go_slider_10_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 10 du slider
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 1 du slider
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2 du slider
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3 du slider
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4 du slider
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5 du slider
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6 du slider
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7 du slider
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8 du slider
        bouton_back_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9 du slider

        bouton_go_slider_2_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 2 du slider
        bouton_go_slider_3_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 3 du slider
        bouton_go_slider_4_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 4 du slider
        bouton_go_slider_5_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 5 du slider
        bouton_back_slider_1_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 1 du slider
        bouton_back_slider_2_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 2 du slider
        bouton_back_slider_3_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 3 du slider
        bouton_back_slider_4_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 4 du slider

        bouton_go_slider_2_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 2 du slider
        bouton_go_slider_3_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 3 du slider
        bouton_go_slider_4_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 4 du slider
        bouton_back_slider_1_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 1 du slider
        bouton_back_slider_2_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 2 du slider
        bouton_back_slider_3_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 3 du slider

        bouton_bulle_1_vessel.SetActive(false);
        bouton_bulle_2_vessel.SetActive(false);
        bouton_bulle_3_vessel.SetActive(false);
        bouton_bulle_4_vessel.SetActive(false);

        bouton_bulle_1_sureform.SetActive(false);
        bouton_bulle_2_sureform.SetActive(false);
        bouton_bulle_3_sureform.SetActive(false);
        bouton_bulle_4_sureform.SetActive(false);
        bouton_bulle_5_sureform.SetActive(false);

        bouton_productvideo_vessel.SetActive(false);
        bouton_productvideo_bipolar.SetActive(false);
        bouton_productvideo_sureform.SetActive(false);
        bouton_close_productvideo_vessel.SetActive(false);
        bouton_close_productvideo_bipolar.SetActive(false);
        bouton_close_productvideo_sureform.SetActive(false);

        //Desactivation du bouton Disclaimer dans les sliders
        bouton_disclaimer.SetActive(false);
        bouton_go_slider_disclaimer_2_sureform.SetActive(false);
        bouton_back_slider_disclaimer_1_sureform.SetActive(false);
        bouton_go_slider_disclaimer_2_vessel.SetActive(false);
        bouton_back_slider_disclaimer_1_vessel.SetActive(false);
        bouton_go_slider_disclaimer_2_bipolar.SetActive(false);
        bouton_back_slider_disclaimer_1_bipolar.SetActive(false);

    }

    //bouton bulles desactivées
    void Desactivationquadbullesvessel()
    {

        // StopCoroutine by name reaches only coroutines started with the string form, which is how
        // activationbullesvessel is started. A pending 3-second reveal therefore cannot show the
        // bubbles again after this reset.
        StopCoroutine("activationbullesvessel");

        // The screen-3 intro player is stopped here as well, so leaving screen 3 early also ends
        // its intro clip.
        video_player_sliders_3_vessel.Stop();


        quad_player_bulle_1_vessel.SetActive(false);
        video_player_bulle_1_vessel.Stop();
        // Each bubble player must have a target RenderTexture, or this line throws. Releasing it
        // drops the last rendered frame of the bubble clip.
        video_player_bulle_1_vessel.targetTexture.Release();

        quad_player_bulle_2_vessel.SetActive(false);
        video_player_bulle_2_vessel.Stop();
        video_player_bulle_2_vessel.targetTexture.Release();

        quad_player_bulle_3_vessel.SetActive(false);
        video_player_bulle_3_vessel.Stop();
        video_player_bulle_3_vessel.targetTexture.Release();

        quad_player_bulle_4_vessel.SetActive(false);
        video_player_bulle_4_vessel.Stop();
        video_player_bulle_4_vessel.targetTexture.Release();

        bouton_bulle_1_vessel.SetActive(false);
        bouton_bulle_2_vessel.SetActive(false);
        bouton_bulle_3_vessel.SetActive(false);
        bouton_bulle_4_vessel.SetActive(false);
    }

    void Desactivationquadbullessureform()
    {

        // Also stops the screen-9 intro player and cancels the pending 2-second bubble reveal
        // started by name on screen 9.
        video_player_sliders_9_sureform.Stop();
        StopCoroutine("activationbullessureform");


        quad_player_bulle_1_sureform.SetActive(false);
        video_player_bulle_1_sureform.Stop();
        video_player_bulle_1_sureform.targetTexture.Release();

        quad_player_bulle_2_sureform.SetActive(false);
        video_player_bulle_2_sureform.Stop();
        video_player_bulle_2_sureform.targetTexture.Release();

        quad_player_bulle_3_sureform.SetActive(false);
        video_player_bulle_3_sureform.Stop();
        video_player_bulle_3_sureform.targetTexture.Release();

        quad_player_bulle_4_sureform.SetActive(false);
        video_player_bulle_4_sureform.Stop();
        video_player_bulle_4_sureform.targetTexture.Release();

        quad_player_bulle_5_sureform.SetActive(false);
        video_player_bulle_5_sureform.Stop();
        video_player_bulle_5_sureform.targetTexture.Release();

        bouton_bulle_1_sureform.SetActive(false);
        bouton_bulle_2_sureform.SetActive(false);
        bouton_bulle_3_sureform.SetActive(false);
        bouton_bulle_4_sureform.SetActive(false);
        bouton_bulle_5_sureform.SetActive(false);
    }




    /// <summary>
    /// Dispatches a decoded message by its OP. cnnId, channelId and recHostId are passed in, but
    /// only msg is read.
    /// </summary>
    private void OnData(int cnnId, int channelId, int recHostId, NetMsg msg) {


        Debug.Log("Message recu du type " + msg.OP);
        // Only the ops listed below are handled. Any other value gets nothing but the log line
        // above.
        switch (msg.OP)
        {
            case NetOp.None:
                Debug.Log("UNEXPECTED NETOP");
                break;

            case NetOp.Lancementexperience:
                // The launch goes through the 0.5-second coroutine path. The cast message is
                // passed along, but its fields are not read there.
                Lancementexperience_test((Net_Lancementexperience)msg);
                break;

            case NetOp.Sortieveille:
                // A neighbour left idle, so this kiosk plays the matching neighbour clip on its
                // main screen.
                Lancementsortieveillevoisin();
                break;

            case NetOp.Deconnexionvoisin:
                Debug.Log("Un voisin s'est déconnecté");
                Attenteconnexion();
                break;


        }
    }



    /// <summary>
    /// Returns to the waiting state after a neighbour leaves. It loads the "standealone" scene and
    /// resets the screens. Unlike Init, it keeps the current connection open and does not
    /// reconnect.
    /// </summary>
    void Attenteconnexion() {

        // LoadScene finishes on the next frame, so the resets below still act on the objects of
        // the current scene before it switches.
        SceneManager.LoadScene("standealone");



        video_player_principal.clip = videoclip_connexion;
        video_player_principal.Play();

        //Desactivation des boutons au démarrage
        bouton_sortie_veille.SetActive(false);
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_sortie_seeproduct.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);


        //Désactivation des sliders au démarrage
        quad_player_sliders.SetActive(false);
        video_player_sliders.Stop();

        video_player_principal_seeproduct.Stop();

        desactivation_bouton_seeproduct();

        //Désactivation des sliders au démarrage
        Desactivationboutonsslider();

        //Désactivation des quad des bulles vessel ET sureform
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();
    }


    /// <summary>
    /// Waits for the timestamp carried by the message, then starts the experience. The loop spins
    /// on the main thread, so no frame renders and no network event is read until the local clock
    /// reaches le.timestamp. A timestamp already in the past starts at once. The start lines up
    /// across kiosks only if their clocks agree.
    /// </summary>
    void Lancementexperience (Net_Lancementexperience le) {

        long currentime;
        
        long timestamp;


        // This is Unix time in milliseconds. With a timestamp 1500 ms ahead, the loop spins for
        // about 1.5 seconds.
        currentime = System.DateTimeOffset.Now.ToUnixTimeMilliseconds();

        Debug.Log("lancement du compteur");

        timestamp = le.timestamp;

        while (currentime<timestamp)
        {
            currentime = System.DateTimeOffset.Now.ToUnixTimeMilliseconds();
        }

        Debug.Log(string.Format("Lancement de la video"));

        demarrageexperience();
        

    }

    /// <summary>
    /// StopAllCoroutines cancels everything started on this component: the 15-second idle timer,
    /// pending bubble and see-product reveals, and a pending reconnection. demarrageexperience does
    /// not restart the idle timer, so it stays off until the next user action.
    /// </summary>
    void Lancementexperience_test( Net_Lancementexperience le) {

        StopAllCoroutines();
        StartCoroutine("compteur_demarrage_expe");
    }

    IEnumerator compteur_demarrage_expe() {

        yield return new WaitForSeconds(0.5f); //démarrage du compteur

        demarrageexperience();
    }


    //fonction de Lancer de l'experiecnce
    void demarrageexperience() {

        // Puts the kiosk in idle. The main quad plays the idle clip chosen by "position", the
        // see-product clip for "outils" is loaded but not played, and only the leave-idle button
        // stays on.
        Debug.Log("lancement du videoclip veille");

        desactivation_bouton_seeproduct();

        // GetString without a default returns an empty string for a missing key. That value
        // matches none of the branches below, so the main player keeps whatever clip it had.
        string chemin_veille = PlayerPrefs.GetString("position");

        string outil_veille = PlayerPrefs.GetString("outils");
        string langue_veille = PlayerPrefs.GetString("langue");

        if (chemin_veille == "left")
        {
            //videoclip_veille_left
            video_player_principal.clip = videoclip_veille_left;

        }

        if (chemin_veille == "center")
        {
            //videoclip_veille_center
            video_player_principal.clip = videoclip_veille_center;

        }

        if (chemin_veille == "right")
        {
            //videoclip_veille_right
            video_player_principal.clip = videoclip_veille_right;

        }


        // The clip is only loaded here. onclick_seeproduct is what plays it.
        if (outil_veille == "bipolar"){
            //affichage produit bipolar
            video_player_principal_seeproduct.clip = videoclip_seeproduct_bipolar;
        }

        if (outil_veille == "vessel")
        {
            //affichage produit vessel
            video_player_principal_seeproduct.clip = videoclip_seeproduct_vessel;
        }

        if (outil_veille == "sureform")
        {
            //affichage produit sureform
            video_player_principal_seeproduct.clip = videoclip_seeproduct_sureform;
        }

        //release avant de changer de vidéo sinon bug video noire
        video_player_sliders.targetTexture.Release();
        //lancement video veille
        video_player_principal.Play();

        //desactivation see the product
        video_player_principal_seeproduct.Stop();


        //ramener le producteur sue l'écran principal
        quad_player_sliders.SetActive(false);
        //on stop la vidéo de fond du slider
        video_player_sliders.Stop();
        //arret du slider en boucle sureform
        video_player_sliders_loop.Stop();


        //on active le quad principal
        quad_player_principal.SetActive(true);

        //on réactive le bouton de retour au écran principal
        bouton_sortie_veille.SetActive(true);

       
        //Désactivation des sliders au démarrage
        Desactivationboutonsslider();

        //Désactivation des quad des bulles vessel ET sureform
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        //DESACTIVATION BOUTON GO BACK
        bouton_go_BACK.SetActive(false);
        // Both back buttons end hidden, so the leave-idle button is the only way forward from
        // idle.
        bouton_go_BACK_horssliders.SetActive(false);

    }




    //fonction affichage seeproduct phase principal
    public void onclick_seeproduct() {
        //désactive la boucle des sliders si il y en a
        video_player_sliders.isLooping = false;
        //on release la vidéo de fond du slider
        video_player_sliders.targetTexture.Release();
        //on coupe la vidéo de fond principal
        video_player_principal.Stop();
        //on lance la vidéo de seeproduct
        video_player_principal_seeproduct.Play();


        //ramener le producteur sue l'écran principal
        quad_player_sliders.SetActive(false);
        //on stop la vidéo de fond du slider
        video_player_sliders.Stop();
        //arret du slider en boucle sureform
        video_player_sliders_loop.Stop();


        //on active le quad principal
        quad_player_principal.SetActive(true);


        //on desactive le bouton de retour au ecrans principal
        bouton_sortie_veille.SetActive(false);
        // Shows the button that leaves the see-product view. The leave-idle button above is hidden
        // so the two never show together.
        bouton_sortie_seeproduct.SetActive(true);

        //Désactivation des sliders au démarrage
        Desactivationboutonsslider();

        //Désactivation des quad des bulles vessel ET sureform
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        //DESACTIVATION BOUTON GO BACK
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);

        // The language see-product buttons are hidden after the other resets, so none of them
        // stays over the product video.
        desactivation_bouton_seeproduct();



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        // The server hears "sortie de veille" here, then the 15-second timer restarts.
        SendServer(o);


        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }


    /// <summary>
    /// Sends one message to the server over the reliable channel opened in Init. It uses the
    /// connectionId field that Connect filled in. The result of Send goes into the shared error
    /// field.
    /// </summary>
    public void SendServer(NetMsg msg)
    {
        byte[] buffer = new byte[BYTE_SIZE];
        BinaryFormatter formatter = new BinaryFormatter();
        MemoryStream ms = new MemoryStream(buffer);
        // Serialize writes into the fixed 1024-byte array above. A MemoryStream built over an
        // existing array cannot grow, so a message whose serialized form needs more than BYTE_SIZE
        // bytes makes this call throw NotSupportedException, and nothing is sent.
        formatter.Serialize(ms, msg);

        // The whole 1024-byte buffer is always sent, whatever the real message length, and the
        // bytes after the serialized object stay zero. The receiving side reads into a buffer of
        // the same size, so BYTE_SIZE must be the same at both ends.
        NetworkTransport.Send(HostId, connectionId, reliableChannel, buffer, BYTE_SIZE, out error);
    }


    public void Onclick_sortieveille()
    {
        // Leaves idle. It swaps the main quad for the slider quad, plays the leave-idle clip,
        // shows the three tool buttons, tells the server and starts the 15-second timer. Unlike
        // relance_compteur_seconde_veille, it does not stop a timer that is already running, so an
        // earlier one still fires on its own schedule.
        Debug.Log("bouton cliqué");

        //Deactivation du screen principal
        quad_player_principal.SetActive(false);

        //activation du screen slider
        quad_player_sliders.SetActive(true);

        

        //arret du fond principal
        video_player_principal.Stop();

        //lancement de la disparition des pinces
        video_player_sliders.clip = videoclip_sortie_veille;

        //lancement de la video
        video_player_sliders.Play();

        //desactivation du bouton de sortie de veille
        bouton_sortie_veille.SetActive(false);

        // Releasing the main player's texture after Stop clears its last idle frame before the
        // main quad is shown again.
        video_player_principal.targetTexture.Release();

        //Activation des 3 bouton sureform, vessel et bipolar
        bouton_go_SUREFORM.SetActive(true);
        bouton_go_VESSEL.SetActive(true);
        bouton_go_BIPOLAR.SetActive(true);



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);


        //Relancement du compteur de 15 secondes de veille
        StartCoroutine("compteur_secondeveille");

    }


    

    /// <summary>
    /// Back to the tool choice from a slider. Onclick_sortieveille handles the quad swap, the
    /// leave-idle clip, the tool buttons and one server message. This method then sends a second
    /// message and restarts the timer.
    /// </summary>
    public void Onclick_go_BACK() {

        //désactive la boucle des sliders si il y en a
        video_player_sliders.isLooping = false;

        //desactivation des screens slidrs et mise en avant du screen principal
        quad_player_sliders.SetActive(false);
        video_player_sliders.Stop();
        // Onclick_sortieveille, called just below, turns this quad off again and shows the slider
        // quad. The slider quad is the one left visible.
        quad_player_principal.SetActive(true);




        Onclick_sortieveille();


        //désactivation des see product
        desactivation_bouton_seeproduct();


        //Désactivation des boutons pour aller au coeur du vif
        bouton_go_BACK.SetActive(false);
        bouton_productvideo_vessel.SetActive(false);
        bouton_productvideo_bipolar.SetActive(false);
        bouton_productvideo_sureform.SetActive(false);


        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();


        //désactivation des boutons de nextslider dep// ENDANT DES SLIDERS POUR AFFICHER DISCLAIMER
        Desactivationboutonsslider();
        // Must come after Desactivationboutonsslider, which hides the disclaimer button along with
        // the rest.
        bouton_disclaimer.SetActive(true);








        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }



    /// <summary>
    /// Plays the vessel product video full-size on the slider quad. "french" maps to the _FR clip,
    /// "dutch" to the _DE clip and "english" to the clip with no suffix. Any other value replays
    /// the clip the player already had.
    /// </summary>
    public void Onclick_go_PRODUCTVIDEO_vessel() {

        //on test dans quel langue on se trouve pour lancer la bonne video coeur du vif
        string langue_videoproduct = PlayerPrefs.GetString("langue");

        //deactivation ecran principal
        quad_player_principal.SetActive(false);
        video_player_principal.Stop();

        //activation ecran slider
        quad_player_sliders.SetActive(true);

        //lancement producteur vidéo
        if (langue_videoproduct == "french"){
            video_player_sliders.clip = videoclip_productvideo_vessel_FR;
        }

        if(langue_videoproduct == "dutch")
        {
            video_player_sliders.clip = videoclip_productvideo_vessel_DE;
        }

        if (langue_videoproduct == "english")
        {
            video_player_sliders.clip = videoclip_productvideo_vessel;
        }
        
        video_player_sliders.Play();


        //désactivation des boutons
        Desactivationboutonsslider();
        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);
        bouton_productvideo_vessel.SetActive(false);



        // This path sends Net_Videoproduit. The slider screens send Net_Notificationvoisin
        // instead.
        Net_Videoproduit o = new Net_Videoproduit(); //preparation de l'envoi de message
        o.Information = "sortie de veille video produit";
        SendServer(o);

        // Shown only after Desactivationboutonsslider has run, because that call hides the close
        // buttons.
        bouton_close_productvideo_vessel.SetActive(true);


        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }
















    /// <summary>
    /// Same steps as the vessel product video, using the bipolar clips and buttons.
    /// </summary>
    public void Onclick_go_PRODUCTVIDEO_bipolar()
    {

        //on test dans quel langue on se trouve pour lancer la bonne video coeur du vif
        string langue_videoproduct = PlayerPrefs.GetString("langue");

        //deactivation ecran principal
        quad_player_principal.SetActive(false);
        video_player_principal.Stop();

        //activation ecran slider
        quad_player_sliders.SetActive(true);

        //lancement producteur vidéo
        if (langue_videoproduct == "french")
        {
            video_player_sliders.clip = videoclip_productvideo_bipolar_FR;
        }

        if (langue_videoproduct == "dutch")
        {
            video_player_sliders.clip = videoclip_productvideo_bipolar_DE;
        }

        if (langue_videoproduct == "english")
        {
            video_player_sliders.clip = videoclip_productvideo_bipolar;
        }

        video_player_sliders.Play();

        //désactivation des boutons
        Desactivationboutonsslider();
        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);
        bouton_productvideo_bipolar.SetActive(false);


        Net_Videoproduit o = new Net_Videoproduit(); //preparation de l'envoi de message
        o.Information = "sortie de veille video produit";
        SendServer(o);


        bouton_close_productvideo_bipolar.SetActive(true);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }




    /// <summary>
    /// Same steps as the vessel product video, using the sureform clips and buttons.
    /// </summary>
    public void Onclick_go_PRODUCTVIDEO_sureform()
    {

        //on test dans quel langue on se trouve pour lancer la bonne video coeur du vif
        string langue_videoproduct = PlayerPrefs.GetString("langue");

        //deactivation ecran principal
        quad_player_principal.SetActive(false);
        video_player_principal.Stop();

        //activation ecran slider
        quad_player_sliders.SetActive(true);

        //lancement producteur vidéo
        if (langue_videoproduct == "french")
        {
            video_player_sliders.clip = videoclip_productvideo_sureform_FR;
        }

        if (langue_videoproduct == "dutch")
        {
            video_player_sliders.clip = videoclip_productvideo_sureform_DE;
        }

        if (langue_videoproduct == "english")
        {
            video_player_sliders.clip = videoclip_productvideo_sureform;
        }

        video_player_sliders.Play();

        //désactivation des boutons
        Desactivationboutonsslider();
        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);
        bouton_productvideo_sureform.SetActive(false);


        Net_Videoproduit o = new Net_Videoproduit(); //preparation de l'envoi de message
        o.Information = "sortie de veille video produit";
        SendServer(o);


        bouton_close_productvideo_sureform.SetActive(true);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }





    /// <summary>
    /// Plays on the main player the neighbour clip chosen by this kiosk's own "outils" and
    /// "langue". It runs on a Sortieveille message from the server and at the end of the idle
    /// timer. The quads are left as they are. If the pair matches nothing, Play restarts whatever
    /// clip the main player already had.
    /// </summary>
    public void Lancementsortieveillevoisin()
    {

        // Reads "outils", the kiosk's own tool, not "outilsselec", the tool being browsed.
        string outiveille = PlayerPrefs.GetString("outils");
        string langueveille = PlayerPrefs.GetString("langue");

        //désactivation des boutons de retour
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        //désactivation des see product
        desactivation_bouton_seeproduct();

        if (outiveille == "bipolar") {
            if (langueveille == "french") {
                video_player_principal.clip = videoclip_voisin_clicked_bipolar_FR;
            }

            if (langueveille == "dutch") {
                video_player_principal.clip = videoclip_voisin_clicked_bipolar_DE;
            }

            if (langueveille == "english")
            {
                video_player_principal.clip = videoclip_voisin_clicked_bipolar;
            }
        }

        if (outiveille == "vessel")
        {
            if (langueveille == "french")
            {
                video_player_principal.clip = videoclip_voisin_clicked_vessel_FR;
            }

            if (langueveille == "dutch")
            {
                video_player_principal.clip = videoclip_voisin_clicked_vessel_DE;
            }

            if (langueveille == "english")
            {
                video_player_principal.clip = videoclip_voisin_clicked_vessel;
            }

        }

        if (outiveille == "sureform")
        {
            if (langueveille == "french")
            {
                video_player_principal.clip = videoclip_voisin_clicked_sureform_FR;
            }

            if (langueveille == "dutch")
            {
                video_player_principal.clip = videoclip_voisin_clicked_sureform_DE;
            }

            if (langueveille == "english")
            {
                video_player_principal.clip = videoclip_voisin_clicked_sureform;
            }

        }

        video_player_principal.Play();
    }



    /// <summary>
    /// Idle timer. Every interaction restarts it through relance_compteur_seconde_veille. If 15
    /// seconds pass with none, relancesortieveillevoisin brings the kiosk back to its main screen.
    /// </summary>
    IEnumerator compteur_secondeveille()
    {

        Debug.Log("Lancement du compteur de 15 secondes");


        yield return new WaitForSeconds(15f); //démarrage du compteur de 15 secondes avant de relancer la veille

        Debug.Log("fin du compteur de 15 secondes, lancement video sortie de veille !");


        relancesortieveillevoisin();
    }



    /// <summary>
    /// End of the idle timer. It hides every slider, bubble and button, brings the main quad back
    /// with the neighbour clip and shows the leave-idle button. No message is sent to the server on
    /// this path.
    /// </summary>
    public void relancesortieveillevoisin()
    {

        //désactivation des boutons de retour
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        //désactivation des see product
        desactivation_bouton_seeproduct();

        //activation ecran principal
        quad_player_principal.SetActive(true);

        //deactivation ecran slider
        quad_player_sliders.SetActive(false);

        //stop video slider
        video_player_sliders.Stop();
        // Released after Stop, so the slider quad starts without the old frame when it is shown
        // again.
        video_player_sliders.targetTexture.Release();

        //arret de see the product, des boutons des sliders et des bulles
        video_player_principal_seeproduct.Stop();
        bouton_sortie_seeproduct.SetActive(false);
        Desactivationboutonsslider();
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();
        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);


        //video du voisin dans l'outil et la langue de la borne
        Lancementsortieveillevoisin();

        //bouton sortie de veille
        bouton_sortie_veille.SetActive(true);

    }








    //fonction permettnat de reprendre à 0 le compteur de seconde si un voisin modifie les sliders ou les cinq bulles VESSEL
    public void relance_compteur_seconde_veille() {
        // StopCoroutine with a name ends every running instance started under that name. After the
        // restart below, exactly one timer counts the full 15 seconds. Only coroutines started
        // with the string form are reached this way, so this timer must always be started by name.
        StopCoroutine("compteur_secondeveille");
        Debug.Log("Relance du compteur de 15 secondes");
        StartCoroutine("compteur_secondeveille");
    }






    /// <summary>
    /// Resumes the slider screen stored in "lastposition", which each slider method writes before
    /// doing anything else. An empty or unknown value enters no screen and leaves only the resets
    /// above. The message below carries no Information. The matching slider method sends one of its
    /// own, so a resume sends two messages.
    /// </summary>
    public void go_last_position()
    {
        //on récupère la position de le positions dans laquelle le voisin se trouvait
        string last_position = PlayerPrefs.GetString("lastposition");



        //désactivation de la vidéo see the product centrale
        video_player_principal_seeproduct.Stop();
        // Stopping and releasing this player leaves the main quad without the product frame.
        video_player_principal_seeproduct.targetTexture.Release();



        //Désactivation des boutons pour aller au coeur du vif
        bouton_go_BACK_horssliders.SetActive(false);
        Desactivationboutonsslider();
        // Set after Desactivationboutonsslider, which would otherwise hide it.
        bouton_disclaimer.SetActive(true);




        //envoi d'un message de sortie de veille pour remettre le fil producteur sur l'écran principal
        Net_Notificationvoisin n = new Net_Notificationvoisin(); //preparation de l'envoi de message
        // Sent before the slider method runs, so the server hears of the resume even when
        // "lastposition" matches no screen.
        SendServer(n);





        //MAJ affichage dans fil producteur vers la dernière position
        if (last_position == "slider_1_sureform")
        {
            // The first screen of each tool has no Onclick_ wrapper, so its plain method is
            // called.
            slider_1_sureform();
        }

        else if (last_position == "slider_2_sureform")
            {
                Onclick_go_slider_2_sureform();
            }

        else if (last_position == "slider_3_sureform")
            {
                Onclick_go_slider_3_sureform();
            }

        else if (last_position == "slider_4_sureform")
            {
                Onclick_go_slider_4_sureform();
            }

        else if (last_position == "slider_5_sureform")
            {
                Onclick_go_slider_5_sureform();
            }

        else if (last_position == "slider_6_sureform")
            {
                Onclick_go_slider_6_sureform();
            }

        else if (last_position == "slider_7_sureform")
            {
                Onclick_go_slider_7_sureform();
            }

        else if (last_position == "slider_8_sureform")
            {
                Onclick_go_slider_8_sureform();
            }

        else if (last_position == "slider_9_sureform")
            {
                Onclick_go_slider_9_sureform();
            }

        else if (last_position == "slider_10_sureform")
            {
                Onclick_go_slider_10_sureform();
            }


        else if (last_position == "slider_1_vessel")//VESSEL
        {
            slider_1_vessel();
        }

        else if (last_position == "slider_2_vessel")
        {
            Onclick_go_slider_2_vessel();
        }

        else if (last_position == "slider_3_vessel")
        {
            Onclick_go_slider_3_vessel();
        }

        else if (last_position == "slider_4_vessel")
        {
            Onclick_go_slider_4_vessel();
        }

        else if (last_position == "slider_5_vessel")
        {
            Onclick_go_slider_5_vessel();
        }

        else if (last_position == "slider_1_bipolar")//BIPOLAR
        {
            slider_1_bipolar();
        }

        else if (last_position == "slider_2_bipolar")
        {
            Onclick_go_slider_2_bipolar();
        }

        else if (last_position == "slider_3_bipolar")
        {
            Onclick_go_slider_3_bipolar();
        }

        else if (last_position == "slider_4_bipolar")
        {
            Onclick_go_slider_4_bipolar();
        }



    }





    /// <summary>
    /// Leaves the see-product view and returns to the slider screen stored in "lastposition".
    /// Unlike go_last_position, it shows the slider quad itself and sends no message of its own.
    /// The slider method called below sends one.
    /// </summary>
    public void go_last_position_seeproduct()
    {
        //on récupère la position de le positions dans laquelle le voisin se trouvait
        string last_position = PlayerPrefs.GetString("lastposition");



        //désactivation des l'écran principal et de la vidéo see the product centrale
        video_player_principal_seeproduct.Stop();
        video_player_principal_seeproduct.targetTexture.Release();
        quad_player_principal.SetActive(false);
        // The quads are swapped before the slider method plays its clip, so the clip shows on a
        // visible quad.
        quad_player_sliders.SetActive(true);


        //Désactivation des boutons pour aller au coeur du vif
        Desactivationboutonsslider();
        bouton_sortie_seeproduct.SetActive(false);
        // Releasing the main texture too leaves no idle frame behind the slider quad.
        video_player_principal.targetTexture.Release();
        bouton_go_BACK_horssliders.SetActive(false);
        // Set after Desactivationboutonsslider, which hides it.
        bouton_disclaimer.SetActive(true);


        //reactualisation relancement de compteur de seconde
        StopCoroutine("compteur_secondeveille");
        // Same effect as relance_compteur_seconde_veille: any running timer stops and one new
        // 15-second count begins. Each slider method restarts it again, which changes nothing.
        StartCoroutine("compteur_secondeveille");








        //MAJ affichage dans fil producteur vers la dernière position
        if (last_position == "slider_1_sureform")
        {
            slider_1_sureform();
        }

        else if (last_position == "slider_2_sureform")
        {
            Onclick_go_slider_2_sureform();
        }

        else if (last_position == "slider_3_sureform")
        {
            Onclick_go_slider_3_sureform();
        }

        else if (last_position == "slider_4_sureform")
        {
            Onclick_go_slider_4_sureform();
        }

        else if (last_position == "slider_5_sureform")
        {
            Onclick_go_slider_5_sureform();
        }

        else if (last_position == "slider_6_sureform")
        {
            Onclick_go_slider_6_sureform();
        }

        else if (last_position == "slider_7_sureform")
        {
            Onclick_go_slider_7_sureform();
        }

        else if (last_position == "slider_8_sureform")
        {
            Onclick_go_slider_8_sureform();
        }

        else if (last_position == "slider_9_sureform")
        {
            Onclick_go_slider_9_sureform();
        }

        else if (last_position == "slider_10_sureform")
        {
            Onclick_go_slider_10_sureform();
        }


        else if (last_position == "slider_1_vessel")//VESSEL
        {
            slider_1_vessel();
        }

        else if (last_position == "slider_2_vessel")
        {
            Onclick_go_slider_2_vessel();
        }

        else if (last_position == "slider_3_vessel")
        {
            Onclick_go_slider_3_vessel();
        }

        else if (last_position == "slider_4_vessel")
        {
            Onclick_go_slider_4_vessel();
        }

        else if (last_position == "slider_5_vessel")
        {
            Onclick_go_slider_5_vessel();
        }

        else if (last_position == "slider_1_bipolar")//BIPOLAR
        {
            slider_1_bipolar();
        }

        else if (last_position == "slider_2_bipolar")
        {
            Onclick_go_slider_2_bipolar();
        }

        else if (last_position == "slider_3_bipolar")
        {
            Onclick_go_slider_3_bipolar();
        }

        else if (last_position == "slider_4_bipolar")
        {
            Onclick_go_slider_4_bipolar();
        }


    }







    // ---------------------- OUTIL SUREFORM -------------------------//






    IEnumerator apparition_bouton_seeproduct_sureform()
    {
        yield return new WaitForSeconds(0.7f); //démarrage du compteur de 0.7 secondes pour l'apparitions des see product sureform
        // Reads "outils", the kiosk's own tool, not "outilsselec". The see-product button appears
        // only while the browsed sureform pages belong to a kiosk whose own tool is sureform. Any
        // other value leaves the buttons as they are.
        string outiveille = PlayerPrefs.GetString("outils");

        if (outiveille == "bipolar")
        {
            desactivation_bouton_seeproduct();
        }

        if (outiveille == "vessel")
        {
            desactivation_bouton_seeproduct();
        }

        if (outiveille == "sureform")
        {
            activation_bouton_seeproduct();
        }
    }





    IEnumerator apparition_bouton_seeproduct_bipolar()
    {
        yield return new WaitForSeconds(0.7f); //démarrage du compteur de 0.7 secondes pour l'apparitions des see product bipolar
        string outiveille = PlayerPrefs.GetString("outils");

        // Same rule as for sureform: only a kiosk whose "outils" is "bipolar" gets the button
        // here.
        if (outiveille == "bipolar")
        {
            activation_bouton_seeproduct();
        }

        if (outiveille == "vessel")
        {
            desactivation_bouton_seeproduct();
        }

        if (outiveille == "sureform")
        {
            desactivation_bouton_seeproduct();

        }
    }





    IEnumerator apparition_bouton_seeproduct_vessel()
    {
        yield return new WaitForSeconds(0.7f); //démarrage du compteur de 0.7 secondes pour l'apparitions des see product vessel
        string outiveille = PlayerPrefs.GetString("outils");

        // Same rule: only a kiosk whose "outils" is "vessel" gets the button here.
        if (outiveille == "bipolar")
        {
            desactivation_bouton_seeproduct();
        }

        if (outiveille == "vessel")
        {
            activation_bouton_seeproduct();
        }

        if (outiveille == "sureform")
        {
            desactivation_bouton_seeproduct();

        }
    }


    /// <summary>
    /// Turns on only the button for the current language. The other two keep their state, and
    /// desactivation_bouton_seeproduct is what hides them. A language other than the three below
    /// shows no button.
    /// </summary>
    public void activation_bouton_seeproduct() {

        string langueseeproduct = PlayerPrefs.GetString("langue");

        if (langueseeproduct == "french") {
            bouton_seeproduct_FR.SetActive(true);
        }

        if (langueseeproduct == "dutch")
        {
            bouton_seeproduct_DE.SetActive(true);
        }

        if (langueseeproduct == "english")
        {
            bouton_seeproduct_EN.SetActive(true);
        }




    }




    /// <summary>
    /// Hides all three language buttons whatever the language. Most screen changes call it first.
    /// </summary>
    public void desactivation_bouton_seeproduct()
    {
        bouton_seeproduct_FR.SetActive(false);
        bouton_seeproduct_DE.SetActive(false);
        bouton_seeproduct_EN.SetActive(false);
    }
















    //ALLER DANS DISCLAIMER

    public void Onclick_go_DISCLAIMER()
    {

        //désactivation de la boucle vidéo du slider 3 sureform si jamais ce choix a été fait par le fil producteur
        video_player_sliders_loop.Stop();


        //on test dans quel langue on se trouve pour lancer les scrripts correspondant au slider correspondant
        string langueseeproduct = PlayerPrefs.GetString("langue");
        // Opens the first disclaimer screen for the tool in "outilsselec", which
        // Onclick_go_SUREFORM, Onclick_go_VESSEL and Onclick_go_BIPOLAR write. Every button is
        // hidden first. Then only that tool's product video button and next-disclaimer button are
        // turned on. If the language or tool matches nothing, the slider player restarts its
        // previous clip and no disclaimer arrow appears.
        string outilveille = PlayerPrefs.GetString("outilsselec");


        //déscativation du bouton de disclaimer
        bouton_disclaimer.SetActive(false);





        //desactivation des boutons next et back
        Desactivationboutonsslider();

        //désactivation des quad des bulles pour tous les slider
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        //lancement des sliders en fonction de l'outil et de la langue
        if (langueseeproduct == "french")
        {

            if (outilveille == "bipolar")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_bipolar_FR;

                //lancement des boutons
                bouton_productvideo_bipolar.SetActive(true);
                bouton_go_slider_disclaimer_2_bipolar.SetActive(true);
                
            }

            if (outilveille == "vessel")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_vessel_FR;

                //lancement des boutons
                bouton_productvideo_vessel.SetActive(true);
                bouton_go_slider_disclaimer_2_vessel.SetActive(true);

            }

            if (outilveille == "sureform")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_sureform_FR;

                //lancement des boutons
                bouton_productvideo_sureform.SetActive(true);
                bouton_go_slider_disclaimer_2_sureform.SetActive(true);
            }

        }

        if (langueseeproduct == "dutch")
        {

            if (outilveille == "bipolar")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_bipolar_DE;

                //lancement des boutons
                bouton_productvideo_bipolar.SetActive(true);
                bouton_go_slider_disclaimer_2_bipolar.SetActive(true);

            }

            if (outilveille == "vessel")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_vessel_DE;

                //lancement des boutons
                bouton_productvideo_vessel.SetActive(true);
                bouton_go_slider_disclaimer_2_vessel.SetActive(true);
            }

            if (outilveille == "sureform")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_sureform_DE;

                //lancement des boutons
                bouton_productvideo_sureform.SetActive(true);
                bouton_go_slider_disclaimer_2_sureform.SetActive(true);
            }

        }

        if (langueseeproduct == "english")
        {

            if (outilveille == "bipolar")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_bipolar_EN;

                //lancement des boutons
                bouton_productvideo_bipolar.SetActive(true);
                bouton_go_slider_disclaimer_2_bipolar.SetActive(true);

            }

            if (outilveille == "vessel")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_vessel_EN;

                //lancement des boutons
                bouton_productvideo_vessel.SetActive(true);
                bouton_go_slider_disclaimer_2_vessel.SetActive(true);
            }

            if (outilveille == "sureform")
            {
                video_player_sliders.clip = clip_slider_disclaimer_1_sureform_EN;

                //lancement des boutons
                bouton_productvideo_sureform.SetActive(true);
                bouton_go_slider_disclaimer_2_sureform.SetActive(true);
            }

        }

        

        
        video_player_sliders.Play();




        //désactivation des boutons de retour
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);
        bouton_go_BACK.SetActive(false);
        // The grouped back button is the way out of the disclaimer screens. The per-slider back
        // button stays hidden.
        bouton_go_BACK_horssliders.SetActive(true);
        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);



        //quand on est dans un slider DISCLAIMER on ne sort pas par voltigeant 


        //désactivation du bouton de fermeture productvideo
        bouton_close_productvideo_sureform.SetActive(false);










        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }


    public void Onclick_go_slider_disclaimer_2()
    {

        //récupérations des informations sur la langue et l'outil selectionné
        string langueseeproduct = PlayerPrefs.GetString("langue");
        // Uses the same tool key as Onclick_go_DISCLAIMER. The second screen shows the
        // back-to-first arrow instead of the next arrow.
        string outilveille = PlayerPrefs.GetString("outilsselec");





        //désactvation du bouton de disclaimer
        bouton_disclaimer.SetActive(false);

        //desactivation des bouton
        Desactivationboutonsslider();

        //désactivation des quad bulles vessel et sureform
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        //affichage du slider correspondant à l'outil selectionné ainsi que les boutons correspondant
        if (langueseeproduct == "french")
        {

            if (outilveille == "bipolar")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_bipolar_FR;

                //lancement des boutons
                bouton_productvideo_bipolar.SetActive(true);
                bouton_back_slider_disclaimer_1_bipolar.SetActive(true);

            }

            if (outilveille == "vessel")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_vessel_FR;

                //lancement des boutons
                bouton_productvideo_vessel.SetActive(true);
                bouton_back_slider_disclaimer_1_vessel.SetActive(true);

            }

            if (outilveille == "sureform")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_sureform_FR;

                //lancement des boutons
                bouton_productvideo_sureform.SetActive(true);
                bouton_back_slider_disclaimer_1_sureform.SetActive(true);
            }

        }

        if (langueseeproduct == "dutch")
        {

            if (outilveille == "bipolar")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_bipolar_DE;

                //lancement des boutons
                bouton_productvideo_bipolar.SetActive(true);
                bouton_back_slider_disclaimer_1_bipolar.SetActive(true);

            }

            if (outilveille == "vessel")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_vessel_DE;

                //lancement des boutons
                bouton_productvideo_vessel.SetActive(true);
                bouton_back_slider_disclaimer_1_vessel.SetActive(true);
            }

            if (outilveille == "sureform")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_sureform_DE;

                //lancement des boutons
                bouton_productvideo_sureform.SetActive(true);
                bouton_back_slider_disclaimer_1_sureform.SetActive(true);
            }

        }

        if (langueseeproduct == "english")
        {

            if (outilveille == "bipolar")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_bipolar_EN;

                //lancement des boutons
                bouton_productvideo_bipolar.SetActive(true);
                bouton_back_slider_disclaimer_1_bipolar.SetActive(true);

            }

            if (outilveille == "vessel")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_vessel_EN;

                //lancement des boutons
                bouton_productvideo_vessel.SetActive(true);
                bouton_back_slider_disclaimer_1_vessel.SetActive(true);
            }

            if (outilveille == "sureform")
            {
                video_player_sliders.clip = clip_slider_disclaimer_2_sureform_EN;

                //lancement des boutons
                bouton_productvideo_sureform.SetActive(true);
                bouton_back_slider_disclaimer_1_sureform.SetActive(true);
            }

        }

        video_player_sliders.Play();


        //affichage du bouton de retour regroupé
        bouton_go_BACK_horssliders.SetActive(true);



        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }



    public void Onclick_back_slider_disclaimer_1()
    {

        // Going back reruns the whole first-screen setup, including the reset of every button and
        // the timer restart.
        Onclick_go_DISCLAIMER();

    }




















    /// <summary>
    /// Entry to sureform from the tool choice. The "outilsselec" value written here is what the
    /// disclaimer methods read later.
    /// </summary>
    public void Onclick_go_SUREFORM()
    {
        PlayerPrefs.SetString("outilsselec", "sureform");
        quad_player_principal.SetActive(false);
        quad_player_sliders.SetActive(true);
        // slider_1_sureform, called below in the same frame, assigns its own clip to this player
        // and plays it.
        video_player_sliders.clip = videoclip_disparition_pinces;
        video_player_sliders.Play();
        video_player_principal.targetTexture.Release();

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");


        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        // This message has no Information. slider_1_sureform sends a second one. The see-product
        // reveal is also started twice, and both runs end in the same button state.
        SendServer(o);

        slider_1_sureform(); //appelle vidéo slider 1

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();
    }
    /// <summary>
    /// First sureform screen. It is reached from the tool choice, from the back arrow of screen 2
    /// and from both resume methods. "lastposition" is written first, so a later resume comes back
    /// here.
    /// </summary>
    public void slider_1_sureform() {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_1_sureform");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        // The language picks the clip. With no match, Play below restarts the clip already on the
        // player.
        if (chosenlanguage == "french") {
            video_player_sliders.clip = clip_slider_1_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_1_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_1_sureform_EN;
        }


        video_player_sliders.Play();
        // The tool choice buttons are hidden because this screen can be entered straight from the
        // tool choice.
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition du bouton disclaimer
        bouton_disclaimer.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);

        
        // Each screen n turns on only go_slider n+1 and back_slider n-1 and switches the rest off,
        // so one forward arrow and at most one back arrow show. Screen 1 has no back arrow. Screen
        // 1 turns the disclaimer button on, and later screens leave it as they find it.
        bouton_go_slider_2_sureform.SetActive(true); //on active le bouton pour allez à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8

        //désactivation du bouton de fermeture productvideo
        bouton_close_productvideo_sureform.SetActive(false);






        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }


    /// <summary>
    /// Sureform screen 2, also the target of the back arrow on screen 3. bouton_disclaimer is not
    /// touched here, so it keeps the state screen 1 left.
    /// </summary>
    public void Onclick_go_slider_2_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_2_sureform");


        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_2_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_2_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_2_sureform_EN;
        }

        video_player_sliders.Play();


        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);





        // On screen 2, for example, only go_slider_3 and back_slider_1 end up on.
        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(true); //on active le bouton pour allez à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(true); //activation du bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8




        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }





    public void Onclick_go_slider_3_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_3_sureform");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_3_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_3_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_3_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(true); //on active le bouton pour allez à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(true); //activation du bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8




        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }




    public void Onclick_go_slider_4_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_4_sureform");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_4_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_4_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_4_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(true); //on active le bouton pour allez à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(true); //activation du bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8




        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }



    public void Onclick_go_slider_5_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_5_sureform");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_5_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_5_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_5_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);





        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(true); //on active le bouton pour allez à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(true); //activation du bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }


    public void Onclick_go_slider_6_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_6_sureform");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");


        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_6_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_6_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_6_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(true); //on active le bouton pour allez à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(true); //activation du bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }


    public void Onclick_go_slider_7_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_7_sureform");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_7_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_7_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_7_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(true); //on active le bouton pour allez à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(true); //activation du bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }

    public void Onclick_go_slider_8_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        // The 2-second bubble reveal of screen 9 is also cancelled by
        // Desactivationquadbullessureform, so it cannot fire after moving back to this screen.
        PlayerPrefs.SetString("lastposition", "slider_8_sureform");

        //désactivation des quad bulles , si elles sont affichées lors d'on retour en arrière
        Desactivationquadbullessureform();

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        //arrêt de la vidéo en boucle si il y en a ue car pb sur la callback
        video_player_sliders_loop.Stop();

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_8_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_8_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_8_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(true); //on active le bouton pour allez à l'écran 9
        // Screens 1 to 7 never touch go_slider_10. Only screens 8, 9 and 10 switch it, and screen
        // 9 is the one that turns it on.
        bouton_go_slider_10_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 10
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(true); //activation du bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }

   

    /// <summary>
    /// Sureform screen 9 uses other players. The main slider player is stopped and the intro plays
    /// on video_player_sliders_9_sureform. The coroutine started further down swaps to the loop
    /// player after 2 seconds and shows the five bubbles. It is started by name, so
    /// Desactivationquadbullessureform on screens 8 and 10 can cancel it if the user leaves first.
    /// </summary>
    public void Onclick_go_slider_9_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_9_sureform");


        //arrêt de la vidéo normal et replacement sur la vidéo en boucle dans la fonction relativen à ce slider
        video_player_sliders.Stop();




        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");


        if (chosenlanguage == "french")
        {
            video_player_sliders_9_sureform.clip = clip_slider_9_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders_9_sureform.clip = clip_slider_9_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders_9_sureform.clip = clip_slider_9_sureform_EN;
        }

        //lancement de la vidéo dont la boucle est en fond
        video_player_sliders_9_sureform.Play();



        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        // go_slider_10 is turned on only here.
        bouton_go_slider_10_sureform.SetActive(true); //on active le bouton pour allez à l'écran 10
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(true); //activation du bouton d aller  à l'écran 8
        // back_slider_9 is shown only on screen 10.
        bouton_back_slider_9_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 9



        //lancement affichage bulles
        StartCoroutine("activationbullessureform");





        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }




    public void Onclick_go_slider_10_sureform()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_10_sureform");

        //désactivation des bouleq au cas ou, si utilisation du bouton en arrière et si click sur la bulle
        Desactivationquadbullessureform();
        // Nothing else on this path stops the screen-9 loop player, so it is stopped here before
        // screen 10 plays.
        video_player_sliders_loop.Stop();


        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_10_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_10_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_10_sureform_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_sureform.SetActive(true);




        bouton_go_slider_2_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_go_slider_6_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 6
        bouton_go_slider_7_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 7
        bouton_go_slider_8_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 8
        bouton_go_slider_9_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 9
        bouton_go_slider_10_sureform.SetActive(false); //desactiver le bouton d'aller à l'écran 10
        bouton_back_slider_1_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 4
        bouton_back_slider_5_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 5
        bouton_back_slider_6_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 6
        bouton_back_slider_7_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 7
        bouton_back_slider_8_sureform.SetActive(false); //desactiver le bouton d aller  à l'écran 8
        bouton_back_slider_9_sureform.SetActive(true); //activation du bouton d aller  à l'écran 9



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }



    /// <summary>
    /// Runs 2 seconds after screen 9 opens (vessel screen 3 waits 3 seconds). The loop clip and the
    /// five bubble buttons appear together. Leaving screen 9 before then cancels it.
    /// </summary>
    IEnumerator activationbullessureform()
    {

        yield return new WaitForSeconds(2f); //démarrage du compteur de 2 secondes avant le lancement de la vidéo en boucle , pour éviter que le son de la vidéo normale se ressasse à la fin

        activation_loop_sureform_slider_09();

        bouton_bulle_1_sureform.SetActive(true);
        bouton_bulle_2_sureform.SetActive(true);
        bouton_bulle_3_sureform.SetActive(true);
        bouton_bulle_4_sureform.SetActive(true);
        bouton_bulle_5_sureform.SetActive(true);
    }




    //fonction qui lance la vidéo en boucle pour la MAJ du slider 09
    public void activation_loop_sureform_slider_09()
    {

        // Loads the screen-9 loop clip for the current language on the separate loop player. A
        // language that matches none replays the loop clip it already had.
        string chosenlanguage = PlayerPrefs.GetString("langue");

        video_player_sliders.Stop();


        if (chosenlanguage == "french")
        {
            video_player_sliders_loop.clip = clip_slider_9_sureform_loop_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders_loop.clip = clip_slider_9_sureform_loop_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders_loop.clip = clip_slider_9_sureform_loop_EN;
        }

        video_player_sliders_loop.Play();

    }



















    /// <summary>
    /// The back handlers rerun the forward method for that screen. Going back therefore also
    /// rewrites "lastposition", notifies the server and restarts the timer.
    /// </summary>
    public void Onclick_back_slider_1_sureform()
    {
        slider_1_sureform();
    }

    public void Onclick_back_slider_2_sureform()
    {
        Onclick_go_slider_2_sureform();
    }

    public void Onclick_back_slider_3_sureform()
    {
        Onclick_go_slider_3_sureform();
    }

    public void Onclick_back_slider_4_sureform()
    {
        Onclick_go_slider_4_sureform();
    }

    public void Onclick_back_slider_5_sureform()
    {
        Onclick_go_slider_5_sureform();
    }

    public void Onclick_back_slider_6_sureform()
    {
        Onclick_go_slider_6_sureform();
    }

    public void Onclick_back_slider_7_sureform()
    {
        Onclick_go_slider_7_sureform();
    }

    public void Onclick_back_slider_8_sureform()
    {
        Onclick_go_slider_8_sureform();
    }

    public void Onclick_back_slider_9_sureform()
    {
        Onclick_go_slider_9_sureform();
    }






    // -------------------- Bulles SUREFORM-------------------- //


    public void Onclick_bulle_1_sureform() {

        // Shows bubble 1's quad and plays its clip on that bubble's own player. The quad stays
        // until Desactivationquadbullessureform hides it.
        quad_player_bulle_1_sureform.SetActive(true); //on active le quad pour la 1ere bulle

        //on cherche le videoplayer correspondant à la langue pour la bulle
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //lancement du bon clip en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_1_sureform.clip = clip_bulle_1_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_1_sureform.clip = clip_bulle_1_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_1_sureform.clip = clip_bulle_1_sureform_EN;
        }





        video_player_bulle_1_sureform.Play(); //on lance la vidéo demandé



        // Bubble clicks send "sortie de veille" as Information. The slider screens send a message
        // with no Information.
        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }





    public void Onclick_bulle_2_sureform()
    {

        quad_player_bulle_2_sureform.SetActive(true); //on active le quad pour la 2eme bulle

        //on cherche le videoplayer correspondant à la langue pour la bulle
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //lancement du bon clip en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_2_sureform.clip = clip_bulle_2_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_2_sureform.clip = clip_bulle_2_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_2_sureform.clip = clip_bulle_2_sureform_EN;
        }





        video_player_bulle_2_sureform.Play(); //on lance la vidéo demandé



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }



    public void Onclick_bulle_3_sureform()
    {

        quad_player_bulle_3_sureform.SetActive(true); //on active le quad pour la 3eme bulle

        //on cherche le videoplayer correspondant à la langue pour la bulle
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //lancement du bon clip en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_3_sureform.clip = clip_bulle_3_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_3_sureform.clip = clip_bulle_3_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_3_sureform.clip = clip_bulle_3_sureform_EN;
        }





        video_player_bulle_3_sureform.Play(); //on lance la vidéo demandé



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }



    public void Onclick_bulle_4_sureform()
    {

        quad_player_bulle_4_sureform.SetActive(true); //on active le quad pour la 4eme bulle

        //on cherche le videoplayer correspondant à la langue pour la bulle
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //lancement du bon clip en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_4_sureform.clip = clip_bulle_4_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_4_sureform.clip = clip_bulle_4_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_4_sureform.clip = clip_bulle_4_sureform_EN;
        }





        video_player_bulle_4_sureform.Play(); //on lance la vidéo demandé



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }



    public void Onclick_bulle_5_sureform()
    {

        quad_player_bulle_5_sureform.SetActive(true); //on active le quad pour la 5eme bulle

        //on cherche le videoplayer correspondant à la langue pour la bulle
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //lancement du bon clip en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_5_sureform.clip = clip_bulle_5_sureform_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_5_sureform.clip = clip_bulle_5_sureform_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_5_sureform.clip = clip_bulle_5_sureform_EN;
        }





        video_player_bulle_5_sureform.Play(); //on lance la vidéo demandé



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }




    // ---------------------- OUTIL VESSEL -------------------------//




    public void Onclick_go_VESSEL()
    {
        // Same entry steps as sureform, with "vessel". Here the server message and timer restart
        // come before slider_1_vessel, which sends and restarts again.
        PlayerPrefs.SetString("outilsselec", "vessel");
        quad_player_principal.SetActive(false);
        quad_player_sliders.SetActive(true);
        video_player_sliders.clip = videoclip_disparition_pinces;
        video_player_sliders.Play();
        video_player_principal.targetTexture.Release();



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_vessel");

        slider_1_vessel();
    }


    /// <summary>
    /// First vessel screen, with the same rules as slider_1_sureform. Vessel has screens 1 to 5.
    /// </summary>
    public void slider_1_vessel() {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_1_vessel");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_vessel");

        //lancement affichage slider correspondant à la langue
        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_1_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_1_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_1_vessel_EN;
        }




        video_player_sliders.Play();



        //désactivation des 3 boutons de sélections d'outils
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);




        //apparition bouton BACK
        bouton_go_BACK.SetActive(true);

        //apparition du bouton disclaimer
        bouton_disclaimer.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_vessel.SetActive(true);



        // Same arrow rule as sureform: screen n shows only go_slider n+1 and back_slider n-1.
        bouton_go_slider_2_vessel.SetActive(true); //on active le bouton pour allez à l'écran 2
        bouton_go_slider_3_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_back_slider_1_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 4

        //désactivation du bouton de fermeture productvideo
        bouton_close_productvideo_vessel.SetActive(false);




        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }

    /// <summary>
    /// Vessel screen 2, also the back target from screen 3. On screen 3 the loop player and four
    /// bubbles may still be running, so both are stopped here.
    /// </summary>
    public void Onclick_go_slider_2_vessel()
    {
        //désactive la boucle des sliders si il y en a
        video_player_sliders.isLooping = false;

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_2_vessel");

        //arrêt de la vidéo en boucle du slider numéro 3
        video_player_sliders_loop.Stop();


        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_vessel");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_2_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_2_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_2_vessel_EN;
        }

        video_player_sliders.Play();


        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_vessel.SetActive(true);




        bouton_go_slider_2_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_vessel.SetActive(true); //on active le bouton pour allez à l'écran 3
        bouton_go_slider_4_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_back_slider_1_vessel.SetActive(true); //activation du bouton d aller  à l'écran 1
        bouton_back_slider_2_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 4



        //desactivation des bulles si elles ont été activées par un retour en arrière sur le slider 3
        Desactivationquadbullesvessel();



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }


    /// <summary>
    /// Vessel screen 3 works like sureform screen 9. The main slider player is stopped, the intro
    /// plays on video_player_sliders_3_vessel, and 3 seconds later the loop player and four bubbles
    /// take over. That coroutine is started by name, so Desactivationquadbullesvessel on screens 2
    /// and 4 can cancel it.
    /// </summary>
    public void Onclick_go_slider_3_vessel()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_3_vessel");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_vessel");


        video_player_sliders.Stop();


        if (chosenlanguage == "french")
        {
            video_player_sliders_3_vessel.clip = clip_slider_3_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders_3_vessel.clip = clip_slider_3_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders_3_vessel.clip = clip_slider_3_vessel_EN;
        }

        //première phase de la vidéo
        video_player_sliders_3_vessel.Play();

        //seconde phase de la vidéo qui lancera la seconde videoplayer en boucle 


        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_vessel.SetActive(true);




        bouton_go_slider_2_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_vessel.SetActive(true); //on active le bouton pour allez à l'écran 4
        bouton_go_slider_5_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_back_slider_1_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_vessel.SetActive(true); //activation du bouton d aller  à l'écran 2
        bouton_back_slider_3_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 4


        //panel 3. lancement des bulles
        StartCoroutine("activationbullesvessel");

        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }

    /// <summary>
    /// Leaving screen 3 within 3 seconds cancels this through Desactivationquadbullesvessel.
    /// </summary>
    IEnumerator activationbullesvessel()
    {

        yield return new WaitForSeconds(3f); //démarrage du compteur de 3 secondes avant le lancement de la vidéo en boucle , pour éviter que le son de la vidéo normale se ressasse à la fin

        activation_loop_vessel_slider_03();

        bouton_bulle_1_vessel.SetActive(true);
        bouton_bulle_2_vessel.SetActive(true);
        bouton_bulle_3_vessel.SetActive(true);
        bouton_bulle_4_vessel.SetActive(true);
    }





    //fonction qui lance la vidéo en boucle pour la MAJ du slider 03
    public void activation_loop_vessel_slider_03()
    {

        // "lastposition" is rewritten below with the same screen-3 value, so a resume after the
        // loop has begun still lands on screen 3.
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo

        PlayerPrefs.SetString("lastposition", "slider_3_vessel");
        video_player_sliders.Stop();



        if (chosenlanguage == "french")
        {
            video_player_sliders_loop.clip = clip_slider_3_vessel_loop_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders_loop.clip = clip_slider_3_vessel_loop_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders_loop.clip = clip_slider_3_vessel_loop_EN;
        }

        video_player_sliders_loop.Play();

    }




    /// <summary>
    /// Vessel screen 4, also the back target from screen 5. The screen-3 loop is stopped first
    /// because nothing else on this path ends it.
    /// </summary>
    public void Onclick_go_slider_4_vessel()
    {

        // ON désactive la vidéo en boucle du slider 3
        video_player_sliders_loop.Stop();

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_4_vessel");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_vessel");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_4_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_4_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_4_vessel_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_vessel.SetActive(true);




        bouton_go_slider_2_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_vessel.SetActive(true); //on active le bouton pour allez à l'écran 5
        bouton_back_slider_1_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_vessel.SetActive(true); //activation du bouton d aller  à l'écran 3
        bouton_back_slider_4_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 4


        //désactivation des bulles si elles ont été reaffichées par un retour en arrière sur le slider 3
        Desactivationquadbullesvessel();



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }



    /// <summary>
    /// Last vessel screen, where only the back arrow to screen 4 shows. Bubbles are not reset here.
    /// Screen 5 can only be reached from screen 4, which has already reset them.
    /// </summary>
    public void Onclick_go_slider_5_vessel()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_5_vessel");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_vessel");


        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_5_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_5_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_5_vessel_EN;
        }

        video_player_sliders.Play();

        

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_vessel.SetActive(true);




        bouton_go_slider_2_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_go_slider_5_vessel.SetActive(false); //desactiver le bouton d'aller à l'écran 5
        bouton_back_slider_1_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_vessel.SetActive(false); //desactiver le bouton d aller  à l'écran 3
        bouton_back_slider_4_vessel.SetActive(true); //activation du bouton d aller  à l'écran 4




        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }




    public void Onclick_back_slider_1_vessel()
    {
        slider_1_vessel();
    }

    public void Onclick_back_slider_2_vessel()
    {
        Onclick_go_slider_2_vessel();
    }

    public void Onclick_back_slider_3_vessel()
    {
        Onclick_go_slider_3_vessel();
    }

    public void Onclick_back_slider_4_vessel()
    {
        Onclick_go_slider_4_vessel();
    }


    /// <summary>
    /// Same steps as the sureform bubbles. The quad stays until Desactivationquadbullesvessel hides
    /// it.
    /// </summary>
    public void Onclick_bulle_1_vessel()
    {

        //on cherche le videoplayer correspondant
        quad_player_bulle_1_vessel.SetActive(true); //on active le quad pour la 1ere bulle

        //on cherche le videoplayer correspondant à la langue pour la bulle
        string chosenlanguage = PlayerPrefs.GetString("langue");

        //lancement du bon clip en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_1_vessel.clip = clip_bulle_1_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_1_vessel.clip = clip_bulle_1_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_1_vessel.clip = clip_bulle_1_vessel_EN;
        }




        video_player_bulle_1_vessel.Play(); //on lance la vidéo demandé



        //preparation de l'envoi de message

        Net_Notificationvoisin o = new Net_Notificationvoisin();
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }



    public void Onclick_bulle_2_vessel()
    {
        //on récupere la langue choisi par le voisin
        string chosenlanguage = PlayerPrefs.GetString("langue");

        quad_player_bulle_2_vessel.SetActive(true); //on active le quad pour la 2eme bulle

        //on choisi le videoclip a lancer en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_2_vessel.clip = clip_bulle_2_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_2_vessel.clip = clip_bulle_2_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_2_vessel.clip = clip_bulle_2_vessel_EN;
        }





        video_player_bulle_2_vessel.Play(); //on lance la vidéo demandé



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }


    public void Onclick_bulle_3_vessel()
    {
        //on récupere la langue choisi par le voisin
        string chosenlanguage = PlayerPrefs.GetString("langue");

        quad_player_bulle_3_vessel.SetActive(true); //on active le quad pour la 3eme bulle

        //on choisi le videoclip a lancer en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_3_vessel.clip = clip_bulle_3_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_3_vessel.clip = clip_bulle_3_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_3_vessel.clip = clip_bulle_3_vessel_EN;
        }





        video_player_bulle_3_vessel.Play(); //on lance la vidéo demandé



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }


    public void Onclick_bulle_4_vessel()
    {

        //on récupere la langue choisi par le voisin
        string chosenlanguage = PlayerPrefs.GetString("langue");

        quad_player_bulle_4_vessel.SetActive(true); //on active le quad pour la 4eme bulle

        //on choisi le videoclip a lancer en fonction de la langue
        if (chosenlanguage == "french")
        {
            video_player_bulle_4_vessel.clip = clip_bulle_4_vessel_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_bulle_4_vessel.clip = clip_bulle_4_vessel_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_bulle_4_vessel.clip = clip_bulle_4_vessel_EN;
        }




        video_player_bulle_4_vessel.Play(); //on lance la vidéo demandé


        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        o.Information = "sortie de veille";
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }








    // ---------------------- OUTIL BIPOLAR -------------------------//




    public void Onclick_go_BIPOLAR()
    {
        // Bipolar entry, with the same steps as vessel. Bipolar has four screens and no loop or
        // bubble stage.
        PlayerPrefs.SetString("outilsselec", "bipolar");
        quad_player_principal.SetActive(false);
        quad_player_sliders.SetActive(true);
        video_player_sliders.clip = videoclip_disparition_pinces;
        video_player_sliders.Play();
        video_player_principal.targetTexture.Release();



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();




        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        slider_1_bipolar();
    }


    /// <summary>
    /// First bipolar screen, with the same rules as slider_1_sureform.
    /// </summary>
    public void slider_1_bipolar()
    {
        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_1_bipolar");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_bipolar");


        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_1_bipolar_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_1_bipolar_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_1_bipolar_EN;
        }


        video_player_sliders.Play();



        //désactivation des 3 boutons de sélections d'outils
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);




        //apparition bouton BACK
        bouton_go_BACK.SetActive(true);

        //apparition du bouton disclaimer
        bouton_disclaimer.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_bipolar.SetActive(true);



        // Bipolar screens run 1 to 4. Only go_slider n+1 and back_slider n-1 are on.
        bouton_go_slider_2_bipolar.SetActive(true); //on active le bouton pour allez à l'écran 2
        bouton_go_slider_3_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_back_slider_1_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 3

        //désactivation du bouton de fermeture productvideo
        bouton_close_productvideo_bipolar.SetActive(false);



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();

    }

    public void Onclick_go_slider_2_bipolar()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_2_bipolar");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_2_bipolar_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_2_bipolar_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_2_bipolar_EN;
        }

        video_player_sliders.Play();


        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_bipolar.SetActive(true);




        bouton_go_slider_2_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_bipolar.SetActive(true); //on active le bouton pour allez à l'écran 3
        bouton_go_slider_4_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_back_slider_1_bipolar.SetActive(true); //activation du bouton d aller  à l'écran 1
        bouton_back_slider_2_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 3



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }

    public void Onclick_go_slider_3_bipolar()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_3_bipolar");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_3_bipolar_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_3_bipolar_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_3_bipolar_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_bipolar.SetActive(true);




        bouton_go_slider_2_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_bipolar.SetActive(true); //on active le bouton pour allez à l'écran 4
        bouton_back_slider_1_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_bipolar.SetActive(true); //activation du bouton d aller  à l'écran 2
        bouton_back_slider_3_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 3



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }




    public void Onclick_go_slider_4_bipolar()
    {

        //stockage des infos de l'ecran slider en cours pour relance manuelle d'une vidéo
        string chosenlanguage = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_4_bipolar");

        //apparition du bouton see the product
        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (chosenlanguage == "french")
        {
            video_player_sliders.clip = clip_slider_4_bipolar_FR;
        }

        if (chosenlanguage == "dutch")
        {
            video_player_sliders.clip = clip_slider_4_bipolar_DE;
        }

        if (chosenlanguage == "english")
        {
            video_player_sliders.clip = clip_slider_4_bipolar_EN;
        }

        video_player_sliders.Play();

        //apparition des boutons de retour
        bouton_go_BACK.SetActive(true);

        //apparition bouton coeur du vif
        bouton_productvideo_bipolar.SetActive(true);




        bouton_go_slider_2_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 2
        bouton_go_slider_3_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 3
        bouton_go_slider_4_bipolar.SetActive(false); //desactiver le bouton d'aller à l'écran 4
        bouton_back_slider_1_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 1
        bouton_back_slider_2_bipolar.SetActive(false); //desactiver le bouton d aller  à l'écran 2
        bouton_back_slider_3_bipolar.SetActive(true); //activation du bouton d aller  à l'écran 3



        Net_Notificationvoisin o = new Net_Notificationvoisin(); //preparation de l'envoi de message
        SendServer(o);

        //reactualisation relancement de compteur de seconde
        relance_compteur_seconde_veille();


    }


    /// <summary>
    /// The back handlers rerun the forward method, as for the other tools.
    /// </summary>
    public void Onclick_back_slider_1_bipolar()
    {
        slider_1_bipolar();
    }

    public void Onclick_back_slider_2_bipolar()
    {
        Onclick_go_slider_2_bipolar();
    }

    public void Onclick_back_slider_3_bipolar()
    {
        Onclick_go_slider_3_bipolar();
    }

}
