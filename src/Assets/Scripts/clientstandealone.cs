/*
 * Drives a portrait kiosk screen that plays localised video clips for three tools (sureform,
 * vessel, bipolar) and changes which on-screen buttons are visible as the user steps through each
 * tool's numbered slides. Handlers read the PlayerPrefs keys "langue", "outils", "outilsselec" and
 * "lastposition" to choose a clip and to remember the current slide, then play that clip on one of
 * several VideoPlayers whose quads they switch on and off. Most user actions stop and restart the
 * "compteur_veille" coroutine, so 40 seconds without input calls demarrageexperience and returns
 * the screen to the idle clip. Sureform slide 9 and vessel slide 3 use a dedicated intro player,
 * then a delayed loop clip and clickable bubble videos, which the Desactivationquadbulles helpers
 * tear down. In each tool's slide chain, slide N enables the go button of slide N+1 and the back
 * button of slide N-1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



/// <summary>
/// Every public field is dereferenced directly with no null test. Each one must therefore be
/// assigned in the Inspector, or the first handler that touches an empty slot throws a
/// NullReferenceException and skips the rest of its steps.
/// </summary>
public class clientstandealone : MonoBehaviour

{
    /// <summary>
    /// The principal quad is shown while the idle clip or the see-product clip plays. Most handlers
    /// set it and quad_player_sliders to opposite states, so the two surfaces swap rather than
    /// overlap.
    /// </summary>
    public GameObject quad_player_principal;
    public VideoPlayer video_player_principal;
    /// <summary>
    /// This player takes only the see-product clip. Start assigns it once, onclick_seeproduct plays
    /// it, and every path that leaves that view stops it.
    /// </summary>
    public VideoPlayer video_player_principal_seeproduct;

    /// <summary>
    /// Start copies one of these into video_player_principal_seeproduct according to the stored
    /// "outils" value. The choice ignores the language, and no other method in this class changes
    /// that player's clip.
    /// </summary>
    public VideoClip videoclip_seeproduct_bipolar;
    public VideoClip videoclip_seeproduct_vessel;
    public VideoClip videoclip_seeproduct_sureform;




    /// <summary>
    /// video_player_sliders carries most slide, transition, disclaimer and product clips.
    /// video_player_sliders_loop carries the looping clip of sureform slide 9 and vessel slide 3.
    /// The two numbered players carry the intro clips of those same two slides.
    /// </summary>
    public GameObject quad_player_sliders;
    public VideoPlayer video_player_sliders;
    public VideoPlayer video_player_sliders_loop;
    public VideoPlayer video_player_sliders_3_vessel;
    public VideoPlayer video_player_sliders_9_sureform;

    /// <summary>
    /// Each vessel bubble pairs a quad with its own player. Onclick_bulle_N_vessel shows the quad
    /// and plays the localised clip, and Desactivationquadbullesvessel hides, stops and releases
    /// all four.
    /// </summary>
    public GameObject quad_player_bulle_1_vessel;
    public VideoPlayer video_player_bulle_1_vessel;
    public GameObject quad_player_bulle_2_vessel;
    public VideoPlayer video_player_bulle_2_vessel;
    public GameObject quad_player_bulle_3_vessel;
    public VideoPlayer video_player_bulle_3_vessel;
    public GameObject quad_player_bulle_4_vessel;
    public VideoPlayer video_player_bulle_4_vessel;

    /// <summary>
    /// These are the sureform counterparts of the vessel bubbles: five quads with five players,
    /// shown by Onclick_bulle_N_sureform and torn down together by Desactivationquadbullessureform.
    /// </summary>
    public GameObject quad_player_bulle_1_sureform;
    public VideoPlayer video_player_bulle_1_sureform;
    public GameObject quad_player_bulle_2_sureform;
    public VideoPlayer video_player_bulle_2_sureform;
    public GameObject quad_player_bulle_3_sureform;
    public VideoPlayer video_player_bulle_3_sureform;
    public GameObject quad_player_bulle_4_sureform;
    public VideoPlayer video_player_bulle_4_sureform;
    public GameObject quad_player_bulle_5_sureform;
    public VideoPlayer video_player_bulle_5_sureform;


    /// <summary>
    /// videoclip_sortie_veille plays on the sliders player when the user leaves idle.
    /// videoclip_disparition_pinces plays on the same player when a tool button is pressed.
    /// </summary>
    public VideoClip videoclip_connexion;
    public VideoClip videoclip_sortie_veille;
    public VideoClip videoclip_disparition_pinces;


    /// <summary>
    /// These idle clips are chosen in Start. The unsuffixed clip is used when "langue" is
    /// "english", the _FR clip for "french" and the _DE clip for "dutch". The same suffix mapping
    /// is used for every localised clip in this class.
    /// </summary>
    public VideoClip videoclip_voisin_clicked_bipolar;
    public VideoClip videoclip_voisin_clicked_sureform;
    public VideoClip videoclip_voisin_clicked_vessel;

    public VideoClip videoclip_voisin_clicked_bipolar_FR;
    public VideoClip videoclip_voisin_clicked_vessel_FR;
    public VideoClip videoclip_voisin_clicked_sureform_FR;

    public VideoClip videoclip_voisin_clicked_bipolar_DE;
    public VideoClip videoclip_voisin_clicked_vessel_DE;
    public VideoClip videoclip_voisin_clicked_sureform_DE;

    /// <summary>
    /// The Onclick_go_PRODUCTVIDEO handlers play these product videos on video_player_sliders.
    /// While one plays, the 61-second timer replaces the 40-second idle timer.
    /// </summary>
    public VideoClip videoclip_productvideo_vessel;
    public VideoClip videoclip_productvideo_bipolar;
    public VideoClip videoclip_productvideo_sureform;

    public VideoClip videoclip_productvideo_vessel_FR;
    public VideoClip videoclip_productvideo_bipolar_FR;
    public VideoClip videoclip_productvideo_sureform_FR;

    public VideoClip videoclip_productvideo_vessel_DE;
    public VideoClip videoclip_productvideo_bipolar_DE;
    public VideoClip videoclip_productvideo_sureform_DE;


    /// <summary>
    /// These are the sureform slide clips 1 to 10 in each language. Slide 9 has two clips: an intro
    /// played on video_player_sliders_9_sureform and a loop clip started on
    /// video_player_sliders_loop 2 seconds later.
    /// </summary>
    public VideoClip clip_slider_1_sureform_FR;
    public VideoClip clip_slider_2_sureform_FR;
    public VideoClip clip_slider_3_sureform_FR;
    public VideoClip clip_slider_4_sureform_FR;
    public VideoClip clip_slider_5_sureform_FR;
    public VideoClip clip_slider_6_sureform_FR;
    public VideoClip clip_slider_7_sureform_FR;
    public VideoClip clip_slider_8_sureform_FR;
    public VideoClip clip_slider_9_sureform_FR;
    public VideoClip clip_slider_9_sureform_loop_FR;
    public VideoClip clip_slider_10_sureform_FR;

    public VideoClip clip_slider_1_sureform_DE;
    public VideoClip clip_slider_2_sureform_DE;
    public VideoClip clip_slider_3_sureform_DE;
    public VideoClip clip_slider_4_sureform_DE;
    public VideoClip clip_slider_5_sureform_DE;
    public VideoClip clip_slider_6_sureform_DE;
    public VideoClip clip_slider_7_sureform_DE;
    public VideoClip clip_slider_8_sureform_DE;
    public VideoClip clip_slider_9_sureform_DE;
    public VideoClip clip_slider_9_sureform_loop_DE;
    public VideoClip clip_slider_10_sureform_DE;

    public VideoClip clip_slider_1_sureform_EN;
    public VideoClip clip_slider_2_sureform_EN;
    public VideoClip clip_slider_3_sureform_EN;
    public VideoClip clip_slider_4_sureform_EN;
    public VideoClip clip_slider_5_sureform_EN;
    public VideoClip clip_slider_6_sureform_EN;
    public VideoClip clip_slider_7_sureform_EN;
    public VideoClip clip_slider_8_sureform_EN;
    public VideoClip clip_slider_9_sureform_EN;
    public VideoClip clip_slider_9_sureform_loop_EN;
    public VideoClip clip_slider_10_sureform_EN;


    /// <summary>
    /// These are two-page disclaimer clips per tool and language. Onclick_go_DISCLAIMER and
    /// Onclick_go_slider_disclaimer_2 select one by "langue" and by the "outilsselec" key.
    /// </summary>
    public VideoClip clip_slider_disclaimer_1_sureform_FR;
    public VideoClip clip_slider_disclaimer_2_sureform_FR;

    public VideoClip clip_slider_disclaimer_1_sureform_DE;
    public VideoClip clip_slider_disclaimer_2_sureform_DE;

    public VideoClip clip_slider_disclaimer_1_sureform_EN;
    public VideoClip clip_slider_disclaimer_2_sureform_EN;


    /// <summary>
    /// These are vessel slides 1 to 5. Slide 3 plays its intro on video_player_sliders_3_vessel,
    /// and activationbullesvessel switches to the _loop clip 3 seconds later.
    /// </summary>
    public VideoClip clip_slider_1_vessel_FR;
    public VideoClip clip_slider_2_vessel_FR;
    public VideoClip clip_slider_3_vessel_FR;
    public VideoClip clip_slider_3_vessel_loop_FR;
    public VideoClip clip_slider_4_vessel_FR;
    public VideoClip clip_slider_5_vessel_FR;

    public VideoClip clip_slider_1_vessel_DE;
    public VideoClip clip_slider_2_vessel_DE;
    public VideoClip clip_slider_3_vessel_DE;
    public VideoClip clip_slider_3_vessel_loop_DE;
    public VideoClip clip_slider_4_vessel_DE;
    public VideoClip clip_slider_5_vessel_DE;

    public VideoClip clip_slider_1_vessel_EN;
    public VideoClip clip_slider_2_vessel_EN;
    public VideoClip clip_slider_3_vessel_EN;
    public VideoClip clip_slider_3_vessel_loop_EN;
    public VideoClip clip_slider_4_vessel_EN;
    public VideoClip clip_slider_5_vessel_EN;

    public VideoClip clip_slider_disclaimer_1_vessel_FR;
    public VideoClip clip_slider_disclaimer_2_vessel_FR;

    public VideoClip clip_slider_disclaimer_1_vessel_DE;
    public VideoClip clip_slider_disclaimer_2_vessel_DE;

    public VideoClip clip_slider_disclaimer_1_vessel_EN;
    public VideoClip clip_slider_disclaimer_2_vessel_EN;


    /// <summary>
    /// Bipolar slides 1 to 4 all play on video_player_sliders. This tool has no bubbles, no
    /// dedicated intro player and no loop clip.
    /// </summary>
    public VideoClip clip_slider_1_bipolar_FR;
    public VideoClip clip_slider_2_bipolar_FR;
    public VideoClip clip_slider_3_bipolar_FR;
    public VideoClip clip_slider_4_bipolar_FR;

    public VideoClip clip_slider_1_bipolar_EN;
    public VideoClip clip_slider_2_bipolar_EN;
    public VideoClip clip_slider_3_bipolar_EN;
    public VideoClip clip_slider_4_bipolar_EN;

    public VideoClip clip_slider_1_bipolar_DE;
    public VideoClip clip_slider_2_bipolar_DE;
    public VideoClip clip_slider_3_bipolar_DE;
    public VideoClip clip_slider_4_bipolar_DE;


    public VideoClip clip_slider_disclaimer_1_bipolar_FR;
    public VideoClip clip_slider_disclaimer_2_bipolar_FR;

    public VideoClip clip_slider_disclaimer_1_bipolar_DE;
    public VideoClip clip_slider_disclaimer_2_bipolar_DE;

    public VideoClip clip_slider_disclaimer_1_bipolar_EN;
    public VideoClip clip_slider_disclaimer_2_bipolar_EN;


    /// <summary>
    /// Init and demarrageexperience show this button on the idle screen. Onclick_sortieveille and
    /// onclick_seeproduct hide it.
    /// </summary>
    public GameObject bouton_sortie_veille;


    /// <summary>
    /// Only Onclick_sortieveille enables these tool-choice buttons, and Onclick_go_BACK reaches
    /// them through it. Each tool's slide-1 handler hides them again.
    /// </summary>
    public GameObject bouton_go_SUREFORM;
    public GameObject bouton_go_VESSEL;
    public GameObject bouton_go_BIPOLAR;
    /// <summary>
    /// The slide handlers enable bouton_go_BACK. The disclaimer handlers show
    /// bouton_go_BACK_horssliders in its place.
    /// </summary>
    public GameObject bouton_go_BACK;

    /// <summary>
    /// bouton_go_slider_N_sureform is enabled by slide N-1 and hidden by slide N. Its handler is
    /// Onclick_go_slider_N_sureform.
    /// </summary>
    public GameObject bouton_go_slider_2_sureform;
    public GameObject bouton_go_slider_3_sureform;
    public GameObject bouton_go_slider_4_sureform;
    public GameObject bouton_go_slider_5_sureform;
    public GameObject bouton_go_slider_6_sureform;
    public GameObject bouton_go_slider_7_sureform;
    public GameObject bouton_go_slider_8_sureform;
    public GameObject bouton_go_slider_9_sureform;
    public GameObject bouton_go_slider_10_sureform;

    /// <summary>
    /// bouton_back_slider_N_sureform is enabled on slide N+1. Its handler replays slide N through
    /// the matching go handler, or through slider_1_sureform when N is 1.
    /// </summary>
    public GameObject bouton_back_slider_1_sureform;
    public GameObject bouton_back_slider_2_sureform;
    public GameObject bouton_back_slider_3_sureform;
    public GameObject bouton_back_slider_4_sureform;
    public GameObject bouton_back_slider_5_sureform;
    public GameObject bouton_back_slider_6_sureform;
    public GameObject bouton_back_slider_7_sureform;
    public GameObject bouton_back_slider_8_sureform;
    public GameObject bouton_back_slider_9_sureform;


    /// <summary>
    /// The vessel chain follows the same rule as sureform, with forward buttons to slides 2 to 5
    /// and back buttons to slides 1 to 4.
    /// </summary>
    public GameObject bouton_go_slider_2_vessel;
    public GameObject bouton_go_slider_3_vessel;
    public GameObject bouton_go_slider_4_vessel;
    public GameObject bouton_go_slider_5_vessel;

    public GameObject bouton_back_slider_1_vessel;
    public GameObject bouton_back_slider_2_vessel;
    public GameObject bouton_back_slider_3_vessel;
    public GameObject bouton_back_slider_4_vessel;


    /// <summary>
    /// The bipolar chain has forward buttons to slides 2 to 4 and back buttons to slides 1 to 3.
    /// </summary>
    public GameObject bouton_go_slider_2_bipolar;
    public GameObject bouton_go_slider_3_bipolar;
    public GameObject bouton_go_slider_4_bipolar;

    public GameObject bouton_back_slider_1_bipolar;
    public GameObject bouton_back_slider_2_bipolar;
    public GameObject bouton_back_slider_3_bipolar;



    /// <summary>
    /// These buttons open a tool's product video. The slide and disclaimer handlers enable them,
    /// and the product-video handler hides its own button while the video plays.
    /// </summary>
    public GameObject bouton_productvideo_vessel;
    public GameObject bouton_productvideo_bipolar;
    public GameObject bouton_productvideo_sureform;

    /// <summary>
    /// Each close button is shown by the matching Onclick_go_PRODUCTVIDEO handler.
    /// Desactivationboutonsslider and the tool's slide-1 handler hide it.
    /// </summary>
    public GameObject bouton_close_productvideo_vessel;
    public GameObject bouton_close_productvideo_bipolar;
    public GameObject bouton_close_productvideo_sureform;




    /// <summary>
    /// activationbullesvessel shows these bubble buttons of vessel slide 3 once its 3-second delay
    /// ends.
    /// </summary>
    public GameObject bouton_bulle_1_vessel;
    public GameObject bouton_bulle_2_vessel;
    public GameObject bouton_bulle_3_vessel;
    public GameObject bouton_bulle_4_vessel;

    /// <summary>
    /// Onclick_bulle_N_vessel plays these bubble clips in the language read from "langue" at click
    /// time.
    /// </summary>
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




    /// <summary>
    /// activationbullessureform shows these bubble buttons of sureform slide 9 once its 2-second
    /// delay ends.
    /// </summary>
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


    /// <summary>
    /// There is one see-product button per language. activation_bouton_seeproduct enables only the
    /// one matching "langue", and desactivation_bouton_seeproduct hides all three.
    /// </summary>
    public GameObject bouton_seeproduct_FR;
    public GameObject bouton_seeproduct_DE;
    public GameObject bouton_seeproduct_EN;

    /// <summary>
    /// This back button is used on the disclaimer pages, which sit outside the slide chain.
    /// go_last_position and go_last_position_seeproduct hide it when they restore a slide.
    /// </summary>
    public GameObject bouton_go_BACK_horssliders;

    /// <summary>
    /// Onclick_seeproduct shows this button while the see-product clip plays.
    /// go_last_position_seeproduct, Init and demarrageexperience hide it.
    /// </summary>
    public GameObject bouton_sortie_seeproduct;

    /// <summary>
    /// bouton_disclaimer opens page 1 of the disclaimer. The per-tool go/back pairs move between
    /// page 1 and page 2.
    /// </summary>
    public GameObject bouton_disclaimer;
    public GameObject bouton_go_slider_disclaimer_2_sureform;
    public GameObject bouton_back_slider_disclaimer_1_sureform;
    public GameObject bouton_go_slider_disclaimer_2_vessel;
    public GameObject bouton_back_slider_disclaimer_1_vessel;
    public GameObject bouton_go_slider_disclaimer_2_bipolar;
    public GameObject bouton_back_slider_disclaimer_1_bipolar;



    /// <summary>
    /// Runs once when the scene starts. It reads the tool and language stored in PlayerPrefs, fixes
    /// the screen to portrait, assigns the matching idle and see-product clips, and then hands over
    /// to Init.
    /// </summary>
    void Start()
    {

        // GetString returns an empty string for a missing key. An empty string matches none of the
        // branches below, so the clips set in the Inspector stay in place.
        string outils = PlayerPrefs.GetString("outils");
        string langue = PlayerPrefs.GetString("langue");
        Debug.Log(string.Format("l'outils selectionné est {0}", outils));

        // A fullscreen resolution of 1080 wide by 1920 high matches the portrait orientation that
        // the next two lines fix.
        Screen.SetResolution(1080, 1920, true);
        Screen.orientation = ScreenOrientation.Portrait;
        Screen.autorotateToPortrait = false;



        

        // The three tool checks are separate ifs on distinct values, so at most one runs. Inside
        // each one, a "langue" outside "french", "dutch" and "english" leaves
        // video_player_principal.clip unchanged.
        if (outils == "bipolar")

        {

            if (langue == "french")
            {

                video_player_principal.clip = videoclip_voisin_clicked_bipolar_FR;
            }

            if (langue == "dutch")
            {

                video_player_principal.clip = videoclip_voisin_clicked_bipolar_DE;
            }

            if (langue == "english")
            {

                video_player_principal.clip = videoclip_voisin_clicked_bipolar;
            }

            // The see-product clip depends only on the tool. It is set here whatever the language,
            // even when no language branch matched.
            video_player_principal_seeproduct.clip = videoclip_seeproduct_bipolar;

        }

        if (outils == "vessel")

        {

            if (langue == "french")
            {

                video_player_principal.clip = videoclip_voisin_clicked_vessel_FR;
            }

            if (langue == "dutch")
            {

                video_player_principal.clip = videoclip_voisin_clicked_vessel_DE;
            }

            if (langue == "english")
            {

                video_player_principal.clip = videoclip_voisin_clicked_vessel;
            }

            video_player_principal_seeproduct.clip = videoclip_seeproduct_vessel;
        }





        if (outils == "sureform")

        {

            if (langue == "french")
            {

                video_player_principal.clip = videoclip_voisin_clicked_sureform_FR;
            }

            if (langue == "dutch")
            {

                video_player_principal.clip = videoclip_voisin_clicked_sureform_DE;
            }

            if (langue == "english")
            {

                video_player_principal.clip = videoclip_voisin_clicked_sureform;
            }

            video_player_principal_seeproduct.clip = videoclip_seeproduct_sureform;


        }

        // Init must run after the clip assignments above, because its first step plays
        // video_player_principal.
        Init();


    }

    /// <summary>
    /// Puts the screen into its idle state. The idle clip plays and bouton_sortie_veille is the
    /// visible control. The sliders quad, slide and loop players, bubbles and see-product elements
    /// are stopped or hidden, and the 40-second idle timer starts.
    /// </summary>
    public void Init()

    {
        video_player_principal.Play();
        bouton_sortie_veille.SetActive(false);
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);
        bouton_sortie_seeproduct.SetActive(false);

        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);
        quad_player_sliders.SetActive(false);

        video_player_sliders.Stop();
        video_player_sliders_loop.Stop();

        // Release frees the render texture's contents. The next frame written by a player
        // recreates it, so the slide quad does not keep the last frame of an earlier clip.
        video_player_sliders.targetTexture.Release();

        video_player_principal_seeproduct.Stop();

        // The three helpers hide all slide, bubble, product-video and disclaimer controls of every
        // tool. None of them touches bouton_sortie_veille, so re-enabling it afterwards sticks.
        Desactivationboutonsslider();
        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        bouton_sortie_veille.SetActive(true);

        // The timer is started by name so that the many StopCoroutine("compteur_veille") calls can
        // find it. StopCoroutine with a string only stops coroutines that were started with the
        // same string.
        StartCoroutine("compteur_veille");

        // This helper hides all three see-product buttons. A pending apparition_bouton_seeproduct
        // coroutine could still show one later, because nothing here stops those coroutines.
        desactivation_bouton_seeproduct();

        
    }


    /// <summary>
    /// compteur_veille and compteur_veille_productvideo call this idle reset when their delay runs
    /// out. It repeats most of Init and also turns the principal quad back on. It starts no new
    /// timer, so the idle screen stays until a handler restarts one.
    /// </summary>
    private void demarrageexperience()

    {
        Debug.Log("lancement du videoclip veille");

        // This clears the last slide frame before the sliders quad is hidden a few lines below.
        video_player_sliders.targetTexture.Release();

        // Only Start assigns video_player_principal.clip, so the idle loop keeps the tool and
        // language chosen there until the scene reloads.
        video_player_principal.Play();
        video_player_principal_seeproduct.Stop();
        quad_player_sliders.SetActive(false);
        video_player_sliders.Stop();
        // The principal quad comes back on here. Init does not turn it on, because at start it is
        // in whatever state the scene saved.
        quad_player_principal.SetActive(true);
        bouton_sortie_veille.SetActive(true);
        bouton_sortie_seeproduct.SetActive(false);
        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        Desactivationboutonsslider();

        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);

        desactivation_bouton_seeproduct();



    }

    /// <summary>
    /// Switches from the slides to the tool's see-product clip on the principal quad. All slide
    /// players, the loop player and the bubbles are stopped and their controls hidden.
    /// bouton_sortie_seeproduct becomes visible, and the idle timer restarts.
    /// </summary>
    public void onclick_seeproduct()

    {
        video_player_sliders.isLooping = false;
        // The sliders texture is released before that quad is hidden, so returning later through
        // go_last_position_seeproduct does not first flash the old slide frame.
        video_player_sliders.targetTexture.Release();
        video_player_principal_seeproduct.Play();
        video_player_principal.Stop();

        quad_player_sliders.SetActive(false);
        video_player_sliders.Stop();
        video_player_sliders_loop.Stop();
        quad_player_principal.SetActive(true);
        bouton_sortie_veille.SetActive(false);
        // go_last_position_seeproduct hides this button when it switches back to the sliders quad.
        bouton_sortie_seeproduct.SetActive(true);

        Desactivationboutonsslider();

        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);

        desactivation_bouton_seeproduct();
        // Stop followed by Start restarts the 40-second countdown from zero. A plain Start would
        // leave the earlier instance running, and that instance would still call
        // demarrageexperience on its original schedule.
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


       
    }



    /// <summary>
    /// This is the idle countdown. After 40 seconds of scaled time it calls demarrageexperience.
    /// Because handlers stop the pending instance before starting a new one, each interaction
    /// pushes the reset back by a full 40 seconds.
    /// </summary>
    IEnumerator compteur_veille()
    {
        Debug.Log("Démarrage compteur");
        // WaitForSeconds uses scaled time, so a Time.timeScale of 0 would keep the countdown from
        // ever finishing.
        yield return new WaitForSeconds(40);
        demarrageexperience();

    }


    /// <summary>
    /// This is the longer countdown used while a product video plays. The Onclick_go_PRODUCTVIDEO
    /// handlers start it in place of compteur_veille. Onclick_go_BACK, go_last_position and
    /// go_last_position_seeproduct stop it by name; otherwise it returns to idle 61 seconds after
    /// the video started.
    /// </summary>
    IEnumerator compteur_veille_productvideo()

    {
        yield return new WaitForSeconds(61);
        demarrageexperience();

    }



    /// <summary>
    /// Hides every slide navigation, bubble, product-video, close and disclaimer button of all
    /// three tools, and stops the loop player. It leaves the tool-choice buttons, both back
    /// buttons, the bubble quads and their players to the callers and to the
    /// Desactivationquadbulles helpers.
    /// </summary>
    void Desactivationboutonsslider()

    {
        // Stopping the loop player here means that any caller clearing the slide buttons also ends
        // the sureform slide-9 or vessel slide-3 loop clip.
        video_player_sliders_loop.Stop();
        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_go_slider_10_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);
        bouton_back_slider_9_sureform.SetActive(false);


        bouton_go_slider_2_vessel.SetActive(false);
        bouton_go_slider_3_vessel.SetActive(false);
        bouton_go_slider_4_vessel.SetActive(false);
        bouton_go_slider_5_vessel.SetActive(false);
        bouton_back_slider_1_vessel.SetActive(false);
        bouton_back_slider_2_vessel.SetActive(false);
        bouton_back_slider_3_vessel.SetActive(false);
        bouton_back_slider_4_vessel.SetActive(false);

        bouton_go_slider_2_bipolar.SetActive(false);
        bouton_go_slider_3_bipolar.SetActive(false);
        bouton_go_slider_4_bipolar.SetActive(false);
        bouton_back_slider_1_bipolar.SetActive(false);
        bouton_back_slider_2_bipolar.SetActive(false);
        bouton_back_slider_3_bipolar.SetActive(false);


        // The bubble buttons are hidden here and in the Desactivationquadbulles helpers, so either
        // call alone removes them.
        bouton_bulle_1_vessel.SetActive(false);
        bouton_bulle_2_vessel.SetActive(false);
        bouton_bulle_3_vessel.SetActive(false);
        bouton_bulle_4_vessel.SetActive(false);



        bouton_bulle_1_sureform.SetActive(false);
        bouton_bulle_2_sureform.SetActive(false);
        bouton_bulle_3_sureform.SetActive(false);
        bouton_bulle_4_sureform.SetActive(false);
        bouton_bulle_5_sureform.SetActive(false);

        // The product-video and close buttons are cleared for all three tools, whichever one the
        // user was browsing.
        bouton_productvideo_vessel.SetActive(false);
        bouton_productvideo_bipolar.SetActive(false);
        bouton_productvideo_sureform.SetActive(false);

        bouton_close_productvideo_vessel.SetActive(false);
        bouton_close_productvideo_bipolar.SetActive(false);
        bouton_close_productvideo_sureform.SetActive(false);

        // bouton_disclaimer is hidden here. Callers that want it visible set it after this call,
        // as go_last_position and Onclick_go_BACK do.
        bouton_disclaimer.SetActive(false);
        bouton_go_slider_disclaimer_2_sureform.SetActive(false);
        bouton_back_slider_disclaimer_1_sureform.SetActive(false);

        bouton_go_slider_disclaimer_2_vessel.SetActive(false);
        bouton_back_slider_disclaimer_1_vessel.SetActive(false);
        bouton_go_slider_disclaimer_2_bipolar.SetActive(false);
        bouton_back_slider_disclaimer_1_bipolar.SetActive(false);

    }


    /// <summary>
    /// Tears down vessel slide 3. It cancels the pending activationbullesvessel coroutine, stops
    /// the slide-3 intro player, and hides, stops and releases each bubble quad and player. It does
    /// not stop video_player_sliders_loop, which carries the slide-3 loop;
    /// Desactivationboutonsslider and vessel slides 2 and 4 stop that player.
    /// </summary>
    void Desactivationquadbullesvessel()

    {
        // The cancel comes first. If the 3-second coroutine were still pending, it would start the
        // loop clip and re-enable the bubble buttons after this method had hidden them.
        StopCoroutine("activationbullesvessel");


        // The intro player is stopped but its texture is not released here. Only the bubble
        // players' textures are released.
        video_player_sliders_3_vessel.Stop();

        quad_player_bulle_1_vessel.SetActive(false);
        video_player_bulle_1_vessel.Stop();
        // Releasing each bubble texture clears its last frame, so the next click on that bubble
        // does not briefly show the previous clip's frame.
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
    /// <summary>
    /// Tears down sureform slide 9: its intro player, the pending 2-second coroutine, and the five
    /// bubble quads, players and buttons. Slides 8 and 10 call it, so leaving slide 9 in either
    /// direction ends its intro and bubbles, and those slides also stop the loop player themselves.
    /// </summary>
    void Desactivationquadbullessureform()
    {

        video_player_sliders_9_sureform.Stop();

        // Cancelling activationbullessureform by name stops it from switching to the loop clip and
        // showing the five bubbles after the user has left slide 9.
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
    /// Leaves the idle screen. It hides the principal quad, shows the sliders quad, plays the
    /// transition clip there and reveals the three tool buttons. The idle and see-product players
    /// are stopped and their textures released, and the idle timer restarts.
    /// </summary>
    public void Onclick_sortieveille()
    {
        Debug.Log("bouton cliqué");

        quad_player_principal.SetActive(false);

        // The sliders quad must be active before the transition clip plays, otherwise that clip
        // would run with nothing visible to show it.
        quad_player_sliders.SetActive(true);

        video_player_principal.Stop();

        // Assigning a new clip to a VideoPlayer replaces the old one, and the Play call that
        // follows starts the new clip from the beginning.
        video_player_sliders.clip = videoclip_sortie_veille;

        video_player_sliders.Play();

        bouton_sortie_veille.SetActive(false);

        // The principal texture is released only after its player has stopped, so no further frame
        // is written into it once it is cleared.
        video_player_principal.targetTexture.Release();

        bouton_go_SUREFORM.SetActive(true);
        bouton_go_VESSEL.SetActive(true);
        bouton_go_BIPOLAR.SetActive(true);

        video_player_principal_seeproduct.Stop();
        video_player_principal_seeproduct.targetTexture.Release();

        // Onclick_go_BACK reaches this restart as well, and then restarts the timer once more
        // itself.
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Returns from a tool's slides to the tool choice. It reuses Onclick_sortieveille for the
    /// transition clip and the tool buttons, then hides every tool-specific element, cancels the
    /// product-video timer and re-enables bouton_disclaimer.
    /// </summary>
    public void Onclick_go_BACK()

    {
        // These four lines set the quads one way, and Onclick_sortieveille then reverses them,
        // ending with the principal quad hidden and the sliders quad shown.
        video_player_sliders.isLooping = false;
        quad_player_sliders.SetActive(false);
        video_player_sliders.Stop();
        quad_player_principal.SetActive(true);

        // This call also restarts compteur_veille, shows the tool buttons and plays
        // videoclip_sortie_veille on the sliders player, replacing any slide clip that was
        // playing.
        Onclick_sortieveille();
        bouton_go_BACK.SetActive(false);
        bouton_productvideo_vessel.SetActive(false);
        bouton_productvideo_bipolar.SetActive(false);
        bouton_productvideo_sureform.SetActive(false);

        desactivation_bouton_seeproduct();

        // Both tools' bubble teardowns run, because this handler reads no tool key.
        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();


        Desactivationboutonsslider();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // This cancels the 61-second timer in case a product video was open. Without the cancel,
        // that timer would still call demarrageexperience later.
        StopCoroutine("compteur_veille_productvideo");

        // This is set after Desactivationboutonsslider, which hides the same button, so the
        // disclaimer entry stays visible on the tool-choice screen.
        bouton_disclaimer.SetActive(true);



    }

    /// <summary>
    /// Plays the vessel product video on the sliders quad and hides the slide controls and bubbles.
    /// It then shows the vessel close button and replaces the 40-second idle timer with the
    /// 61-second one.
    /// </summary>
    public void Onclick_go_PRODUCTVIDEO_vessel()
    {
        string langue = PlayerPrefs.GetString("langue");
        quad_player_principal.SetActive(false);
        video_player_principal.Stop();

        quad_player_sliders.SetActive(true);

        // If "langue" matches none of the three values, the sliders player keeps its previous
        // clip, and Play below runs that clip instead.
        if (langue == "french")
        {
            video_player_sliders.clip = videoclip_productvideo_vessel_FR;
        }

        if (langue == "dutch")
        {
            video_player_sliders.clip = videoclip_productvideo_vessel_DE;
        }

        if (langue == "english")
        {
            video_player_sliders.clip = videoclip_productvideo_vessel;
        }

        video_player_sliders.Play();

        // The teardown helpers run after Play but only touch other players and buttons.
        // Desactivationboutonsslider also hides bouton_close_productvideo_vessel, which is why
        // that button is enabled again at the end.
        Desactivationboutonsslider();

        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();


        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);

        bouton_productvideo_vessel.SetActive(false);

        // compteur_veille is stopped but not restarted. Until the user leaves the video, the
        // 61-second timer is the only one returning the screen to idle.
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille_productvideo");


        // The close button must come after Desactivationboutonsslider above, or that helper would
        // hide it again.
        bouton_close_productvideo_vessel.SetActive(true);



    }

    /// <summary>
    /// This is the bipolar version of Onclick_go_PRODUCTVIDEO_vessel, with the same order: choose
    /// and play the clip, tear down the controls, swap the timers, then show the close button.
    /// </summary>
    public void Onclick_go_PRODUCTVIDEO_bipolar()
    {
        string langue = PlayerPrefs.GetString("langue");
        quad_player_principal.SetActive(false);
        video_player_principal.Stop();

        quad_player_sliders.SetActive(true);
        if (langue == "french")
        {
            video_player_sliders.clip = videoclip_productvideo_bipolar_FR;
        }

        if (langue == "dutch")
        {
            video_player_sliders.clip = videoclip_productvideo_bipolar_DE;
        }

        if (langue == "english")
        {
            video_player_sliders.clip = videoclip_productvideo_bipolar;
        }

        video_player_sliders.Play();

        Desactivationboutonsslider();

        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();

        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);
        bouton_productvideo_bipolar.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille_productvideo");

        bouton_close_productvideo_bipolar.SetActive(true);



    }

    /// <summary>
    /// This is the sureform version of the same product-video sequence. The sureform bubble
    /// teardown also stops the slide-9 intro player if it was running.
    /// </summary>
    public void Onclick_go_PRODUCTVIDEO_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");

        quad_player_principal.SetActive(false);
        video_player_principal.Stop();

        quad_player_sliders.SetActive(true);

        if (langue == "french")
        {
            video_player_sliders.clip = videoclip_productvideo_sureform_FR;
        }

        if (langue == "dutch")
        {
            video_player_sliders.clip = videoclip_productvideo_sureform_DE;
        }

        if (langue == "english")
        {
            video_player_sliders.clip = videoclip_productvideo_sureform;
        }

        video_player_sliders.Play();

        Desactivationboutonsslider();

        Desactivationquadbullessureform();
        Desactivationquadbullesvessel();

        bouton_go_BACK.SetActive(false);
        bouton_go_BACK_horssliders.SetActive(false);
        bouton_productvideo_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille_productvideo");

        bouton_close_productvideo_sureform.SetActive(true);



    }






    /// <summary>
    /// Stops the see-product player and replays the slide recorded in "lastposition" by calling
    /// that slide's own handler. Unlike go_last_position_seeproduct, it leaves the quads,
    /// bouton_sortie_seeproduct and the idle player as they are.
    /// </summary>
    public void go_last_position()

    {
        // Each slide handler writes "lastposition", and activation_loop_vessel_slider_03 writes it
        // too, so the key names the most recent slide that started. An empty or unknown value
        // matches no branch below.
        string lastposition = PlayerPrefs.GetString("lastposition");

        video_player_principal_seeproduct.Stop();
        video_player_principal_seeproduct.targetTexture.Release();

        // The disclaimer pages show this button; restoring a slide hides it because the slide
        // handlers show bouton_go_BACK instead.
        bouton_go_BACK_horssliders.SetActive(false);

        // Clearing every button first means that, after the dispatch, only what the restored
        // slide's handler enables remains visible.
        Desactivationboutonsslider();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        StopCoroutine("compteur_veille_productvideo");

        // This is enabled before the dispatch. The slide-1 handlers set it again, and the other
        // slide handlers leave it as it is.
        bouton_disclaimer.SetActive(true);

        // These strings must match exactly the values the slide handlers write. The ifs test
        // distinct values, so at most one handler runs; for example, "slider_3_vessel" runs
        // Onclick_go_slider_3_vessel, which also restarts the 3-second bubble coroutine.
        if (lastposition == "slider_1_sureform")

        {

            slider_1_sureform();

        }

        if (lastposition == "slider_2_sureform")

        {

            Onclick_go_slider_2_sureform();

        }

        if (lastposition == "slider_3_sureform")

        {
            Onclick_go_slider_3_sureform();
        }

        if (lastposition == "slider_4_sureform")

        {

            Onclick_go_slider_4_sureform();

        }

        if (lastposition == "slider_5_sureform")

        {

            Onclick_go_slider_5_sureform();

        }

        if (lastposition == "slider_6_sureform")

        {

            Onclick_go_slider_6_sureform();

        }

        if (lastposition == "slider_7_sureform")

        {

            Onclick_go_slider_7_sureform();

        }

        if (lastposition == "slider_8_sureform")

        {

            Onclick_go_slider_8_sureform();

        }

        if (lastposition == "slider_9_sureform")

        {

            Onclick_go_slider_9_sureform();

        }

        if (lastposition == "slider_10_sureform")

        {

            Onclick_go_slider_10_sureform();

        }

        // The slide-1 branches call slider_1_vessel, slider_1_sureform and slider_1_bipolar
        // directly. Unlike the Onclick_go_ tool handlers, they do not play the transition clip or
        // rewrite "outilsselec".
        if (lastposition == "slider_1_vessel")

        {

            slider_1_vessel();

        }

        if (lastposition == "slider_2_vessel")


        {

            Onclick_go_slider_2_vessel();

        }

        if (lastposition == "slider_3_vessel")
        {

            Onclick_go_slider_3_vessel();

        }

        if (lastposition == "slider_4_vessel")

        {

            Onclick_go_slider_4_vessel();

        }

        if (lastposition == "slider_5_vessel")

        {

            Onclick_go_slider_5_vessel();

        }


        if (lastposition == "slider_1_bipolar")

        {

            slider_1_bipolar();

        }
        

        if (lastposition == "slider_2_bipolar")

        {

            Onclick_go_slider_2_bipolar();

        }

        if (lastposition == "slider_3_bipolar")

        {

            Onclick_go_slider_3_bipolar();

        }

        if (lastposition == "slider_4_bipolar")

        {

            Onclick_go_slider_4_bipolar();

        }



    }

    /// <summary>
    /// Runs the same dispatch as go_last_position but also leaves the see-product view. It hides
    /// the principal quad, shows the sliders quad, releases the idle texture and hides
    /// bouton_sortie_seeproduct before the chosen slide handler runs.
    /// </summary>
    public void go_last_position_seeproduct()

    {
        string lastposition = PlayerPrefs.GetString("lastposition");

        video_player_principal_seeproduct.Stop();
        video_player_principal_seeproduct.targetTexture.Release();

        // The quads are swapped before the slide handler plays its clip, so that clip appears on
        // the sliders quad straight away.
        quad_player_principal.SetActive(false);

        quad_player_sliders.SetActive(true);

        // The principal quad is hidden from here on, so its texture is released to drop the last
        // idle or see-product frame.
        video_player_principal.targetTexture.Release();

        bouton_go_BACK_horssliders.SetActive(false);
        bouton_sortie_seeproduct.SetActive(false);

        bouton_disclaimer.SetActive(true);

        Desactivationboutonsslider();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // Both timers are reset. If the see-product view was reached from a product video, the
        // 61-second timer is cancelled and only the 40-second one keeps running.
        StopCoroutine("compteur_veille_productvideo");

        if (lastposition == "slider_1_sureform")

        {

            slider_1_sureform();

        }

        if (lastposition == "slider_2_sureform")

        {

            Onclick_go_slider_2_sureform();

        }

        if (lastposition == "slider_3_sureform")

        {
            Onclick_go_slider_3_sureform();
        }

        if (lastposition == "slider_4_sureform")

        {

            Onclick_go_slider_4_sureform();

        }

        if (lastposition == "slider_5_sureform")

        {

            Onclick_go_slider_5_sureform();

        }

        if (lastposition == "slider_6_sureform")

        {

            Onclick_go_slider_6_sureform();

        }

        if (lastposition == "slider_7_sureform")

        {

            Onclick_go_slider_7_sureform();

        }

        if (lastposition == "slider_8_sureform")

        {

            Onclick_go_slider_8_sureform();

        }

        if (lastposition == "slider_9_sureform")

        {

            Onclick_go_slider_9_sureform();

        }

        if (lastposition == "slider_10_sureform")

        {

            Onclick_go_slider_10_sureform();

        }

        if (lastposition == "slider_1_vessel")

        {

            slider_1_vessel();

        }

        if (lastposition == "slider_2_vessel")


        {

            Onclick_go_slider_2_vessel();

        }

        if (lastposition == "slider_3_vessel")
        {

            Onclick_go_slider_3_vessel();

        }

        if (lastposition == "slider_4_vessel")

        {

            Onclick_go_slider_4_vessel();

        }

        if (lastposition == "slider_5_vessel")

        {

            Onclick_go_slider_5_vessel();

        }


        if (lastposition == "slider_1_bipolar")

        {

            slider_1_bipolar();

        }


        if (lastposition == "slider_2_bipolar")

        {

            Onclick_go_slider_2_bipolar();

        }

        if (lastposition == "slider_3_bipolar")

        {

            Onclick_go_slider_3_bipolar();

        }

        if (lastposition == "slider_4_bipolar")

        {

            Onclick_go_slider_4_bipolar();

        }






    }





    /// <summary>
    /// After 0.7 seconds, shows the see-product button when the stored "outils" is "sureform" and
    /// hides it for "bipolar" or "vessel". Any other value leaves the buttons unchanged. Each
    /// sureform slide handler starts a new instance without stopping older ones, so several may
    /// fire, all with the same result.
    /// </summary>
    IEnumerator apparition_bouton_seeproduct_sureform()

    {

        // Because of the delay, the button appears slightly after the slide's clip has started.
        yield return new WaitForSeconds(0.7f);
        // This reads "outils", the key Start uses for the idle clip, not "outilsselec", so the
        // button appears only when the tool being browsed matches the stored "outils".
        string outils = PlayerPrefs.GetString("outils");
        if (outils == "bipolar")

        {
            desactivation_bouton_seeproduct();

        }

        if (outils == "vessel")

        {
            desactivation_bouton_seeproduct();

        }

        // For example, with "outils" set to "sureform" and "langue" set to "english",
        // bouton_seeproduct_EN is enabled; with "outils" set to "vessel", all three see-product
        // buttons are hidden.
        if (outils == "sureform")

        {
            activation_bouton_seeproduct();

        }

    }

    /// <summary>
    /// This is the bipolar version: the button is shown only when "outils" is "bipolar".
    /// Onclick_go_BIPOLAR and every bipolar slide handler start it.
    /// </summary>
    IEnumerator apparition_bouton_seeproduct_bipolar()

    {

        yield return new WaitForSeconds(0.7f);
        string outils = PlayerPrefs.GetString("outils");
        if (outils == "bipolar")

        {
            activation_bouton_seeproduct();

        }

        if (outils == "vessel")

        {
            desactivation_bouton_seeproduct();

        }

        if (outils == "sureform")

        {
            desactivation_bouton_seeproduct();

        }

    }

    /// <summary>
    /// This is the vessel version: the button is shown only when "outils" is "vessel".
    /// Onclick_go_VESSEL starts it, and slider_1_vessel, which it calls, starts it again.
    /// </summary>
    IEnumerator apparition_bouton_seeproduct_vessel()

    {

        yield return new WaitForSeconds(0.7f);
        string outils = PlayerPrefs.GetString("outils");
        if (outils == "bipolar")

        {
            desactivation_bouton_seeproduct();

        }

        if (outils == "vessel")

        {
            activation_bouton_seeproduct();

        }

        if (outils == "sureform")

        {
            desactivation_bouton_seeproduct();

        }

    }

    /// <summary>
    /// Enables the see-product button for the current "langue", with "dutch" selecting the _DE
    /// button. The other two buttons are not touched, and an unknown language enables none.
    /// </summary>
    public void activation_bouton_seeproduct()

    {
        string langue = PlayerPrefs.GetString("langue");

        // The language is read again on every call, so a "langue" value changed elsewhere takes
        // effect the next time a slide runs this.
        if (langue == "french")

        {

            bouton_seeproduct_FR.SetActive(true);
            
        }
        if (langue == "dutch")

        {

            bouton_seeproduct_DE.SetActive(true);

        }
        if (langue == "english")

        {

            bouton_seeproduct_EN.SetActive(true);

        }

    }
    /// <summary>
    /// All three buttons are hidden whatever the language, so a language change between showing and
    /// hiding cannot leave one visible.
    /// </summary>
    public void desactivation_bouton_seeproduct()

    {
        bouton_seeproduct_FR.SetActive(false);
        bouton_seeproduct_DE.SetActive(false);
        bouton_seeproduct_EN.SetActive(false);

        


    }






    /// <summary>
    /// Shows page 1 of the disclaimer for the tool stored under "outilsselec". It clears all slide
    /// controls and bubbles, picks the clip by language and tool, enables the tool's product-video
    /// and next-page buttons, and shows bouton_go_BACK_horssliders in place of bouton_go_BACK.
    /// </summary>
    public void Onclick_go_DISCLAIMER()
    {
        video_player_sliders_loop.Stop();
        string langue = PlayerPrefs.GetString("langue");
        // This uses "outilsselec", which Onclick_go_SUREFORM, Onclick_go_VESSEL and
        // Onclick_go_BIPOLAR write, rather than "outils", which Start reads. An empty value
        // matches no branch.
        string outils = PlayerPrefs.GetString("outilsselec");

        bouton_disclaimer.SetActive(false);

        Desactivationboutonsslider();

        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // The ifs are nested. For example, "langue" "dutch" with "outilsselec" "vessel" runs only
        // the vessel branch of the second block and sets clip_slider_disclaimer_1_vessel_DE. With
        // no match, the sliders player keeps its clip and Play replays it.
        if (langue == "french")

        {
            if (outils == "bipolar")

            {

                video_player_sliders.clip = clip_slider_disclaimer_1_bipolar_FR;
                bouton_productvideo_bipolar.SetActive(true);
                bouton_go_slider_disclaimer_2_bipolar.SetActive(true);
            }

            if (outils == "vessel")

            {
                video_player_sliders.clip = clip_slider_disclaimer_1_vessel_FR;
                bouton_productvideo_vessel.SetActive(true);
                bouton_go_slider_disclaimer_2_vessel.SetActive(true);
            }

            if (outils == "sureform")

            {
                video_player_sliders.clip = clip_slider_disclaimer_1_sureform_FR;
                bouton_productvideo_sureform.SetActive(true);
                bouton_go_slider_disclaimer_2_sureform.SetActive(true);
            }



        }

        if (langue == "dutch")

        {
            if (outils == "bipolar")

            {

                video_player_sliders.clip = clip_slider_disclaimer_1_bipolar_DE;
                bouton_productvideo_bipolar.SetActive(true);
                bouton_go_slider_disclaimer_2_bipolar.SetActive(true);
            }

            if (outils == "vessel")

            {
                video_player_sliders.clip = clip_slider_disclaimer_1_vessel_DE;
                bouton_productvideo_vessel.SetActive(true);
                bouton_go_slider_disclaimer_2_vessel.SetActive(true);
            }

            if (outils == "sureform")

            {
                video_player_sliders.clip = clip_slider_disclaimer_1_sureform_DE;
                bouton_productvideo_sureform.SetActive(true);
                bouton_go_slider_disclaimer_2_sureform.SetActive(true);
            }


        }

        if (langue == "english")

        {
            if (outils == "bipolar")

            {

                video_player_sliders.clip = clip_slider_disclaimer_1_bipolar_EN;
                bouton_productvideo_bipolar.SetActive(true);
                bouton_go_slider_disclaimer_2_bipolar.SetActive(true);
            }

            if (outils == "vessel")

            {
                video_player_sliders.clip = clip_slider_disclaimer_1_vessel_EN;
                bouton_productvideo_vessel.SetActive(true);
                bouton_go_slider_disclaimer_2_vessel.SetActive(true);
            }

            if (outils == "sureform")

            {
                video_player_sliders.clip = clip_slider_disclaimer_1_sureform_EN;
                bouton_productvideo_sureform.SetActive(true);
                bouton_go_slider_disclaimer_2_sureform.SetActive(true);
            }


        }



        // Play runs once, after the clip has been chosen, so a single call covers all nine
        // language and tool combinations.
        video_player_sliders.Play();

        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        bouton_go_BACK.SetActive(false);
        // bouton_go_BACK_horssliders leads back to the slides through go_last_position, which
        // hides this button again.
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

        bouton_close_productvideo_sureform.SetActive(false);

        


    }



    /// <summary>
    /// Shows page 2 of the disclaimer using the same language and "outilsselec" selection as page
    /// 1. It enables the tool's product-video button and the back-to-page-1 button. Unlike page 1,
    /// it does not touch the tool-choice buttons or bouton_go_BACK.
    /// </summary>
    public void Onclick_go_slider_disclaimer_2()
    {


        string langue = PlayerPrefs.GetString("langue");
        string outils = PlayerPrefs.GetString("outilsselec");

        bouton_disclaimer.SetActive(false);

        // This helper also hides page 1's next-page button and stops the loop player, which page 1
        // stops directly.
        Desactivationboutonsslider();

        Desactivationquadbullesvessel();
        Desactivationquadbullessureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // The combinations mirror page 1; for example, "english" with "bipolar" selects
        // clip_slider_disclaimer_2_bipolar_EN and enables bouton_back_slider_disclaimer_1_bipolar.
        if (langue == "french")

        {
            if (outils == "bipolar")

            {

                video_player_sliders.clip = clip_slider_disclaimer_2_bipolar_FR;
                bouton_productvideo_bipolar.SetActive(true);
                bouton_back_slider_disclaimer_1_bipolar.SetActive(true);
            }

            if (outils == "vessel")

            {
                video_player_sliders.clip = clip_slider_disclaimer_2_vessel_FR;
                bouton_productvideo_vessel.SetActive(true);
                bouton_back_slider_disclaimer_1_vessel.SetActive(true);
            }

            if (outils == "sureform")

            {
                video_player_sliders.clip = clip_slider_disclaimer_2_sureform_FR;
                bouton_productvideo_sureform.SetActive(true);
                bouton_back_slider_disclaimer_1_sureform.SetActive(true);
            }



        }

        if (langue == "dutch")

        {
            if (outils == "bipolar")

            {

                video_player_sliders.clip = clip_slider_disclaimer_2_bipolar_DE;
                bouton_productvideo_bipolar.SetActive(true);
                bouton_back_slider_disclaimer_1_bipolar.SetActive(true);
            }

            if (outils == "vessel")

            {
                video_player_sliders.clip = clip_slider_disclaimer_2_vessel_DE;
                bouton_productvideo_vessel.SetActive(true);
                bouton_back_slider_disclaimer_1_vessel.SetActive(true);
            }

            if (outils == "sureform")

            {
                video_player_sliders.clip = clip_slider_disclaimer_2_sureform_DE;
                bouton_productvideo_sureform.SetActive(true);
                bouton_back_slider_disclaimer_1_sureform.SetActive(true);
            }


        }

        if (langue == "english")

        {
            if (outils == "bipolar")

            {

                video_player_sliders.clip = clip_slider_disclaimer_2_bipolar_EN;
                bouton_productvideo_bipolar.SetActive(true);
                bouton_back_slider_disclaimer_1_bipolar.SetActive(true);
            }

            if (outils == "vessel")

            {
                video_player_sliders.clip = clip_slider_disclaimer_2_vessel_EN;
                bouton_productvideo_vessel.SetActive(true);
                bouton_back_slider_disclaimer_1_vessel.SetActive(true);
            }

            if (outils == "sureform")

            {
                video_player_sliders.clip = clip_slider_disclaimer_2_sureform_EN;
                bouton_productvideo_sureform.SetActive(true);
                bouton_back_slider_disclaimer_1_sureform.SetActive(true);
            }


        }



        video_player_sliders.Play();



        // This is set after Desactivationboutonsslider, which does not touch it, so it stays
        // visible on page 2.
        bouton_go_BACK_horssliders.SetActive(true);




    }




    /// <summary>
    /// The page-1 back button replays Onclick_go_DISCLAIMER, which already restarts the idle timer;
    /// the lines below restart it a second time.
    /// </summary>
    public void Onclick_back_slider_disclaimer_1()
    {


        Onclick_go_DISCLAIMER();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }








    /// <summary>
    /// Selects sureform. It writes "sureform" under "outilsselec" for the disclaimer handlers,
    /// switches to the sliders quad, plays the transition clip, releases the idle texture and then
    /// starts slide 1.
    /// </summary>
    public void Onclick_go_SUREFORM()
    {
        // PlayerPrefs keeps this value on disk, so the disclaimer handlers and later scenes read
        // the last tool picked, not necessarily the one in "outils".
        PlayerPrefs.SetString("outilsselec", "sureform");
        quad_player_principal.SetActive(false);
        quad_player_sliders.SetActive(true);
        // slider_1_sureform, called at the end, assigns slide 1's clip to this same player and
        // calls Play on it.
        video_player_sliders.clip = videoclip_disparition_pinces;
        video_player_sliders.Play();
        video_player_principal.targetTexture.Release();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // This instance and the one started inside slider_1_sureform both run. After 0.7 seconds
        // both apply the same see-product button state.
        StartCoroutine("apparition_bouton_seeproduct_sureform");

        slider_1_sureform();




    }

    /// <summary>
    /// First sureform slide. The tool button, the back button from slide 2 and the restore dispatch
    /// all use it. It writes "lastposition", plays the localised clip, hides the tool-choice
    /// buttons, and shows go_BACK, the disclaimer button, the product-video button and the forward
    /// button to slide 2.
    /// </summary>
    public void slider_1_sureform()

    {
        string langue = PlayerPrefs.GetString("langue");
        // The value is written before the clip starts, so a see-product visit from any point on
        // this slide returns here.
        PlayerPrefs.SetString("lastposition", "slider_1_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_1_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_1_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_1_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        // Only slide-1 handlers re-enable bouton_disclaimer. Later slides rely on it staying
        // visible from here.
        bouton_go_BACK.SetActive(true);
        bouton_disclaimer.SetActive(true);




        bouton_productvideo_sureform.SetActive(true);

        // Only the forward button to slide 2 is enabled. bouton_go_slider_10_sureform and
        // bouton_back_slider_9_sureform are not in this list and keep their current state.
        bouton_go_slider_2_sureform.SetActive(true);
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
        
        // This hides the close button, so coming back to slide 1 after a product video does not
        // leave it on screen.
        bouton_close_productvideo_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");




    }

    /// <summary>
    /// Sureform slide 2. It writes "lastposition", plays the localised clip, and enables the
    /// product-video button, the forward button to slide 3 and the back button to slide 1. Slides 3
    /// to 7 repeat this pattern with the indices shifted by one each time.
    /// </summary>
    public void Onclick_go_slider_2_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_2_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_2_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_2_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_2_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        // For slide N, the pair turned on is go_slider_N+1 and back_slider_N-1; here that is go 3
        // and back 1.
        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(true);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(true);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);


        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    /// <summary>
    /// Sureform slide 3 enables go 4 and back 2. Like slides 2 to 7, it leaves the tool-choice,
    /// disclaimer and close buttons unchanged.
    /// </summary>
    public void Onclick_go_slider_3_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_3_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_3_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_3_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_3_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(true);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(true);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    /// <summary>
    /// Sureform slide 4 enables go 5 and back 3.
    /// </summary>
    public void Onclick_go_slider_4_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_4_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_4_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_4_sureform_DE;


        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_4_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(true);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(true);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Sureform slide 5 enables go 6 and back 4.
    /// </summary>
    public void Onclick_go_slider_5_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_5_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_5_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_5_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_5_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(true);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(true);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Sureform slide 6 enables go 7 and back 5.
    /// </summary>
    public void Onclick_go_slider_6_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_6_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_6_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_6_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_6_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(true);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(true);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Sureform slide 7 enables go 8 and back 6. It is reached forward from slide 6 or by the back
    /// button on slide 8.
    /// </summary>
    public void Onclick_go_slider_7_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_7_sureform");

        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_7_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_7_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_7_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(true);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(true);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Sureform slide 8 is reached forward from slide 7 or backward from slide 9. It therefore
    /// tears down slide 9's intro player, pending bubble coroutine, loop clip and bubbles before
    /// playing its own clip on the shared sliders player.
    /// </summary>
    public void Onclick_go_slider_8_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_8_sureform");

        // This cancels activationbullessureform. If the user comes back within 2 seconds of
        // entering slide 9, that coroutine could otherwise still start the loop and show the
        // bubbles on slide 8.
        Desactivationquadbullessureform();
        video_player_sliders_loop.Stop();


        StartCoroutine("apparition_bouton_seeproduct_sureform");
        
        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_8_sureform_FR;


        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_8_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_8_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(true);
        // bouton_go_slider_10 is hidden here because slide 9 enables it and back navigation from 9
        // lands on this slide.
        bouton_go_slider_10_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(true);
        bouton_back_slider_8_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    /// <summary>
    /// Sureform slide 9 plays its intro on video_player_sliders_9_sureform rather than the shared
    /// sliders player, which is stopped first. It then starts activationbullessureform, which after
    /// 2 seconds switches to the loop clip and shows the five bubbles.
    /// </summary>
    public void Onclick_go_slider_9_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_9_sureform");

        // The shared player is stopped so that only the dedicated slide-9 player is running. A
        // clip left on the shared player would otherwise keep playing on the sliders quad.
        video_player_sliders.Stop();


        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            // Only video_player_sliders_9_sureform.clip is set here. video_player_sliders keeps
            // whatever slide clip it had last.
            video_player_sliders_9_sureform.clip = clip_slider_9_sureform_FR;


        }

        if (langue == "dutch")

        {

            video_player_sliders_9_sureform.clip = clip_slider_9_sureform_DE;


        }

        if (langue == "english")

        {

            video_player_sliders_9_sureform.clip = clip_slider_9_sureform_EN;


        }

        video_player_sliders_9_sureform.Play();

        

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        // Slide 9 is the only sureform slide that enables go 10 and the only one that sets back 9,
        // here to hidden.
        bouton_go_slider_10_sureform.SetActive(true);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(true);
        bouton_back_slider_9_sureform.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // This starts without a preceding stop. Desactivationquadbullessureform, called by slides
        // 8 and 10 and by the other teardown paths, is what cancels it by name.
        StartCoroutine("activationbullessureform");

      




    }

    /// <summary>
    /// The last sureform slide has no forward button, only back to 9. It tears down slide 9's
    /// intro, loop and bubbles first, then plays its clip on the shared sliders player.
    /// </summary>
    public void Onclick_go_slider_10_sureform()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_10_sureform");

        // Without this teardown, the slide-9 intro or loop players could keep running alongside
        // slide 10's clip.
        Desactivationquadbullessureform();
        video_player_sliders_loop.Stop();


        StartCoroutine("apparition_bouton_seeproduct_sureform");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_10_sureform_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_10_sureform_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_10_sureform_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_sureform.SetActive(true);

        bouton_go_slider_2_sureform.SetActive(false);
        bouton_go_slider_3_sureform.SetActive(false);
        bouton_go_slider_4_sureform.SetActive(false);
        bouton_go_slider_5_sureform.SetActive(false);
        bouton_go_slider_6_sureform.SetActive(false);
        bouton_go_slider_7_sureform.SetActive(false);
        bouton_go_slider_8_sureform.SetActive(false);
        bouton_go_slider_9_sureform.SetActive(false);
        bouton_go_slider_10_sureform.SetActive(false);
        bouton_back_slider_1_sureform.SetActive(false);
        bouton_back_slider_2_sureform.SetActive(false);
        bouton_back_slider_3_sureform.SetActive(false);
        bouton_back_slider_4_sureform.SetActive(false);
        bouton_back_slider_5_sureform.SetActive(false);
        bouton_back_slider_6_sureform.SetActive(false);
        bouton_back_slider_7_sureform.SetActive(false);
        bouton_back_slider_8_sureform.SetActive(false);
        // back_slider_9 is only enabled here. Its handler replays Onclick_go_slider_9_sureform,
        // including a new 2-second bubble coroutine.
        bouton_back_slider_9_sureform.SetActive(true);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");
    }

    /// <summary>
    /// After 2 seconds, switches from the intro to the loop clip and reveals the five bubble
    /// buttons. Leaving slide 9 earlier through any teardown path cancels it by name before it
    /// runs.
    /// </summary>
    IEnumerator activationbullessureform()

    {
        // Two seconds is the wait between slide 9's intro starting and the loop and bubbles
        // appearing. Changing it changes only that wait.
        yield return new WaitForSeconds(2);
        activation_loop_sureform_slider_09();
        bouton_bulle_1_sureform.SetActive(true);
        bouton_bulle_2_sureform.SetActive(true);
        bouton_bulle_3_sureform.SetActive(true);
        bouton_bulle_4_sureform.SetActive(true);
        bouton_bulle_5_sureform.SetActive(true);

    }

    /// <summary>
    /// Starts the localised slide-9 loop on video_player_sliders_loop. It stops
    /// video_player_sliders, which slide 9 has already stopped, and leaves
    /// video_player_sliders_9_sureform running.
    /// </summary>
    public void activation_loop_sureform_slider_09()

    {
        string langue = PlayerPrefs.GetString("langue");

        // Stopping the shared player again guards against a clip started on it during the 2-second
        // wait.
        video_player_sliders.Stop();

        if (langue == "french")

        {
            video_player_sliders_loop.clip = clip_slider_9_sureform_loop_FR;
            

        }

        if (langue == "dutch")

        {
            video_player_sliders_loop.clip = clip_slider_9_sureform_loop_DE;
            

        }

        if (langue == "english")

        {
            video_player_sliders_loop.clip = clip_slider_9_sureform_loop_EN;
            

        }

        video_player_sliders_loop.Play();

    }

    /// <summary>
    /// Back to slide 1 replays slider_1_sureform, which already restarts the idle timer; the
    /// restart below resets it again. The other sureform back handlers follow the same pattern,
    /// each calling the go handler of the target slide.
    /// </summary>
    public void Onclick_back_slider_1_sureform()
    {
        slider_1_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Back to slide 2 reuses Onclick_go_slider_2_sureform, so the button state is the same as
    /// arriving forward from slide 1.
    /// </summary>
    public void Onclick_back_slider_2_sureform()
    {
        Onclick_go_slider_2_sureform();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_3_sureform()
    {
        Onclick_go_slider_3_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_4_sureform()
    {
        Onclick_go_slider_4_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_5_sureform()
    {
        Onclick_go_slider_5_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_6_sureform()
    {
        Onclick_go_slider_6_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_7_sureform()
    {
        Onclick_go_slider_7_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_8_sureform()
    {
        Onclick_go_slider_8_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    /// <summary>
    /// Back to slide 9 re-runs its intro and schedules a new bubble coroutine, as if arriving
    /// forward from slide 8.
    /// </summary>
    public void Onclick_back_slider_9_sureform()
    {
        Onclick_go_slider_9_sureform();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Shows bubble 1's quad and plays its localised clip on its own player, leaving the slide-9
    /// loop running underneath. The quad stays visible until Desactivationquadbullessureform hides
    /// it; clicking again restarts this clip.
    /// </summary>
    public void Onclick_bulle_1_sureform()
    {
        // The quad is activated before the clip is chosen. With an unknown "langue", the player
        // replays its previous clip, or shows nothing if it never had one.
        quad_player_bulle_1_sureform.SetActive(true);
        string langue = PlayerPrefs.GetString("langue");

        if (langue == "french")

        {
            video_player_bulle_1_sureform.clip = clip_bulle_1_sureform_FR;  

        }

        if (langue == "dutch")

        {
            video_player_bulle_1_sureform.clip = clip_bulle_1_sureform_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_1_sureform.clip = clip_bulle_1_sureform_EN;

        }

        video_player_bulle_1_sureform.Play();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");




    }

    /// <summary>
    /// Bubbles 2 to 5 repeat bubble 1's steps with their own quad, player and clips. Several
    /// bubbles can be open at the same time.
    /// </summary>
    public void Onclick_bulle_2_sureform()
    {
        quad_player_bulle_2_sureform.SetActive(true);
        string langue = PlayerPrefs.GetString("langue");

        if (langue == "french")

        {
            video_player_bulle_2_sureform.clip = clip_bulle_2_sureform_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_2_sureform.clip = clip_bulle_2_sureform_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_2_sureform.clip = clip_bulle_2_sureform_EN;

        }

        video_player_bulle_2_sureform.Play();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");
    }

    public void Onclick_bulle_3_sureform()
    {
        quad_player_bulle_3_sureform.SetActive(true);
        string langue = PlayerPrefs.GetString("langue");

        if (langue == "french")

        {
            video_player_bulle_3_sureform.clip = clip_bulle_3_sureform_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_3_sureform.clip = clip_bulle_3_sureform_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_3_sureform.clip = clip_bulle_3_sureform_EN;

        }

        video_player_bulle_3_sureform.Play();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");
    }

    public void Onclick_bulle_4_sureform()
    {
        quad_player_bulle_4_sureform.SetActive(true);
        string langue = PlayerPrefs.GetString("langue");

        if (langue == "french")

        {
            video_player_bulle_4_sureform.clip = clip_bulle_4_sureform_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_4_sureform.clip = clip_bulle_4_sureform_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_4_sureform.clip = clip_bulle_4_sureform_EN;

        }

        video_player_bulle_4_sureform.Play();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");
    }

    public void Onclick_bulle_5_sureform()
    {
        quad_player_bulle_5_sureform.SetActive(true);
        string langue = PlayerPrefs.GetString("langue");

        if (langue == "french")

        {
            video_player_bulle_5_sureform.clip = clip_bulle_5_sureform_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_5_sureform.clip = clip_bulle_5_sureform_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_5_sureform.clip = clip_bulle_5_sureform_EN;

        }

        video_player_bulle_5_sureform.Play();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");
    }

    /// <summary>
    /// This is the vessel counterpart of Onclick_go_SUREFORM. Here slider_1_vessel runs before the
    /// extra see-product coroutine starts, and both instances end in the same button state.
    /// </summary>
    public void Onclick_go_VESSEL()
    {
        PlayerPrefs.SetString("outilsselec", "vessel");
        quad_player_principal.SetActive(false);
        quad_player_sliders.SetActive(true);
        video_player_sliders.clip = videoclip_disparition_pinces;
        video_player_sliders.Play();
        video_player_principal.targetTexture.Release();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // slider_1_vessel assigns its own clip to video_player_sliders and calls Play, taking over
        // the player that the transition clip was just started on.
        slider_1_vessel();
        StartCoroutine("apparition_bouton_seeproduct_vessel");

    }

    /// <summary>
    /// First vessel slide. The tool button, the back button from slide 2 and the restore dispatch
    /// all use it. It writes "lastposition", plays the localised clip, hides the tool-choice
    /// buttons, and shows go_BACK, the disclaimer button, the product-video button and the forward
    /// button to slide 2.
    /// </summary>
    public void slider_1_vessel()

    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_1_vessel");

        StartCoroutine("apparition_bouton_seeproduct_vessel");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_1_vessel_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_1_vessel_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_1_vessel_EN;

        }

        video_player_sliders.Play();

        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        bouton_go_BACK.SetActive(true);
        bouton_disclaimer.SetActive(true);



        bouton_productvideo_vessel.SetActive(true);

        // Only the vessel chain buttons are listed here. Sureform and bipolar buttons keep
        // whatever state they had.
        bouton_go_slider_2_vessel.SetActive(true);
        bouton_go_slider_3_vessel.SetActive(false);
        bouton_go_slider_4_vessel.SetActive(false);
        bouton_go_slider_5_vessel.SetActive(false);
        bouton_back_slider_1_vessel.SetActive(false);
        bouton_back_slider_2_vessel.SetActive(false);
        bouton_back_slider_3_vessel.SetActive(false);
        bouton_back_slider_4_vessel.SetActive(false);
        
        bouton_close_productvideo_vessel.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    /// <summary>
    /// Vessel slide 2 is also the back target from slide 3. It stops the loop player and calls
    /// Desactivationquadbullesvessel so that slide 3's intro, pending coroutine and bubbles are
    /// gone when slide 2's clip plays.
    /// </summary>
    public void Onclick_go_slider_2_vessel()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_2_vessel");
        // This ends the slide-3 loop clip, which Desactivationquadbullesvessel leaves running.
        video_player_sliders_loop.Stop();
        StartCoroutine("apparition_bouton_seeproduct_vessel");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_2_vessel_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_2_vessel_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_2_vessel_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_vessel.SetActive(true);

        bouton_go_slider_2_vessel.SetActive(false);
        bouton_go_slider_3_vessel.SetActive(true);
        bouton_go_slider_4_vessel.SetActive(false);
        bouton_go_slider_5_vessel.SetActive(false);
        bouton_back_slider_1_vessel.SetActive(true);
        bouton_back_slider_2_vessel.SetActive(false);
        bouton_back_slider_3_vessel.SetActive(false);
        bouton_back_slider_4_vessel.SetActive(false);

        // The teardown runs after the navigation buttons are set, but it only hides bubble quads,
        // players and bubble buttons, so the slide-2 buttons stay visible.
        Desactivationquadbullesvessel();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    /// <summary>
    /// Vessel slide 3 plays its intro on video_player_sliders_3_vessel after stopping the shared
    /// sliders player. It then starts activationbullesvessel, which after 3 seconds switches to the
    /// loop clip and shows the four bubbles.
    /// </summary>
    public void Onclick_go_slider_3_vessel()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_3_vessel");

        StartCoroutine("apparition_bouton_seeproduct_vessel");

        // The shared player is stopped so that only the dedicated slide-3 player is running.
        video_player_sliders.Stop();

        if (langue == "french")

        {

            video_player_sliders_3_vessel.clip = clip_slider_3_vessel_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders_3_vessel.clip = clip_slider_3_vessel_DE;

        }

        if (langue == "english")

        {

            video_player_sliders_3_vessel.clip = clip_slider_3_vessel_EN;

        }

        video_player_sliders_3_vessel.Play();



        bouton_go_BACK.SetActive(true);

        bouton_productvideo_vessel.SetActive(true);

        bouton_go_slider_2_vessel.SetActive(false);
        bouton_go_slider_3_vessel.SetActive(false);
        bouton_go_slider_4_vessel.SetActive(true);
        bouton_go_slider_5_vessel.SetActive(false);
        bouton_back_slider_1_vessel.SetActive(false);
        bouton_back_slider_2_vessel.SetActive(true);
        bouton_back_slider_3_vessel.SetActive(false);
        bouton_back_slider_4_vessel.SetActive(false);

        // This starts without a preceding stop. Desactivationquadbullesvessel, called by slides 2
        // and 4 and by the teardown paths, is what cancels it by name.
        StartCoroutine("activationbullesvessel");

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    /// <summary>
    /// After 3 seconds, starts the slide-3 loop and reveals the four vessel bubble buttons. Leaving
    /// slide 3 earlier through any teardown path cancels it before it runs.
    /// </summary>
    IEnumerator activationbullesvessel()

    {
        // Three seconds here is one second longer than the sureform slide-9 wait. Each wait is a
        // separate literal and can be changed on its own.
        yield return new WaitForSeconds(3);
        activation_loop_vessel_slider_03();
        bouton_bulle_1_vessel.SetActive(true);
        bouton_bulle_2_vessel.SetActive(true);
        bouton_bulle_3_vessel.SetActive(true);
        bouton_bulle_4_vessel.SetActive(true);

    }


    /// <summary>
    /// Starts the localised vessel slide-3 loop on video_player_sliders_loop and stops the shared
    /// sliders player. The slide-3 intro player is left running.
    /// </summary>
    public void activation_loop_vessel_slider_03()

    {
        string langue = PlayerPrefs.GetString("langue");

        // This writes the same value slide 3 already wrote, so a restore after the bubbles appear
        // still lands on slide 3 and replays its intro and 3-second delay.
        PlayerPrefs.SetString("lastposition", "slider_3_vessel");

        video_player_sliders.Stop();

        if (langue == "french")

        {
            video_player_sliders_loop.clip = clip_slider_3_vessel_loop_FR;

        }

        if (langue == "dutch")

        {
            video_player_sliders_loop.clip = clip_slider_3_vessel_loop_DE;

        }

        if (langue == "english")

        {
            video_player_sliders_loop.clip = clip_slider_3_vessel_loop_EN;

        }

        video_player_sliders_loop.Play();

    }

    /// <summary>
    /// Vessel slide 4 is also the back target from slide 5. It stops the loop player first and
    /// tears down slide 3's intro and bubbles after setting its own buttons.
    /// </summary>
    public void Onclick_go_slider_4_vessel()
    {

        // This is stopped before anything else, so slide 3's loop clip ends before slide 4's clip
        // starts on the shared player.
        video_player_sliders_loop.Stop();

        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_4_vessel");

        StartCoroutine("apparition_bouton_seeproduct_vessel");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_4_vessel_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_4_vessel_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_4_vessel_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_vessel.SetActive(true);

        bouton_go_slider_2_vessel.SetActive(false);
        bouton_go_slider_3_vessel.SetActive(false);
        bouton_go_slider_4_vessel.SetActive(false);
        bouton_go_slider_5_vessel.SetActive(true);
        bouton_back_slider_1_vessel.SetActive(false);
        bouton_back_slider_2_vessel.SetActive(false);
        bouton_back_slider_3_vessel.SetActive(true);
        bouton_back_slider_4_vessel.SetActive(false);

        Desactivationquadbullesvessel();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    /// <summary>
    /// The last vessel slide enables only the back button to slide 4. It does not call the bubble
    /// teardown, since it is reached only from slide 4, which has already run it.
    /// </summary>
    public void Onclick_go_slider_5_vessel()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_5_vessel");

        StartCoroutine("apparition_bouton_seeproduct_vessel");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_5_vessel_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_5_vessel_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_5_vessel_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_vessel.SetActive(true);

        bouton_go_slider_2_vessel.SetActive(false);
        bouton_go_slider_3_vessel.SetActive(false);
        bouton_go_slider_4_vessel.SetActive(false);
        bouton_go_slider_5_vessel.SetActive(false);
        bouton_back_slider_1_vessel.SetActive(false);
        bouton_back_slider_2_vessel.SetActive(false);
        bouton_back_slider_3_vessel.SetActive(false);
        // Slide 5 has no forward button, so bouton_go_slider_5_vessel is the last vessel forward
        // button enabled, and that happens on slide 4.
        bouton_back_slider_4_vessel.SetActive(true);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// Back to vessel slide 1 replays slider_1_vessel, which already restarts the idle timer. The
    /// other vessel back handlers each call the go handler of the target slide, so slide 3's
    /// bubbles are rescheduled when returning from 4.
    /// </summary>
    public void Onclick_back_slider_1_vessel()
    {

        slider_1_vessel();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    public void Onclick_back_slider_2_vessel()
    {
        Onclick_go_slider_2_vessel();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_3_vessel()
    {
        Onclick_go_slider_3_vessel();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    public void Onclick_back_slider_4_vessel()
    {
        Onclick_go_slider_4_vessel();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }



    /// <summary>
    /// Shows bubble 1's quad and plays its localised clip on its own player, on top of the slide-3
    /// loop. Bubbles 2 to 4 repeat this with their own quad, player and clips; each quad stays up
    /// until Desactivationquadbullesvessel hides it.
    /// </summary>
    public void Onclick_bulle_1_vessel()
    {

        string langue = PlayerPrefs.GetString("langue");

        // Here the language is read before the quad is shown, the opposite order from the sureform
        // bubbles; both orders lead to the same state.
        quad_player_bulle_1_vessel.SetActive(true);

        if (langue == "french")


        {
            video_player_bulle_1_vessel.clip = clip_bulle_1_vessel_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_1_vessel.clip = clip_bulle_1_vessel_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_1_vessel.clip = clip_bulle_1_vessel_EN;

        }

        video_player_bulle_1_vessel.Play();



        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");






    }

    public void Onclick_bulle_2_vessel()

    {

        string langue = PlayerPrefs.GetString("langue");

        quad_player_bulle_2_vessel.SetActive(true);

        if (langue == "french")


        {
            video_player_bulle_2_vessel.clip = clip_bulle_2_vessel_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_2_vessel.clip = clip_bulle_2_vessel_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_2_vessel.clip = clip_bulle_2_vessel_EN;

        }

        video_player_bulle_2_vessel.Play();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    public void Onclick_bulle_3_vessel()
    {

        string langue = PlayerPrefs.GetString("langue");

        quad_player_bulle_3_vessel.SetActive(true);

        if (langue == "french")


        {
            video_player_bulle_3_vessel.clip = clip_bulle_3_vessel_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_3_vessel.clip = clip_bulle_3_vessel_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_3_vessel.clip = clip_bulle_3_vessel_EN;

        }

        video_player_bulle_3_vessel.Play();
 

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");






    }

    public void Onclick_bulle_4_vessel()
    {

        string langue = PlayerPrefs.GetString("langue");

        quad_player_bulle_4_vessel.SetActive(true);

        if (langue == "french")


        {
            video_player_bulle_4_vessel.clip = clip_bulle_4_vessel_FR;

        }

        if (langue == "dutch")

        {
            video_player_bulle_4_vessel.clip = clip_bulle_4_vessel_DE;

        }

        if (langue == "english")

        {
            video_player_bulle_4_vessel.clip = clip_bulle_4_vessel_EN;

        }

        video_player_bulle_4_vessel.Play();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// This is the bipolar counterpart of Onclick_go_SUREFORM. It writes "bipolar" under
    /// "outilsselec", switches quads, plays the transition clip, and then starts slide 1.
    /// </summary>
    public void Onclick_go_BIPOLAR()
    {
        PlayerPrefs.SetString("outilsselec", "bipolar");
        quad_player_principal.SetActive(false);
        quad_player_sliders.SetActive(true);
        video_player_sliders.clip = videoclip_disparition_pinces;
        video_player_sliders.Play();
        video_player_principal.targetTexture.Release();
        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

        // This see-product coroutine and the one started inside slider_1_bipolar both run and
        // resolve to the same button state after 0.7 seconds.
        StartCoroutine("apparition_bouton_seeproduct_bipolar");
        slider_1_bipolar();


    }



    /// <summary>
    /// First bipolar slide. It writes "lastposition", plays the localised clip, hides the
    /// tool-choice buttons, and shows go_BACK, the disclaimer button, the product-video button and
    /// the forward button to slide 2. Bipolar slides use only the shared sliders player, so no
    /// teardown helper is needed.
    /// </summary>
    public void slider_1_bipolar()

    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_1_bipolar");

        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_1_bipolar_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_1_bipolar_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_1_bipolar_EN;

        }

        video_player_sliders.Play();

        bouton_go_SUREFORM.SetActive(false);
        bouton_go_VESSEL.SetActive(false);
        bouton_go_BIPOLAR.SetActive(false);

        bouton_go_BACK.SetActive(true);
        bouton_disclaimer.SetActive(true);

 
        bouton_productvideo_bipolar.SetActive(true);
        
        // The bipolar chain has four slides, so only go 2 to 4 and back 1 to 3 exist; slide N
        // enables go N+1 and back N-1.
        bouton_go_slider_2_bipolar.SetActive(true);
        bouton_go_slider_3_bipolar.SetActive(false);
        bouton_go_slider_4_bipolar.SetActive(false);
        bouton_back_slider_1_bipolar.SetActive(false);
        bouton_back_slider_2_bipolar.SetActive(false);
        bouton_back_slider_3_bipolar.SetActive(false);

        bouton_close_productvideo_bipolar.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");




    }

    /// <summary>
    /// Bipolar slide 2 enables go 3 and back 1. Slide 3 shifts both by one.
    /// </summary>
    public void Onclick_go_slider_2_bipolar()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_2_bipolar");

        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_2_bipolar_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_2_bipolar_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_2_bipolar_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_bipolar.SetActive(true);

        bouton_go_slider_2_bipolar.SetActive(false);
        bouton_go_slider_3_bipolar.SetActive(true);
        bouton_go_slider_4_bipolar.SetActive(false);
        bouton_back_slider_1_bipolar.SetActive(true);
        bouton_back_slider_2_bipolar.SetActive(false);
        bouton_back_slider_3_bipolar.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    public void Onclick_go_slider_3_bipolar()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_3_bipolar");

        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_3_bipolar_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_3_bipolar_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_3_bipolar_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_bipolar.SetActive(true);

        bouton_go_slider_2_bipolar.SetActive(false);
        bouton_go_slider_3_bipolar.SetActive(false);
        bouton_go_slider_4_bipolar.SetActive(true);
        bouton_back_slider_1_bipolar.SetActive(false);
        bouton_back_slider_2_bipolar.SetActive(true);
        bouton_back_slider_3_bipolar.SetActive(false);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// The last bipolar slide enables only the back button to slide 3.
    /// </summary>
    public void Onclick_go_slider_4_bipolar()
    {
        string langue = PlayerPrefs.GetString("langue");
        PlayerPrefs.SetString("lastposition", "slider_4_bipolar");

        StartCoroutine("apparition_bouton_seeproduct_bipolar");

        if (langue == "french")

        {

            video_player_sliders.clip = clip_slider_4_bipolar_FR;

        }

        if (langue == "dutch")

        {

            video_player_sliders.clip = clip_slider_4_bipolar_DE;

        }

        if (langue == "english")

        {

            video_player_sliders.clip = clip_slider_4_bipolar_EN;

        }

        video_player_sliders.Play();

        bouton_go_BACK.SetActive(true);

        bouton_productvideo_bipolar.SetActive(true);

        bouton_go_slider_2_bipolar.SetActive(false);
        bouton_go_slider_3_bipolar.SetActive(false);
        bouton_go_slider_4_bipolar.SetActive(false);
        bouton_back_slider_1_bipolar.SetActive(false);
        bouton_back_slider_2_bipolar.SetActive(false);
        bouton_back_slider_3_bipolar.SetActive(true);

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    /// <summary>
    /// The bipolar back handlers replay the target slide's handler. That handler already restarts
    /// the idle timer, and the two lines after it restart it once more.
    /// </summary>
    public void Onclick_back_slider_1_bipolar()
    {

        slider_1_bipolar();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");


    }

    public void Onclick_back_slider_2_bipolar()
    {

        Onclick_go_slider_2_bipolar();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");

    }

    public void Onclick_back_slider_3_bipolar()
    {
        Onclick_go_slider_3_bipolar();

        StopCoroutine("compteur_veille");
        StartCoroutine("compteur_veille");



    }

    /// <summary>
    /// Loads the "startv2" scene by name. In the default single mode this destroys this object and
    /// stops its coroutines, while the PlayerPrefs keys written here remain for the next scene.
    /// </summary>
    public void Onclick_backtobegin()

    {

        // LoadScene by name works only when a scene called "startv2" is in the build settings;
        // otherwise Unity logs an error and no scene change happens.
        SceneManager.LoadScene("startv2");
    }
}
