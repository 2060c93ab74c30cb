// Menu de départ, retour au menu, et borne autonome (clientstandealone.cs, scène standealone) : jobs 1, 2 et 15.
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Runs without a server. Each test drives a Banc through keys and simulated time, then checks the
/// screen line the player builds from the scripts' public fields.
/// </summary>
public class AutonomeTests
{
    [Fact]
    public void Menu_de_depart_charge_la_scene_de_la_position_et_quitte()
    {
        using var banc = new Banc("startv2");
        // A bare name runs on the first script of the scene that has a public parameterless method
        // of that name. Here it is expected to request the gauche1 scene.
        banc.lecteur.Toucher("Gauche");
        Assert.Equal("gauche1", SceneManager.sceneDemandee);
        // A name prefixed with a script type only matches the method on that type. This request
        // replaces the previous one, because nothing loads before the next Frame.
        banc.lecteur.Toucher("start_droite.START");
        Assert.Equal("droite1", SceneManager.sceneDemandee);
        banc.lecteur.Frame();
        // droite1 lists client first in the scene table, so scene[0] shows that the load happened.
        Assert.IsType<client>(banc.lecteur.scene[0]);

        // Called on the Lecteur directly, because Banc.Toucher fails the test on any key no script
        // knows. The misspelled name must return false.
        Assert.False(banc.lecteur.Toucher("Droitee"));
        banc.lecteur.Toucher("Onclick_backtobegin");
        banc.lecteur.Frame();
        banc.lecteur.Toucher("Quitter");
        Assert.True(Application.quitter);
    }

    [Fact]
    public void Retour_au_menu_par_le_slider_au_dela_de_4_8()
    {
        // The slide key sets the first Slider among the scene scripts' public fields. The frame
        // that Banc.Toucher runs afterwards lets Update react to the value: 4.8 does not send the
        // kiosk back, 4.9 does.
        using var banc = new Banc("standealone");
        banc.Toucher("slide 4.8");
        Assert.Null(SceneManager.sceneDemandee);
        banc.Toucher("slide 4.9");
        Assert.Equal("startv2", SceneManager.sceneDemandee);
        banc.lecteur.Frame();
        // start is the first entry of startv2 in the scene table.
        Assert.IsType<start>(banc.lecteur.scene[0]);
    }

    [Fact]
    public void Borne_autonome_intro_de_l_outil_veille_40_s_et_61_s_apres_la_video_produit()
    {
        using var banc = new Banc("standealone", outils: "bipolar", langue: "dutch");
        // With outils bipolar and langue dutch, the idle screen plays the bipolar neighbour clip
        // with the _DE suffix.
        banc.AssertMontre("video_player_principal=videoclip_voisin_clicked_bipolar_DE", "quad_player_principal", "bouton_sortie_veille");
        banc.AssertCache("quad_player_sliders", "bouton_go_SUREFORM", "bouton_go_BACK");

        banc.Toucher("Onclick_sortieveille");
        banc.AssertMontre("video_player_sliders=videoclip_sortie_veille", "bouton_go_SUREFORM", "bouton_go_VESSEL", "bouton_go_BIPOLAR");
        // The kiosk leaves idle at time 0. At 39.9 s the selection screen is still up; at 40.1 s
        // idle is back, so the timeout lies between the two.
        banc.Avancer(39.9f);
        banc.AssertMontre("quad_player_sliders");
        banc.Avancer(0.2f);
        banc.AssertMontre("video_player_principal=videoclip_voisin_clicked_bipolar_DE", "quad_player_principal", "bouton_sortie_veille");
        banc.AssertCache("quad_player_sliders", "bouton_go_SUREFORM", "bouton_go_VESSEL", "bouton_go_BIPOLAR");

        // The see-the-product video also falls back to idle by 40.1 s.
        banc.Toucher("Onclick_sortieveille", "onclick_seeproduct");
        banc.Avancer(40.1f);
        banc.AssertMontre("video_player_principal=videoclip_voisin_clicked_bipolar_DE", "bouton_sortie_veille");
        banc.AssertCache("video_player_principal_seeproduct=videoclip_seeproduct_bipolar", "bouton_sortie_seeproduct");

        banc.Toucher("Onclick_sortieveille", "Onclick_go_BIPOLAR", "Onclick_go_PRODUCTVIDEO_bipolar");
        banc.AssertMontre("video_player_sliders=videoclip_productvideo_bipolar_DE", "bouton_close_productvideo_bipolar");
        // The product video waits longer: it is still shown at 60.9 s and idle is back at 61.1 s.
        banc.Avancer(60.9f);
        banc.AssertMontre("quad_player_sliders");
        banc.Avancer(0.2f);
        banc.AssertMontre("quad_player_principal", "bouton_sortie_veille");
    }

    [Fact]
    public void Borne_autonome_visite_bulles_disclaimer_video_produit_et_see_the_product()
    {
        using var banc = new Banc("standealone", outils: "sureform", langue: "english");
        banc.Toucher("Onclick_sortieveille", "Onclick_go_VESSEL", "Onclick_go_slider_2_vessel", "Onclick_go_slider_3_vessel");
        banc.AssertMontre("video_player_sliders_3_vessel=clip_slider_3_vessel_EN", "bouton_go_slider_4_vessel", "bouton_back_slider_2_vessel");
        banc.Avancer(3);
        banc.AssertMontre("video_player_sliders_loop=clip_slider_3_vessel_loop_EN", "bouton_bulle_4_vessel");
        // The kiosk's tool is sureform, so the see-the-product button stays hidden on vessel
        // slides even once the loop runs.
        banc.AssertCache("bouton_seeproduct_EN");
        banc.Toucher("Onclick_go_DISCLAIMER");
        banc.AssertMontre("video_player_sliders=clip_slider_disclaimer_1_vessel_EN", "bouton_go_slider_disclaimer_2_vessel", "bouton_go_BACK_horssliders");
        banc.Toucher("Onclick_go_slider_disclaimer_2");
        banc.AssertMontre("video_player_sliders=clip_slider_disclaimer_2_vessel_EN", "bouton_back_slider_disclaimer_1_vessel");

        banc.Toucher("Onclick_go_BACK", "Onclick_go_SUREFORM");
        for (int n = 2; n <= 9; n++) banc.Toucher("Onclick_go_slider_" + n + "_sureform");
        banc.AssertMontre("video_player_sliders_9_sureform=clip_slider_9_sureform_EN", "bouton_go_slider_10_sureform");
        // Slide 9 switches to its loop clip after 2 s. Because sureform is the kiosk's own tool,
        // the see-the-product button then appears.
        banc.Avancer(2);
        banc.AssertMontre("video_player_sliders_loop=clip_slider_9_sureform_loop_EN", "bouton_bulle_5_sureform", "bouton_seeproduct_EN");
        banc.Toucher("Onclick_bulle_1_sureform");
        banc.AssertMontre("video_player_bulle_1_sureform=clip_bulle_1_sureform_EN");

        banc.Toucher("Onclick_go_PRODUCTVIDEO_sureform");
        banc.AssertMontre("video_player_sliders=videoclip_productvideo_sureform", "bouton_close_productvideo_sureform");
        // go_last_position returns from the product video to the slide it was opened from, here
        // slide 9.
        banc.Toucher("go_last_position");
        banc.AssertMontre("video_player_sliders_9_sureform=clip_slider_9_sureform_EN");

        banc.Toucher("Onclick_back_slider_1_sureform");
        banc.Toucher("onclick_seeproduct");
        banc.AssertMontre("video_player_principal_seeproduct=videoclip_seeproduct_sureform", "bouton_sortie_seeproduct");
        // Returning from see-the-product restores slide 1, where it was opened, and hides its exit
        // button.
        banc.Toucher("go_last_position_seeproduct");
        banc.AssertMontre("video_player_sliders=clip_slider_1_sureform_EN", "quad_player_sliders", "bouton_go_slider_2_sureform");
        banc.AssertCache("bouton_sortie_seeproduct");
    }
}
