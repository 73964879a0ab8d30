/*
 * Runs one stage of a pair-matching board of twenty clickable panels, found in the scene by the
 * names panel01 to panel20. Start caches each panel's Button, GameObject and Image, starts the
 * stage music, locks the board and shuffles the static Inisial.panel_array, which holds the value
 * behind each panel. Update then reacts to static Inisial fields that other code sets: it unlocks
 * the board once countdown reaches zero, judges each pair of picks, hides a matched pair after
 * half a second, ends the stage after ten matches, and runs a five-second reveal when pause_flg
 * and sukesuke_flg are both 1. Panel_Lock, Panel_default, Panel_Delete and Panel_Open are the
 * board operations these steps share.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Shuffle_panel : MonoBehaviour {
    /// <summary>
    /// Used only in Start, to fetch its Animator. Update clears that Animator's suke_flg parameter
    /// when a reveal ends.
    /// </summary>
    public GameObject kusoboy;
    /// <summary>
    /// Public, but Start replaces whatever was assigned here with the Animator found on kusoboy.
    /// </summary>
    public Animator kusoboy_anim;

    /// <summary>
    /// Per-panel caches, filled once in Start. The suffix NN matches the scene object panelNN and,
    /// in Panel_Open, index NN - 1 of Inisial.panel_array. The Buttons are toggled to lock or
    /// unlock input, the GameObjects are deactivated to remove matched panels, and the Images carry
    /// the sprite each panel shows.
    /// </summary>
    private Button btn_panel01;
    private Button btn_panel02;
    private Button btn_panel03;
    private Button btn_panel04;
    private Button btn_panel05;
    private Button btn_panel06;
    private Button btn_panel07;
    private Button btn_panel08;
    private Button btn_panel09;
    private Button btn_panel10;
    private Button btn_panel11;
    private Button btn_panel12;
    private Button btn_panel13;
    private Button btn_panel14;
    private Button btn_panel15;
    private Button btn_panel16;
    private Button btn_panel17;
    private Button btn_panel18;
    private Button btn_panel19;
    private Button btn_panel20;
    private GameObject obj_panel01;
    private GameObject obj_panel02;
    private GameObject obj_panel03;
    private GameObject obj_panel04;
    private GameObject obj_panel05;
    private GameObject obj_panel06;
    private GameObject obj_panel07;
    private GameObject obj_panel08;
    private GameObject obj_panel09;
    private GameObject obj_panel10;
    private GameObject obj_panel11;
    private GameObject obj_panel12;
    private GameObject obj_panel13;
    private GameObject obj_panel14;
    private GameObject obj_panel15;
    private GameObject obj_panel16;
    private GameObject obj_panel17;
    private GameObject obj_panel18;
    private GameObject obj_panel19;
    private GameObject obj_panel20;
    private Image img_panel01;
    private Image img_panel02;
    private Image img_panel03;
    private Image img_panel04;
    private Image img_panel05;
    private Image img_panel06;
    private Image img_panel07;
    private Image img_panel08;
    private Image img_panel09;
    private Image img_panel10;
    private Image img_panel11;
    private Image img_panel12;
    private Image img_panel13;
    private Image img_panel14;
    private Image img_panel15;
    private Image img_panel16;
    private Image img_panel17;
    private Image img_panel18;
    private Image img_panel19;
    private Image img_panel20;
    /// <summary>
    /// Face sprites that Panel_Open assigns for panel values 1 to 10, in declaration order:
    /// btn_close for 1 through omaru for 10.
    /// </summary>
    public Sprite btn_close;
    public Sprite btn_open;
    public Sprite btn_paper;
    public Sprite btn_slip;
    public Sprite btn_stand;
    public Sprite sex;
    public Sprite suppon;
    public Sprite washiki;
    public Sprite btn_chiu;
    public Sprite omaru;

    /// <summary>
    /// The sprite every panel shows while covered. Panel_default puts it back on all twenty Images.
    /// </summary>
    public Sprite spr_deafult;

    /// <summary>
    /// Result markers. Start hides both; jadge_ok is shown on a match and jadge_ng on a mismatch.
    /// </summary>
    public GameObject jadge_ok;
    public GameObject jadge_ng;

    public AudioSource ok_sound;
    public AudioSource ng_sound;
    /// <summary>
    /// bgm_sound plays for stages below 9 and last_sound from stage 9 on. The same choice is made
    /// in Start and again when a reveal ends.
    /// </summary>
    public AudioSource bgm_sound;
    public AudioSource last_sound;

    /// <summary>
    /// Becomes 1 once the current pair has been judged. This keeps the comparison, the del_panel
    /// increment and the sound to the first frame of the half-second result window.
    /// </summary>
    private int jadge_flg = 0;
    /// <summary>
    /// Seconds since the current pair was completed. It is reset to 0 when the 0.5 s result window
    /// closes.
    /// </summary>
    private float second;
    /// <summary>
    /// Set to 1 the first time countdown is seen at 0. Nothing in this class resets it, so the
    /// countdown unlock happens only once for each instance of the component.
    /// </summary>
    private int lock_flg = 0;
    /// <summary>
    /// Loop counter for Panel_Open, kept as a field. It holds 21 after each call.
    /// </summary>
    private int panel_cnt;

    public AudioSource suke_sound;
    /// <summary>
    /// Seconds the current reveal has been showing. The reveal ends when this reaches 5.
    /// </summary>
    private float suke_second;
    /// <summary>
    /// Is 1 while a reveal is running, so its sound, Panel_Open and Panel_Lock run only on the
    /// reveal's first frame.
    /// </summary>
    private int suke_lock = 0;

    // Use this for initialization
    void Start() {
        // GameObject.Find returns null when no active object has the name, and the chained
        // GetComponent then throws. All twenty panels must therefore exist and be active when
        // Start runs. The second Find returns the same object, because .gameObject on a GameObject
        // is the object itself.
        btn_panel01 = GameObject.Find("panel01").GetComponent<Button>();
        obj_panel01 = GameObject.Find("panel01").gameObject;
        img_panel01 = obj_panel01.GetComponent<Image>();

        btn_panel02 = GameObject.Find("panel02").GetComponent<Button>();
        obj_panel02 = GameObject.Find("panel02").gameObject;
        img_panel02 = obj_panel02.GetComponent<Image>();

        btn_panel03 = GameObject.Find("panel03").GetComponent<Button>();
        obj_panel03 = GameObject.Find("panel03").gameObject;
        img_panel03 = obj_panel03.GetComponent<Image>();

        btn_panel04 = GameObject.Find("panel04").GetComponent<Button>();
        obj_panel04 = GameObject.Find("panel04").gameObject;
        img_panel04 = obj_panel04.GetComponent<Image>();

        btn_panel05 = GameObject.Find("panel05").GetComponent<Button>();
        obj_panel05 = GameObject.Find("panel05").gameObject;
        img_panel05 = obj_panel05.GetComponent<Image>();

        btn_panel06 = GameObject.Find("panel06").GetComponent<Button>();
        obj_panel06 = GameObject.Find("panel06").gameObject;
        img_panel06 = obj_panel06.GetComponent<Image>();

        btn_panel07 = GameObject.Find("panel07").GetComponent<Button>();
        obj_panel07 = GameObject.Find("panel07").gameObject;
        img_panel07 = obj_panel07.GetComponent<Image>();

        btn_panel08 = GameObject.Find("panel08").GetComponent<Button>();
        obj_panel08 = GameObject.Find("panel08").gameObject;
        img_panel08 = obj_panel08.GetComponent<Image>();

        btn_panel09 = GameObject.Find("panel09").GetComponent<Button>();
        obj_panel09 = GameObject.Find("panel09").gameObject;
        img_panel09 = obj_panel09.GetComponent<Image>();

        btn_panel10 = GameObject.Find("panel10").GetComponent<Button>();
        obj_panel10 = GameObject.Find("panel10").gameObject;
        img_panel10 = obj_panel10.GetComponent<Image>();

        btn_panel11 = GameObject.Find("panel11").GetComponent<Button>();
        obj_panel11 = GameObject.Find("panel11").gameObject;
        img_panel11 = obj_panel11.GetComponent<Image>();

        btn_panel12 = GameObject.Find("panel12").GetComponent<Button>();
        obj_panel12 = GameObject.Find("panel12").gameObject;
        img_panel12 = obj_panel12.GetComponent<Image>();

        btn_panel13 = GameObject.Find("panel13").GetComponent<Button>();
        obj_panel13 = GameObject.Find("panel13").gameObject;
        img_panel13 = obj_panel13.GetComponent<Image>();

        btn_panel14 = GameObject.Find("panel14").GetComponent<Button>();
        obj_panel14 = GameObject.Find("panel14").gameObject;
        img_panel14 = obj_panel14.GetComponent<Image>();

        btn_panel15 = GameObject.Find("panel15").GetComponent<Button>();
        obj_panel15 = GameObject.Find("panel15").gameObject;
        img_panel15 = obj_panel15.GetComponent<Image>();

        btn_panel16 = GameObject.Find("panel16").GetComponent<Button>();
        obj_panel16 = GameObject.Find("panel16").gameObject;
        img_panel16 = obj_panel16.GetComponent<Image>();

        btn_panel17 = GameObject.Find("panel17").GetComponent<Button>();
        obj_panel17 = GameObject.Find("panel17").gameObject;
        img_panel17 = obj_panel17.GetComponent<Image>();

        btn_panel18 = GameObject.Find("panel18").GetComponent<Button>();
        obj_panel18 = GameObject.Find("panel18").gameObject;
        img_panel18 = obj_panel18.GetComponent<Image>();

        btn_panel19 = GameObject.Find("panel19").GetComponent<Button>();
        obj_panel19 = GameObject.Find("panel19").gameObject;
        img_panel19 = obj_panel19.GetComponent<Image>();

        btn_panel20 = GameObject.Find("panel20").GetComponent<Button>();
        obj_panel20 = GameObject.Find("panel20").gameObject;
        img_panel20 = obj_panel20.GetComponent<Image>();
        // Both markers stay hidden until the first pair is judged.
        jadge_ok.SetActive(false);
        jadge_ng.SetActive(false);

        // Stage 9 and above gets last_sound instead of bgm_sound.
        if (Inisial.stage >= 9) {
            last_sound.Play();
        } else {
            bgm_sound.Play();
        }
        kusoboy_anim = kusoboy.GetComponent<Animator>();
        // An unseeded System.Random takes a time-based seed, so each load of the scene gives a
        // different panel order.
        System.Random rnd = new System.Random();
        int ct = Inisial.panel_array.Length;
        // The buttons stay disabled from here until Update sees countdown reach 0 and calls
        // Panel_default. No panel can be picked during the countdown.
        Panel_Lock();

        // In-place Fisher–Yates shuffle that walks ct down from the last index. Each pass picks i
        // from 0 to ct inclusive and swaps that element into position ct. For a 20-element array
        // the first pass has ct at 19 and draws i from 0 to 19, and the last pass has ct at 1 and
        // draws 0 or 1. Arrays of length 0 or 1 are left unchanged. Because panel_array is static,
        // Panel_Open and every other reader see the shuffled order.
        while (ct > 1) {
            ct--;
            // Next(ct + 1) can return ct itself, in which case the element is swapped with itself
            // and stays where it is.
            int i = rnd.Next(ct + 1);
            int tmp = Inisial.panel_array[i];
            Inisial.panel_array[i] = Inisial.panel_array[ct];
            Inisial.panel_array[ct] = tmp;
        }

    }

    // Update is called once per frame
    void Update() {

        // When the countdown ends, every panel is covered and enabled once, and the rest of Update
        // is skipped for this frame.
        if (Inisial.countdown == 0 && lock_flg == 0) {
            lock_flg = 1;
            Panel_default();
            return;
        }

        // A select_flg of 2 or more means a second panel has been picked. The timer starts
        // counting on this same frame, before the pair is judged.
        if (Inisial.select_flg >= 2) {
            second += Time.deltaTime;
            // The pair is judged only once; jadge_flg stays 1 until the result window closes.
            // Panel_Lock keeps further clicks out while the result shows.
            if (jadge_flg != 1) {
                Panel_Lock();
                // A match means the two picked values are equal, not the two panel numbers. Each
                // match adds one to del_panel, and the stage ends when del_panel reaches 10.
                if (Inisial.sel_pic01 == Inisial.sel_pic02) {
                    // ok_flg carries the match result to the end of the window, where it decides
                    // whether Panel_Delete runs.
                    Inisial.ok_flg = 1;
                    Inisial.del_panel++;
                    jadge_ok.SetActive(true);
                    ok_sound.Play();
                }
                else {
                    Inisial.ng_flg = 1;
                    jadge_ng.SetActive(true);
                    ng_sound.Play();
                }
                jadge_flg = 1;

            }

            // When the half second is up, the matched panels are hidden if the pick matched. Both
            // picks are then cleared so the next click starts a new pair, and the board is covered
            // and re-enabled. At 60 fps this is roughly the thirtieth frame after the second pick.
            if (second >= 0.5f) {
                if (Inisial.ok_flg == 1) {
                    // Panel_Delete reads sel_panel01 and sel_panel02, so it must run before they
                    // are zeroed below.
                    Panel_Delete();
                    Inisial.ok_flg = 0;
                }
                Inisial.sel_pic01 = 0;
                Inisial.sel_pic02 = 0;
                Inisial.sel_panel01 = 0;
                Inisial.sel_panel02 = 0;
                Inisial.select_flg = 0;
                // This re-enables the Button on all twenty panels, including ones already removed.
                // Those panels stay inactive GameObjects, so they remain off-screen.
                Panel_default();
                jadge_flg = 0;
                second = 0;
            }

        }

        // Ten matches clear all twenty panels, which ends the stage.
        if (Inisial.del_panel >= 10) {

            // Resetting del_panel to 0 keeps this block from running again on later frames.
            Inisial.del_panel = 0;
            Inisial.select_flg = 0;
            Inisial.over_flg = 0;
            // The stage is incremented first, so the switch on stage - 1 pays the bonus for the
            // stage just cleared. For example, clearing stage 3 makes stage 4, hits case 3 and
            // adds 9000. Stages 1 to 7 earn 3000 times the stage number, stage 8 earns 25000 and
            // stage 9 earns 30000. Any other value earns nothing.
            Inisial.stage++;

            switch (Inisial.stage - 1) {
                case 1: Inisial.score = Inisial.score + 3000; break;
                case 2: Inisial.score = Inisial.score + 6000; break;
                case 3: Inisial.score = Inisial.score + 9000; break;
                case 4: Inisial.score = Inisial.score + 12000; break;
                case 5: Inisial.score = Inisial.score + 15000; break;
                case 6: Inisial.score = Inisial.score + 18000; break;
                case 7: Inisial.score = Inisial.score + 21000; break;
                case 8: Inisial.score = Inisial.score + 25000; break;
                case 9: Inisial.score = Inisial.score + 30000; break;
                default: break;
            }

            // The running total is stored in PlayerPrefs under the key score before the scene
            // changes.
            PlayerPrefs.SetInt("score", Inisial.score);

            // Every cleared stage moves to the gameover scene. The static Inisial values, such as
            // the incremented stage and the score, are not tied to a scene and keep their values
            // across the load.
            SceneManager.LoadScene("gameover");

            // Frees assets that nothing references any more and forces a garbage collection. The
            // rest of this Update still runs after these calls return.
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        // Reveal mode, entered when pause_flg and sukesuke_flg are both 1.
        if (Inisial.pause_flg == 1 && Inisial.sukesuke_flg == 1) {

            // On the first reveal frame, every panel's face is shown and all buttons are locked,
            // so nothing can be picked while the faces are visible.
            if (suke_lock == 0) {
                suke_sound.Play();
                Panel_Open();
                Panel_Lock();
                suke_lock = 1;
            }
            // Counts every frame the reveal is active, including the first.
            suke_second += Time.deltaTime;
            // After 5 seconds the reveal ends. Its sound stops, the Animator's suke_flg is cleared
            // and the stage music restarts, chosen by stage as in Start.
            if (suke_second >= 5) {
                suke_sound.Stop();
                kusoboy_anim.SetBool("suke_flg", false);
                if (Inisial.stage >= 9) {
                    last_sound.Play();
                }
                else {
                    bgm_sound.Play();
                }
                // Clearing both flags and the timer lets a later reveal start fresh through the
                // suke_lock branch.
                Inisial.pause_flg = 0;
                Inisial.sukesuke_flg = 0;
                suke_second = 0;
                suke_lock = 0;
                // Covers the faces that Panel_Open showed and unlocks the board. Matched panels
                // stay hidden, because Panel_default does not reactivate GameObjects.
                Panel_default();

            }

        }

    }

    /// <summary>
    /// Disables the Button component on all twenty panels. The Images are left as they are, so the
    /// shown sprites do not change. Panel_default is the only method here that turns the Buttons
    /// back on.
    /// </summary>
    public void Panel_Lock() {

        btn_panel01.enabled = false;
        btn_panel02.enabled = false;
        btn_panel03.enabled = false;
        btn_panel04.enabled = false;
        btn_panel05.enabled = false;
        btn_panel06.enabled = false;
        btn_panel07.enabled = false;
        btn_panel08.enabled = false;
        btn_panel09.enabled = false;
        btn_panel10.enabled = false;
        btn_panel11.enabled = false;
        btn_panel12.enabled = false;
        btn_panel13.enabled = false;
        btn_panel14.enabled = false;
        btn_panel15.enabled = false;
        btn_panel16.enabled = false;
        btn_panel17.enabled = false;
        btn_panel18.enabled = false;
        btn_panel19.enabled = false;
        btn_panel20.enabled = false;

    }

    /// <summary>
    /// Covers the whole board: every panel's Image gets spr_deafult and every Button is enabled
    /// again. It runs when the countdown ends, after each judged pair and after a reveal, so any
    /// face left showing is hidden again.
    /// </summary>
    public void Panel_default() {
        img_panel01.sprite = spr_deafult;
        btn_panel01.enabled = true;
        img_panel02.sprite = spr_deafult;
        btn_panel02.enabled = true;
        img_panel03.sprite = spr_deafult;
        btn_panel03.enabled = true;
        img_panel04.sprite = spr_deafult;
        btn_panel04.enabled = true;
        img_panel05.sprite = spr_deafult;
        btn_panel05.enabled = true;
        img_panel06.sprite = spr_deafult;
        btn_panel06.enabled = true;
        img_panel07.sprite = spr_deafult;
        btn_panel07.enabled = true;
        img_panel08.sprite = spr_deafult;
        btn_panel08.enabled = true;
        img_panel09.sprite = spr_deafult;
        btn_panel09.enabled = true;
        img_panel10.sprite = spr_deafult;
        btn_panel10.enabled = true;
        img_panel11.sprite = spr_deafult;
        btn_panel11.enabled = true;
        img_panel12.sprite = spr_deafult;
        btn_panel12.enabled = true;
        img_panel13.sprite = spr_deafult;
        btn_panel13.enabled = true;
        img_panel14.sprite = spr_deafult;
        btn_panel14.enabled = true;
        img_panel15.sprite = spr_deafult;
        btn_panel15.enabled = true;
        img_panel16.sprite = spr_deafult;
        btn_panel16.enabled = true;
        img_panel17.sprite = spr_deafult;
        btn_panel17.enabled = true;
        img_panel18.sprite = spr_deafult;
        btn_panel18.enabled = true;
        img_panel19.sprite = spr_deafult;
        btn_panel19.enabled = true;
        img_panel20.sprite = spr_deafult;
        btn_panel20.enabled = true;

    }

    /// <summary>
    /// Hides the two panels of a matched pair by deactivating their GameObjects, using the 1-based
    /// panel numbers in Inisial.sel_panel01 and Inisial.sel_panel02. For example, sel_panel01 of 7
    /// and sel_panel02 of 15 turn off panel07 and panel15. A value of 0, or any value outside 1 to
    /// 20, matches no case and hides nothing.
    /// </summary>
    public void Panel_Delete() {

        switch (Inisial.sel_panel01) {
            case 1: obj_panel01.SetActive(false); break;
            case 2: obj_panel02.SetActive(false); break;
            case 3: obj_panel03.SetActive(false); break;
            case 4: obj_panel04.SetActive(false); break;
            case 5: obj_panel05.SetActive(false); break;
            case 6: obj_panel06.SetActive(false); break;
            case 7: obj_panel07.SetActive(false); break;
            case 8: obj_panel08.SetActive(false); break;
            case 9: obj_panel09.SetActive(false); break;
            case 10: obj_panel10.SetActive(false); break;
            case 11: obj_panel11.SetActive(false); break;
            case 12: obj_panel12.SetActive(false); break;
            case 13: obj_panel13.SetActive(false); break;
            case 14: obj_panel14.SetActive(false); break;
            case 15: obj_panel15.SetActive(false); break;
            case 16: obj_panel16.SetActive(false); break;
            case 17: obj_panel17.SetActive(false); break;
            case 18: obj_panel18.SetActive(false); break;
            case 19: obj_panel19.SetActive(false); break;
            case 20: obj_panel20.SetActive(false); break;
        }

        // The second pick uses the same number-to-panel mapping. If both picks hold the same
        // number, that one panel is deactivated twice and no other panel is hidden.
        switch (Inisial.sel_panel02) {
            case 1: obj_panel01.SetActive(false); break;
            case 2: obj_panel02.SetActive(false); break;
            case 3: obj_panel03.SetActive(false); break;
            case 4: obj_panel04.SetActive(false); break;
            case 5: obj_panel05.SetActive(false); break;
            case 6: obj_panel06.SetActive(false); break;
            case 7: obj_panel07.SetActive(false); break;
            case 8: obj_panel08.SetActive(false); break;
            case 9: obj_panel09.SetActive(false); break;
            case 10: obj_panel10.SetActive(false); break;
            case 11: obj_panel11.SetActive(false); break;
            case 12: obj_panel12.SetActive(false); break;
            case 13: obj_panel13.SetActive(false); break;
            case 14: obj_panel14.SetActive(false); break;
            case 15: obj_panel15.SetActive(false); break;
            case 16: obj_panel16.SetActive(false); break;
            case 17: obj_panel17.SetActive(false); break;
            case 18: obj_panel18.SetActive(false); break;
            case 19: obj_panel19.SetActive(false); break;
            case 20: obj_panel20.SetActive(false); break;
        }

    }

    /// <summary>
    /// Shows every panel's face. Panel N gets the sprite for Inisial.panel_array[N - 1], with
    /// values 1 to 10 mapped to btn_close, btn_open, btn_paper, btn_slip, btn_stand, sex, suppon,
    /// washiki, btn_chiu and omaru. For example, panel_array[4] equal to 7 puts suppon on panel05.
    /// A value outside 1 to 10 leaves that panel's sprite as it was. Buttons are not touched, so
    /// the caller locks them separately.
    /// </summary>
    public void Panel_Open() {

        // The outer switch only turns the counter into the matching img_panel field. Each case
        // then applies the same value-to-sprite table to that panel.
        for (panel_cnt = 1; panel_cnt <= 20; panel_cnt++) {
            switch (panel_cnt) {
                case 1:
                    switch (Inisial.panel_array[0]) {
                        case 1: img_panel01.sprite = btn_close; break;
                        case 2: img_panel01.sprite = btn_open; break;
                        case 3: img_panel01.sprite = btn_paper; break;
                        case 4: img_panel01.sprite = btn_slip; break;
                        case 5: img_panel01.sprite = btn_stand; break;
                        case 6: img_panel01.sprite = sex; break;
                        case 7: img_panel01.sprite = suppon; break;
                        case 8: img_panel01.sprite = washiki; break;
                        case 9: img_panel01.sprite = btn_chiu; break;
                        case 10: img_panel01.sprite = omaru; break;
                    }
                    break;
                case 2:
                    switch (Inisial.panel_array[1]) {
                        case 1: img_panel02.sprite = btn_close; break;
                        case 2: img_panel02.sprite = btn_open; break;
                        case 3: img_panel02.sprite = btn_paper; break;
                        case 4: img_panel02.sprite = btn_slip; break;
                        case 5: img_panel02.sprite = btn_stand; break;
                        case 6: img_panel02.sprite = sex; break;
                        case 7: img_panel02.sprite = suppon; break;
                        case 8: img_panel02.sprite = washiki; break;
                        case 9: img_panel02.sprite = btn_chiu; break;
                        case 10: img_panel02.sprite = omaru; break;
                    }
                    break;
                case 3:
                    switch (Inisial.panel_array[2]) {
                        case 1: img_panel03.sprite = btn_close; break;
                        case 2: img_panel03.sprite = btn_open; break;
                        case 3: img_panel03.sprite = btn_paper; break;
                        case 4: img_panel03.sprite = btn_slip; break;
                        case 5: img_panel03.sprite = btn_stand; break;
                        case 6: img_panel03.sprite = sex; break;
                        case 7: img_panel03.sprite = suppon; break;
                        case 8: img_panel03.sprite = washiki; break;
                        case 9: img_panel03.sprite = btn_chiu; break;
                        case 10: img_panel03.sprite = omaru; break;
                    }
                    break;
                case 4:
                    switch (Inisial.panel_array[3]) {
                        case 1: img_panel04.sprite = btn_close; break;
                        case 2: img_panel04.sprite = btn_open; break;
                        case 3: img_panel04.sprite = btn_paper; break;
                        case 4: img_panel04.sprite = btn_slip; break;
                        case 5: img_panel04.sprite = btn_stand; break;
                        case 6: img_panel04.sprite = sex; break;
                        case 7: img_panel04.sprite = suppon; break;
                        case 8: img_panel04.sprite = washiki; break;
                        case 9: img_panel04.sprite = btn_chiu; break;
                        case 10: img_panel04.sprite = omaru; break;
                    }
                    break;
                case 5:
                    switch (Inisial.panel_array[4]) {
                        case 1: img_panel05.sprite = btn_close; break;
                        case 2: img_panel05.sprite = btn_open; break;
                        case 3: img_panel05.sprite = btn_paper; break;
                        case 4: img_panel05.sprite = btn_slip; break;
                        case 5: img_panel05.sprite = btn_stand; break;
                        case 6: img_panel05.sprite = sex; break;
                        case 7: img_panel05.sprite = suppon; break;
                        case 8: img_panel05.sprite = washiki; break;
                        case 9: img_panel05.sprite = btn_chiu; break;
                        case 10: img_panel05.sprite = omaru; break;
                    }
                    break;
                case 6:
                    switch (Inisial.panel_array[5]) {
                        case 1: img_panel06.sprite = btn_close; break;
                        case 2: img_panel06.sprite = btn_open; break;
                        case 3: img_panel06.sprite = btn_paper; break;
                        case 4: img_panel06.sprite = btn_slip; break;
                        case 5: img_panel06.sprite = btn_stand; break;
                        case 6: img_panel06.sprite = sex; break;
                        case 7: img_panel06.sprite = suppon; break;
                        case 8: img_panel06.sprite = washiki; break;
                        case 9: img_panel06.sprite = btn_chiu; break;
                        case 10: img_panel06.sprite = omaru; break;
                    }
                    break;
                case 7:
                    switch (Inisial.panel_array[6]) {
                        case 1: img_panel07.sprite = btn_close; break;
                        case 2: img_panel07.sprite = btn_open; break;
                        case 3: img_panel07.sprite = btn_paper; break;
                        case 4: img_panel07.sprite = btn_slip; break;
                        case 5: img_panel07.sprite = btn_stand; break;
                        case 6: img_panel07.sprite = sex; break;
                        case 7: img_panel07.sprite = suppon; break;
                        case 8: img_panel07.sprite = washiki; break;
                        case 9: img_panel07.sprite = btn_chiu; break;
                        case 10: img_panel07.sprite = omaru; break;
                    }
                    break;
                case 8:
                    switch (Inisial.panel_array[7]) {
                        case 1: img_panel08.sprite = btn_close; break;
                        case 2: img_panel08.sprite = btn_open; break;
                        case 3: img_panel08.sprite = btn_paper; break;
                        case 4: img_panel08.sprite = btn_slip; break;
                        case 5: img_panel08.sprite = btn_stand; break;
                        case 6: img_panel08.sprite = sex; break;
                        case 7: img_panel08.sprite = suppon; break;
                        case 8: img_panel08.sprite = washiki; break;
                        case 9: img_panel08.sprite = btn_chiu; break;
                        case 10: img_panel08.sprite = omaru; break;
                    }
                    break;
                case 9:
                    switch (Inisial.panel_array[8]) {
                        case 1: img_panel09.sprite = btn_close; break;
                        case 2: img_panel09.sprite = btn_open; break;
                        case 3: img_panel09.sprite = btn_paper; break;
                        case 4: img_panel09.sprite = btn_slip; break;
                        case 5: img_panel09.sprite = btn_stand; break;
                        case 6: img_panel09.sprite = sex; break;
                        case 7: img_panel09.sprite = suppon; break;
                        case 8: img_panel09.sprite = washiki; break;
                        case 9: img_panel09.sprite = btn_chiu; break;
                        case 10: img_panel09.sprite = omaru; break;
                    }
                    break;
                case 10:
                    switch (Inisial.panel_array[9]) {
                        case 1: img_panel10.sprite = btn_close; break;
                        case 2: img_panel10.sprite = btn_open; break;
                        case 3: img_panel10.sprite = btn_paper; break;
                        case 4: img_panel10.sprite = btn_slip; break;
                        case 5: img_panel10.sprite = btn_stand; break;
                        case 6: img_panel10.sprite = sex; break;
                        case 7: img_panel10.sprite = suppon; break;
                        case 8: img_panel10.sprite = washiki; break;
                        case 9: img_panel10.sprite = btn_chiu; break;
                        case 10: img_panel10.sprite = omaru; break;
                    }
                    break;
                case 11:
                    switch (Inisial.panel_array[10]) {
                        case 1: img_panel11.sprite = btn_close; break;
                        case 2: img_panel11.sprite = btn_open; break;
                        case 3: img_panel11.sprite = btn_paper; break;
                        case 4: img_panel11.sprite = btn_slip; break;
                        case 5: img_panel11.sprite = btn_stand; break;
                        case 6: img_panel11.sprite = sex; break;
                        case 7: img_panel11.sprite = suppon; break;
                        case 8: img_panel11.sprite = washiki; break;
                        case 9: img_panel11.sprite = btn_chiu; break;
                        case 10: img_panel11.sprite = omaru; break;
                    }
                    break;
                case 12:
                    switch (Inisial.panel_array[11]) {
                        case 1: img_panel12.sprite = btn_close; break;
                        case 2: img_panel12.sprite = btn_open; break;
                        case 3: img_panel12.sprite = btn_paper; break;
                        case 4: img_panel12.sprite = btn_slip; break;
                        case 5: img_panel12.sprite = btn_stand; break;
                        case 6: img_panel12.sprite = sex; break;
                        case 7: img_panel12.sprite = suppon; break;
                        case 8: img_panel12.sprite = washiki; break;
                        case 9: img_panel12.sprite = btn_chiu; break;
                        case 10: img_panel12.sprite = omaru; break;
                    }
                    break;
                case 13:
                    switch (Inisial.panel_array[12]) {
                        case 1: img_panel13.sprite = btn_close; break;
                        case 2: img_panel13.sprite = btn_open; break;
                        case 3: img_panel13.sprite = btn_paper; break;
                        case 4: img_panel13.sprite = btn_slip; break;
                        case 5: img_panel13.sprite = btn_stand; break;
                        case 6: img_panel13.sprite = sex; break;
                        case 7: img_panel13.sprite = suppon; break;
                        case 8: img_panel13.sprite = washiki; break;
                        case 9: img_panel13.sprite = btn_chiu; break;
                        case 10: img_panel13.sprite = omaru; break;
                    }
                    break;
                case 14:
                    switch (Inisial.panel_array[13]) {
                        case 1: img_panel14.sprite = btn_close; break;
                        case 2: img_panel14.sprite = btn_open; break;
                        case 3: img_panel14.sprite = btn_paper; break;
                        case 4: img_panel14.sprite = btn_slip; break;
                        case 5: img_panel14.sprite = btn_stand; break;
                        case 6: img_panel14.sprite = sex; break;
                        case 7: img_panel14.sprite = suppon; break;
                        case 8: img_panel14.sprite = washiki; break;
                        case 9: img_panel14.sprite = btn_chiu; break;
                        case 10: img_panel14.sprite = omaru; break;
                    }
                    break;
                case 15:
                    switch (Inisial.panel_array[14]) {
                        case 1: img_panel15.sprite = btn_close; break;
                        case 2: img_panel15.sprite = btn_open; break;
                        case 3: img_panel15.sprite = btn_paper; break;
                        case 4: img_panel15.sprite = btn_slip; break;
                        case 5: img_panel15.sprite = btn_stand; break;
                        case 6: img_panel15.sprite = sex; break;
                        case 7: img_panel15.sprite = suppon; break;
                        case 8: img_panel15.sprite = washiki; break;
                        case 9: img_panel15.sprite = btn_chiu; break;
                        case 10: img_panel15.sprite = omaru; break;
                    }
                    break;
                case 16:
                    switch (Inisial.panel_array[15]) {
                        case 1: img_panel16.sprite = btn_close; break;
                        case 2: img_panel16.sprite = btn_open; break;
                        case 3: img_panel16.sprite = btn_paper; break;
                        case 4: img_panel16.sprite = btn_slip; break;
                        case 5: img_panel16.sprite = btn_stand; break;
                        case 6: img_panel16.sprite = sex; break;
                        case 7: img_panel16.sprite = suppon; break;
                        case 8: img_panel16.sprite = washiki; break;
                        case 9: img_panel16.sprite = btn_chiu; break;
                        case 10: img_panel16.sprite = omaru; break;
                    }
                    break;
                case 17:
                    switch (Inisial.panel_array[16]) {
                        case 1: img_panel17.sprite = btn_close; break;
                        case 2: img_panel17.sprite = btn_open; break;
                        case 3: img_panel17.sprite = btn_paper; break;
                        case 4: img_panel17.sprite = btn_slip; break;
                        case 5: img_panel17.sprite = btn_stand; break;
                        case 6: img_panel17.sprite = sex; break;
                        case 7: img_panel17.sprite = suppon; break;
                        case 8: img_panel17.sprite = washiki; break;
                        case 9: img_panel17.sprite = btn_chiu; break;
                        case 10: img_panel17.sprite = omaru; break;
                    }
                    break;
                case 18:
                    switch (Inisial.panel_array[17]) {
                        case 1: img_panel18.sprite = btn_close; break;
                        case 2: img_panel18.sprite = btn_open; break;
                        case 3: img_panel18.sprite = btn_paper; break;
                        case 4: img_panel18.sprite = btn_slip; break;
                        case 5: img_panel18.sprite = btn_stand; break;
                        case 6: img_panel18.sprite = sex; break;
                        case 7: img_panel18.sprite = suppon; break;
                        case 8: img_panel18.sprite = washiki; break;
                        case 9: img_panel18.sprite = btn_chiu; break;
                        case 10: img_panel18.sprite = omaru; break;
                    }
                    break;
                case 19:
                    switch (Inisial.panel_array[18]) {
                        case 1: img_panel19.sprite = btn_close; break;
                        case 2: img_panel19.sprite = btn_open; break;
                        case 3: img_panel19.sprite = btn_paper; break;
                        case 4: img_panel19.sprite = btn_slip; break;
                        case 5: img_panel19.sprite = btn_stand; break;
                        case 6: img_panel19.sprite = sex; break;
                        case 7: img_panel19.sprite = suppon; break;
                        case 8: img_panel19.sprite = washiki; break;
                        case 9: img_panel19.sprite = btn_chiu; break;
                        case 10: img_panel19.sprite = omaru; break;
                    }
                    break;
                case 20:
                    // Index 19 is the last element read, so panel_array needs at least 20 entries
                    // or this access throws.
                    switch (Inisial.panel_array[19]) {
                        case 1: img_panel20.sprite = btn_close; break;
                        case 2: img_panel20.sprite = btn_open; break;
                        case 3: img_panel20.sprite = btn_paper; break;
                        case 4: img_panel20.sprite = btn_slip; break;
                        case 5: img_panel20.sprite = btn_stand; break;
                        case 6: img_panel20.sprite = sex; break;
                        case 7: img_panel20.sprite = suppon; break;
                        case 8: img_panel20.sprite = washiki; break;
                        case 9: img_panel20.sprite = btn_chiu; break;
                        case 10: img_panel20.sprite = omaru; break;
                    }
                    break;
            }
        }

    }
}
