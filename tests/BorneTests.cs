// Borne en réseau (client.cs), connectée au stand-in du serveur et en veille : jobs 7 à 14.
using Xunit;

/// <summary>
/// Starts one server process shared by every test in the class through IClassFixture, and kills it
/// when the class is done.
/// </summary>
public class ServeurPartage : IDisposable
{
    public readonly Processus serveur = Processus.Serveur();

    public void Dispose() { serveur.Dispose(); }
}

public class BorneTests : IClassFixture<ServeurPartage>
{
    readonly Processus serveur;

    public BorneTests(ServeurPartage partage) { serveur = partage.serveur; }

    // La borne du test d'avant doit être partie : sinon le serveur annoncerait son départ à celle-ci.
    Banc Connectee(string outils = "sureform", string langue = "french")
    {
        // Counts lines in the server log. "connectée :" matches only connection lines, while
        // "déconnectée" matches only disconnections. After two earlier tests this waits for two
        // disconnections; before the first test it returns at once.
        serveur.AttendreLigne("déconnectée", serveur.Compter("connectée :"));
        var banc = new Banc("gauche1", outils: outils, langue: langue);
        // On each connection the server sends the launch message to every connected kiosk. The
        // test waits for the first one to reach this kiosk, plus the 0.5 s before idle starts.
        banc.AttendreLancement();
        return banc;
    }

    [Fact]
    public void Sortie_de_veille_puis_retour_en_veille_15_s_apres_la_derniere_touche()
    {
        // The idle clip chosen later follows the kiosk's own tool, vessel, not the tool the
        // visitor picks.
        using var banc = Connectee(outils: "vessel");
        banc.Toucher("Onclick_sortieveille");
        banc.AssertMontre("video_player_sliders=videoclip_sortie_veille", "bouton_go_SUREFORM", "bouton_go_VESSEL", "bouton_go_BIPOLAR");
        banc.AssertCache("bouton_sortie_veille", "quad_player_principal");

        // The 10 s before this key don't count, because the timeout restarts at each key. At 14.9
        // s after it the slide is still shown; at 15.1 s idle is back.
        banc.Avancer(10);
        banc.Toucher("Onclick_go_BIPOLAR");
        banc.Avancer(14.9f);
        banc.AssertMontre("video_player_sliders=clip_slider_1_bipolar_FR");
        banc.Avancer(0.2f);
        banc.AssertMontre("quad_player_principal", "video_player_principal=videoclip_voisin_clicked_vessel_FR", "bouton_sortie_veille");
        // Going back to idle hides every element of the visit, not just the video.
        banc.AssertCache("quad_player_sliders", "bouton_go_SUREFORM", "bouton_go_slider_2_bipolar", "bouton_disclaimer", "bouton_go_BACK");
    }

    [Fact]
    public void Visite_SUREFORM_slides_1_a_10_boucle_et_bulles_du_slide_9()
    {
        // langue dutch selects clips with the _DE suffix.
        using var banc = Connectee(langue: "dutch");
        banc.Toucher("Onclick_sortieveille", "Onclick_go_SUREFORM");
        banc.AssertMontre("video_player_sliders=clip_slider_1_sureform_DE", "bouton_go_slider_2_sureform", "bouton_go_BACK", "bouton_disclaimer");
        // Slides 2 to 8 share one player, and each offers both next and previous buttons.
        for (int n = 2; n <= 8; n++)
        {
            banc.Toucher("Onclick_go_slider_" + n + "_sureform");
            banc.AssertMontre("video_player_sliders=clip_slider_" + n + "_sureform_DE", "bouton_go_slider_" + (n + 1) + "_sureform", "bouton_back_slider_" + (n - 1) + "_sureform");
        }
        banc.Toucher("Onclick_go_slider_9_sureform");
        // Slide 9 plays on its own player. Its bubbles stay hidden until the loop clip takes over
        // 2 s later.
        banc.AssertMontre("video_player_sliders_9_sureform=clip_slider_9_sureform_DE", "bouton_go_slider_10_sureform", "bouton_back_slider_8_sureform");
        banc.AssertCache("bouton_bulle_1_sureform");
        banc.Avancer(2);
        banc.AssertMontre("video_player_sliders_loop=clip_slider_9_sureform_loop_DE", "bouton_bulle_1_sureform", "bouton_bulle_5_sureform");
        banc.Toucher("Onclick_bulle_5_sureform");
        banc.AssertMontre("quad_player_bulle_5_sureform", "video_player_bulle_5_sureform=clip_bulle_5_sureform_DE");

        // Leaving slide 9 must stop its loop and close the bubble that was open.
        banc.Toucher("Onclick_go_slider_10_sureform");
        banc.AssertMontre("video_player_sliders=clip_slider_10_sureform_DE", "bouton_back_slider_9_sureform");
        banc.AssertCache("quad_player_bulle_5_sureform", "bouton_bulle_1_sureform", "video_player_sliders_loop=clip_slider_9_sureform_loop_DE");
        banc.Toucher("Onclick_back_slider_9_sureform");
        // Coming back to slide 9 restarts its first clip, not its loop.
        banc.AssertMontre("video_player_sliders_9_sureform=clip_slider_9_sureform_DE");
    }

    [Fact]
    public void Visite_VESSEL_slides_1_a_5_boucle_et_bulles_du_slide_3()
    {
        using var banc = Connectee(langue: "english");
        banc.Toucher("Onclick_sortieveille", "Onclick_go_VESSEL", "Onclick_go_slider_2_vessel");
        banc.AssertMontre("video_player_sliders=clip_slider_2_vessel_EN", "bouton_go_slider_3_vessel", "bouton_back_slider_1_vessel");
        banc.Toucher("Onclick_go_slider_3_vessel");
        banc.AssertMontre("video_player_sliders_3_vessel=clip_slider_3_vessel_EN", "bouton_go_slider_4_vessel");
        // Vessel slide 3 reaches its loop after 3 s, and bubbles 1 and 4 then appear.
        banc.Avancer(3);
        banc.AssertMontre("video_player_sliders_loop=clip_slider_3_vessel_loop_EN", "bouton_bulle_1_vessel", "bouton_bulle_4_vessel");
        banc.Toucher("Onclick_bulle_2_vessel");
        banc.AssertMontre("quad_player_bulle_2_vessel", "video_player_bulle_2_vessel=clip_bulle_2_vessel_EN");
        banc.Toucher("Onclick_go_slider_4_vessel", "Onclick_go_slider_5_vessel");
        banc.AssertMontre("video_player_sliders=clip_slider_5_vessel_EN", "bouton_back_slider_4_vessel");
        // As for sureform slide 9, moving on closes the bubble and stops the loop.
        banc.AssertCache("quad_player_bulle_2_vessel", "video_player_sliders_loop=clip_slider_3_vessel_loop_EN");
    }

    [Fact]
    public void Visite_BIPOLAR_slides_1_a_4()
    {
        using var banc = Connectee();
        banc.Toucher("Onclick_sortieveille", "Onclick_go_BIPOLAR", "Onclick_go_slider_2_bipolar", "Onclick_go_slider_3_bipolar", "Onclick_go_slider_4_bipolar");
        banc.AssertMontre("video_player_sliders=clip_slider_4_bipolar_FR", "bouton_back_slider_3_bipolar");
        banc.Toucher("Onclick_back_slider_3_bipolar");
        // Going back from slide 4 shows slide 3 with both navigation buttons.
        banc.AssertMontre("video_player_sliders=clip_slider_3_bipolar_FR", "bouton_go_slider_4_bipolar", "bouton_back_slider_2_bipolar");
    }

    [Fact]
    public void Video_produit_puis_retour_au_dernier_slide()
    {
        using var banc = Connectee(langue: "english");
        banc.Toucher("Onclick_sortieveille", "Onclick_go_BIPOLAR", "Onclick_go_slider_2_bipolar", "Onclick_go_PRODUCTVIDEO_bipolar");
        // In English the product clip name carries no language suffix, and the slide navigation is
        // hidden while it plays.
        banc.AssertMontre("video_player_sliders=videoclip_productvideo_bipolar", "bouton_close_productvideo_bipolar");
        banc.AssertCache("bouton_go_slider_3_bipolar", "bouton_go_BACK");
        banc.Toucher("go_last_position");
        // go_last_position brings back slide 2 together with its buttons.
        banc.AssertMontre("video_player_sliders=clip_slider_2_bipolar_EN", "bouton_go_slider_3_bipolar", "bouton_disclaimer");
    }

    [Fact]
    public void Disclaimer_de_l_outil_parcouru_dans_la_langue()
    {
        using var banc = Connectee(langue: "dutch");
        banc.Toucher("Onclick_sortieveille", "Onclick_go_VESSEL", "Onclick_go_DISCLAIMER");
        // The disclaimer clip carries the tool's name and the _DE suffix. It offers a product
        // video button and a back button meant for outside the slides.
        banc.AssertMontre("video_player_sliders=clip_slider_disclaimer_1_vessel_DE", "bouton_go_slider_disclaimer_2_vessel", "bouton_productvideo_vessel", "bouton_go_BACK_horssliders");
        banc.Toucher("Onclick_go_slider_disclaimer_2");
        banc.AssertMontre("video_player_sliders=clip_slider_disclaimer_2_vessel_DE", "bouton_back_slider_disclaimer_1_vessel");
        banc.Toucher("Onclick_back_slider_disclaimer_1");
        banc.AssertMontre("video_player_sliders=clip_slider_disclaimer_1_vessel_DE");
    }

    [Fact]
    public void See_the_product_seulement_pour_l_outil_de_la_borne_puis_retour()
    {
        using var banc = Connectee(outils: "vessel", langue: "english");
        banc.Toucher("Onclick_sortieveille", "Onclick_go_BIPOLAR");
        banc.Avancer(0.7f);
        // Bipolar is not this kiosk's tool, so no see-the-product button appears even after 0.7 s.
        banc.AssertCache("bouton_seeproduct_EN");

        banc.Toucher("Onclick_go_BACK", "Onclick_go_VESSEL", "Onclick_go_slider_2_vessel");
        banc.Avancer(0.6f);
        banc.AssertCache("bouton_seeproduct_EN");
        banc.Avancer(0.1f);
        // On a vessel slide the button appears between 0.6 s and 0.7 s after the last key, and
        // only in its English variant.
        banc.AssertMontre("bouton_seeproduct_EN");
        banc.AssertCache("bouton_seeproduct_FR", "bouton_seeproduct_DE");

        banc.Toucher("onclick_seeproduct");
        banc.AssertMontre("video_player_principal_seeproduct=videoclip_seeproduct_vessel", "quad_player_principal", "bouton_sortie_seeproduct");
        banc.AssertCache("quad_player_sliders", "bouton_seeproduct_EN");
        banc.Toucher("go_last_position_seeproduct");
        // Returning brings back the slide that was open before, along with its quad.
        banc.AssertMontre("video_player_sliders=clip_slider_2_vessel_EN", "quad_player_sliders");
        banc.AssertCache("video_player_principal_seeproduct=videoclip_seeproduct_vessel", "bouton_sortie_seeproduct");

        banc.Toucher("onclick_seeproduct");
        // Left alone, the see-the-product video also returns to idle; 15.1 s after the last key is
        // past that timeout.
        banc.Avancer(15.1f);
        banc.AssertMontre("bouton_sortie_veille");
        banc.AssertCache("video_player_principal_seeproduct=videoclip_seeproduct_vessel", "bouton_sortie_seeproduct");
    }

    [Fact]
    public void Retour_au_choix_de_l_outil()
    {
        using var banc = Connectee();
        banc.Toucher("Onclick_sortieveille", "Onclick_go_SUREFORM", "Onclick_go_slider_2_sureform", "Onclick_go_BACK");
        // BACK returns from a slide to the tool choice and hides that tool's slide buttons.
        banc.AssertMontre("video_player_sliders=videoclip_sortie_veille", "bouton_go_SUREFORM", "bouton_go_VESSEL", "bouton_go_BIPOLAR");
        banc.AssertCache("bouton_go_BACK", "bouton_go_slider_3_sureform", "bouton_back_slider_1_sureform", "bouton_productvideo_sureform");
    }
}
