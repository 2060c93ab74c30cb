// Borne en réseau (client.cs) face au stand-in du serveur : jobs 3 à 6.
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

/// <summary>
/// Serializable class whose deserialization hook sets a static flag, so a test can tell whether a
/// received payload was ever rebuilt into an object in this process.
/// </summary>
[Serializable]
public class Intrus
{
    /// <summary>
    /// Static, so it is shared by all tests; it stays false unless some deserialization runs the
    /// hook.
    /// </summary>
    public static bool construit;

    [OnDeserialized]
    void Construit(StreamingContext contexte) { construit = true; }
}

public class ReseauTests
{
    [Fact]
    public void Connexion_puis_reconnexion_10_s_apres_la_perte_du_serveur_et_Shutdown()
    {
        using var serveur = Processus.Serveur();
        using var banc = new Banc("gauche1");
        banc.AssertMontre("video_player_principal=videoclip_connexion");
        banc.AssertCache("bouton_sortie_veille", "bouton_go_SUREFORM", "bouton_go_BACK");
        banc.AttendreLancement();
        banc.AssertMontre("video_player_principal=videoclip_veille_left");

        serveur.Dispose();
        banc.Attendre(() => banc.Journal.Contains("Nous nous sommes déconnecté du serveur"));
        using var nouveau = Processus.Serveur();
        // After the new server starts, nine steps pass with no connection logged and the tenth
        // brings back the connecting screen, which pins the retry to the tenth step and no
        // earlier.
        banc.Avancer(9);
        Assert.Equal(0, nouveau.Compter("connectée :"));
        banc.Avancer(1);
        banc.AssertMontre("video_player_principal=videoclip_connexion");
        nouveau.AttendreLigne("connectée :");

        // Shutdown must close the socket cleanly, since the test ends only once the new server
        // logs the disconnection.
        banc.Script<client>().Shutdown();
        nouveau.AttendreLigne("déconnectée");
    }

    [Fact]
    public void Lancement_experience_veille_de_la_position_et_produit_de_l_outil()
    {
        using var serveur = Processus.Serveur();
        using var banc = new Banc("centre1", position: "center", outils: "bipolar");
        banc.AttendreLancement();
        banc.AssertMontre("video_player_principal=videoclip_veille_center", "bouton_sortie_veille");
        Assert.Equal("videoclip_seeproduct_bipolar", banc.Script<client>().video_player_principal_seeproduct.clip.name);
    }

    [Fact]
    public void Un_message_qui_n_est_pas_un_Net_est_refuse_sans_etre_construit()
    {
        // The test plays the server itself on loopback port 26000 so it can write raw bytes to the
        // kiosk.
        var ecoute = new TcpListener(IPAddress.Loopback, 26000);
        ecoute.Start();
        using var banc = new Banc("gauche1");
        using var serveur = ecoute.AcceptTcpClient();
        // Stop only closes the listener after the single accepted connection; the accepted socket
        // stays open.
        ecoute.Stop();
        // The foreign object goes first and a real launch message second, so a launch still
        // happening shows the connection survived rejecting the first frame.
        foreach (object message in new object[] { new Intrus(), new Net_Lancementexperience() })
        {
            var donnees = new MemoryStream();
            new BinaryFormatter().Serialize(donnees, message);
            // Each frame is a 4-byte length from BitConverter, in host byte order, followed by the
            // formatter bytes.
            serveur.GetStream().Write(BitConverter.GetBytes((int)donnees.Length));
            serveur.GetStream().Write(donnees.ToArray());
        }
        banc.AttendreLancement();
        Assert.False(Intrus.construit);
        banc.AssertMontre("video_player_principal=videoclip_veille_left");
    }

    [Fact]
    public void Une_touche_chez_le_voisin_le_fait_sortir_de_veille_ici()
    {
        using var serveur = Processus.Serveur();
        using var banc = new Banc("gauche1", outils: "vessel", langue: "dutch");
        using var voisin = Processus.Borne("droite1", "sureform", "english");
        banc.AttendreLancement(2);

        voisin.Ecrire("Onclick_sortieveille");
        // The expected clip name carries this kiosk's own tool, vessel, not the neighbour's.
        banc.Attendre(() => banc.Montre("video_player_principal=videoclip_voisin_clicked_vessel_DE"));

        banc.Toucher("Onclick_go_PRODUCTVIDEO_vessel");
        serveur.AttendreLigne("Net_Videoproduit");
        // The neighbour then shows the clip for its own tool, sureform, so this kiosk's touch
        // reaches it.
        voisin.AttendreLigne("screen: video_player_principal=videoclip_voisin_clicked_sureform ");
    }

    [Fact]
    public void Voisin_parti_la_borne_passe_en_autonome_et_attend_la_connexion()
    {
        using var serveur = Processus.Serveur();
        using var banc = new Banc("droite1");
        using var voisin = Processus.Borne("gauche1", "vessel", "french");
        banc.AttendreLancement(2);

        voisin.FermerEntree();
        // The kiosk switches its scene to a clientstandealone after the neighbour's input closes.
        banc.Attendre(() => banc.lecteur.scene.FirstOrDefault() is clientstandealone);
        Assert.Equal("videoclip_connexion", banc.Script<client>().video_player_principal.clip.name);
        Assert.False(banc.Script<client>().bouton_sortie_veille.activeSelf);
    }
}
