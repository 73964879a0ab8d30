/*
 * Shows the picture assigned to one of twenty UI panels and records up to two picks in shared
 * static state on Inisial. Start looks up the scene objects named panel01 through panel20 and
 * caches each one's Button and Image. Open_disp(n) reads that panel's picture code from
 * Inisial.panel_array[n - 1] and swaps in the matching sprite. It then disables the panel's Button
 * and stores the panel number and code as the first or second pick. Inisial.select_flg counts the
 * picks, and once it reaches 2 further calls change nothing; Open_disp relies on the fields Start
 * fills, so Start has to run first.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A single instance serves all twenty panels. Open_disp chooses which cached Button and Image to
/// change from its panel argument alone, and case n only touches the fields whose suffix is n.
/// </summary>
public class Panel_tap : MonoBehaviour {

    /// <summary>
    /// Filled in Start. Open_disp disables the one whose number matches its argument, so a shown
    /// panel stops taking clicks; nothing in this class turns them back on.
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
    /// <summary>
    /// Kept so Start can fetch each panel's Image from the object found by name; Open_disp never
    /// reads them.
    /// </summary>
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
    /// <summary>
    /// Open_disp overwrites the sprite of one of these per accepted call; nothing in this class
    /// sets them back.
    /// </summary>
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
    /// Public, so Unity serializes them and they are assigned in the Inspector. Open_disp maps
    /// picture codes 1 to 10 onto the ten fields from btn_close through omaru, in declaration
    /// order. If one is left unassigned, its code sets the panel's sprite to null.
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
    public Sprite spr_deafult;

    // Start is called before the first frame update
    void Start() {
        // GameObject.Find matches only active objects by exact name and returns null when none
        // match. In that case this line throws a NullReferenceException and the rest of Start
        // never runs, which leaves the later panels uncached. A found object without a Button
        // instead yields a null field, and that null only fails later, in Open_disp.
        btn_panel01 = GameObject.Find("panel01").GetComponent<Button>();
        // Same name as the line above. The GameObject of a GameObject is itself, so this field
        // ends up holding the object that Find returned.
        obj_panel01 = GameObject.Find("panel01").gameObject;

        // The Image has to sit on the same GameObject as the Button. Otherwise GetComponent
        // returns null, and Open_disp throws when it sets the sprite for panel 1.
        img_panel01 = obj_panel01.GetComponent<Image>();

        // Panels 2 through 20 repeat the same three lookups. Each object name's suffix has to
        // match the field suffix, because Open_disp's case n changes only the fields numbered n.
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

        // panel20 is the last object looked up, and Open_disp handles panel numbers from 1 up to
        // 20 only.
        btn_panel20 = GameObject.Find("panel20").GetComponent<Button>();
        obj_panel20 = GameObject.Find("panel20").gameObject;

        img_panel20 = obj_panel20.GetComponent<Image>();
    }

    // Update is called once per frame
    void Update() {
    }

    /// <summary>
    /// Shows a panel's picture and records it as a pick; panel is 1-based. Case n reads
    /// Inisial.panel_array[n - 1], turns that code into a sprite on img_panelNN and disables
    /// btn_panelNN. It then stores panel and code in the first slot (sel_panel01, sel_pic01) when
    /// select_flg is 0, otherwise in the second slot, and adds 1 to select_flg. Nothing is
    /// returned; the result lives only in those static fields.
    /// </summary>
    public void Open_disp(int panel) {

        // Gate on the pick counter: while select_flg is 2 or more, a call changes nothing, not
        // even the sprite. Because the test is select_flg < 2, negative values also pass, and the
        // else branches below then write the second slot for them.
        if (Inisial.select_flg < 2) {
            // There is no default case. A panel value outside 1 to 20 passes the gate but changes
            // no sprite, button or pick, and select_flg stays as it was.
            switch (panel) {
                case 1:
                    // Codes map to sprites as 1 btn_close, 2 btn_open, 3 btn_paper, 4 btn_slip, 5
                    // btn_stand, 6 sex, 7 suppon, 8 washiki, 9 btn_chiu, 10 omaru, and every panel
                    // below uses this same table. Any other code matches nothing and leaves the
                    // sprite as it was. panel_array must hold at least panel elements, or this
                    // read throws IndexOutOfRangeException.
                    switch (Inisial.panel_array[0]) {
                        case 1:
                            img_panel01.sprite = btn_close;
                            break;
                        case 2:
                            img_panel01.sprite = btn_open;
                            break;
                        case 3:
                            img_panel01.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel01.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel01.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel01.sprite = sex;
                            break;
                        case 7:
                            img_panel01.sprite = suppon;
                            break;
                        case 8:
                            img_panel01.sprite = washiki;
                            break;
                        case 9:
                            img_panel01.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel01.sprite = omaru;
                            break;
                    }

                    // Disabling the Button component stops it from reacting to clicks, while the
                    // Image keeps showing the new sprite. This line runs even when the code
                    // matched no sprite.
                    btn_panel01.enabled = false;

                    // A select_flg of 0 means no pick has been made yet, so this panel fills the
                    // first slot. Example: with select_flg 0 and panel_array[0] 5, the result is
                    // sel_panel01 = 1, sel_pic01 = 5 and select_flg 1.
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[0];
                        Inisial.select_flg += 1;
                    } else {
                        // Every other value that passed the gate lands here. With select_flg 1
                        // this fills the second slot and the counter reaches 2, so the gate at the
                        // top turns every later call into a no-op.
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[0];
                        Inisial.select_flg += 1;
                    }
                    // Each case ends by leaving the outer switch, so at most one panel changes per
                    // call.
                    break;
                // Panel 2 reads panel_array[1]. Example: with panel_array[1] 10 and select_flg 1,
                // img_panel02 gets omaru and btn_panel02 is disabled. Then sel_panel02 = 2 and
                // sel_pic02 = 10, and select_flg becomes 2.
                case 2:
                    switch (Inisial.panel_array[1]) {
                        case 1:
                            img_panel02.sprite = btn_close;
                            break;
                        case 2:
                            img_panel02.sprite = btn_open;
                            break;
                        case 3:
                            img_panel02.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel02.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel02.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel02.sprite = sex;
                            break;
                        case 7:
                            img_panel02.sprite = suppon;
                            break;
                        case 8:
                            img_panel02.sprite = washiki;
                            break;
                        case 9:
                            img_panel02.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel02.sprite = omaru;
                            break;
                    }

                    btn_panel02.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[1];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[1];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 3 reads panel_array[2]. If that holds 0 or 11, no inner case matches and
                // img_panel03 keeps its current sprite. The button is still disabled, and 0 or 11
                // is still stored as the pick's code.
                case 3:
                    switch (Inisial.panel_array[2]) {
                        case 1:
                            img_panel03.sprite = btn_close;
                            break;
                        case 2:
                            img_panel03.sprite = btn_open;
                            break;
                        case 3:
                            img_panel03.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel03.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel03.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel03.sprite = sex;
                            break;
                        case 7:
                            img_panel03.sprite = suppon;
                            break;
                        case 8:
                            img_panel03.sprite = washiki;
                            break;
                        case 9:
                            img_panel03.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel03.sprite = omaru;
                            break;
                    }

                    btn_panel03.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[2];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[2];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 4 reads panel_array[3]. Example: code 4 gives btn_slip. With select_flg 0,
                // sel_panel01 = 4, sel_pic01 = 4 and select_flg becomes 1.
                case 4:
                    switch (Inisial.panel_array[3]) {
                        case 1:
                            img_panel04.sprite = btn_close;
                            break;
                        case 2:
                            img_panel04.sprite = btn_open;
                            break;
                        case 3:
                            img_panel04.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel04.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel04.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel04.sprite = sex;
                            break;
                        case 7:
                            img_panel04.sprite = suppon;
                            break;
                        case 8:
                            img_panel04.sprite = washiki;
                            break;
                        case 9:
                            img_panel04.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel04.sprite = omaru;
                            break;
                    }

                    btn_panel04.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[3];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[3];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 5 stores the panel number 5 in sel_panel01 or sel_panel02, not the array
                // index 4. Only the sel_pic field carries the code read from panel_array[4].
                case 5:
                    switch (Inisial.panel_array[4]) {
                        case 1:
                            img_panel05.sprite = btn_close;
                            break;
                        case 2:
                            img_panel05.sprite = btn_open;
                            break;
                        case 3:
                            img_panel05.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel05.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel05.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel05.sprite = sex;
                            break;
                        case 7:
                            img_panel05.sprite = suppon;
                            break;
                        case 8:
                            img_panel05.sprite = washiki;
                            break;
                        case 9:
                            img_panel05.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel05.sprite = omaru;
                            break;
                    }

                    btn_panel05.enabled = false;

                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[4];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[4];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 6 reads panel_array[5]; for example, code 8 shows washiki on img_panel06.
                case 6:
                    switch (Inisial.panel_array[5]) {
                        case 1:
                            img_panel06.sprite = btn_close;
                            break;
                        case 2:
                            img_panel06.sprite = btn_open;
                            break;
                        case 3:
                            img_panel06.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel06.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel06.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel06.sprite = sex;
                            break;
                        case 7:
                            img_panel06.sprite = suppon;
                            break;
                        case 8:
                            img_panel06.sprite = washiki;
                            break;
                        case 9:
                            img_panel06.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel06.sprite = omaru;
                            break;
                    }

                    btn_panel06.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[5];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[5];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 7 reads panel_array[6]. Example: code 3 with select_flg 1 shows btn_paper,
                // sets sel_panel02 = 7 and sel_pic02 = 3, and closes the gate at 2.
                case 7:
                    switch (Inisial.panel_array[6]) {
                        case 1:
                            img_panel07.sprite = btn_close;
                            break;
                        case 2:
                            img_panel07.sprite = btn_open;
                            break;
                        case 3:
                            img_panel07.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel07.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel07.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel07.sprite = sex;
                            break;
                        case 7:
                            img_panel07.sprite = suppon;
                            break;
                        case 8:
                            img_panel07.sprite = washiki;
                            break;
                        case 9:
                            img_panel07.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel07.sprite = omaru;
                            break;
                    }

                    btn_panel07.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[6];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[6];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 8 reads panel_array[7]. Two panels may hold the same code, and nothing in
                // this method compares sel_pic01 with sel_pic02. Panel 8 and panel 15 both holding
                // code 9 are simply stored as two picks.
                case 8:
                    switch (Inisial.panel_array[7]) {
                        case 1:
                            img_panel08.sprite = btn_close;
                            break;
                        case 2:
                            img_panel08.sprite = btn_open;
                            break;
                        case 3:
                            img_panel08.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel08.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel08.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel08.sprite = sex;
                            break;
                        case 7:
                            img_panel08.sprite = suppon;
                            break;
                        case 8:
                            img_panel08.sprite = washiki;
                            break;
                        case 9:
                            img_panel08.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel08.sprite = omaru;
                            break;
                    }

                    btn_panel08.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[7];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[7];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 9 reads panel_array[8]; for example, code 7 shows suppon.
                case 9:
                    switch (Inisial.panel_array[8]) {
                        case 1:
                            img_panel09.sprite = btn_close;
                            break;
                        case 2:
                            img_panel09.sprite = btn_open;
                            break;
                        case 3:
                            img_panel09.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel09.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel09.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel09.sprite = sex;
                            break;
                        case 7:
                            img_panel09.sprite = suppon;
                            break;
                        case 8:
                            img_panel09.sprite = washiki;
                            break;
                        case 9:
                            img_panel09.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel09.sprite = omaru;
                            break;
                    }

                    btn_panel09.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[8];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[8];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 10 reads panel_array[9]; for example, code 1 shows btn_close.
                case 10:
                    switch (Inisial.panel_array[9]) {
                        case 1:
                            img_panel10.sprite = btn_close;
                            break;
                        case 2:
                            img_panel10.sprite = btn_open;
                            break;
                        case 3:
                            img_panel10.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel10.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel10.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel10.sprite = sex;
                            break;
                        case 7:
                            img_panel10.sprite = suppon;
                            break;
                        case 8:
                            img_panel10.sprite = washiki;
                            break;
                        case 9:
                            img_panel10.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel10.sprite = omaru;
                            break;
                    }

                    btn_panel10.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[9];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[9];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 11 reads panel_array[10]; for example, code 2 shows btn_open.
                case 11:
                    switch (Inisial.panel_array[10]) {
                        case 1:
                            img_panel11.sprite = btn_close;
                            break;
                        case 2:
                            img_panel11.sprite = btn_open;
                            break;
                        case 3:
                            img_panel11.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel11.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel11.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel11.sprite = sex;
                            break;
                        case 7:
                            img_panel11.sprite = suppon;
                            break;
                        case 8:
                            img_panel11.sprite = washiki;
                            break;
                        case 9:
                            img_panel11.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel11.sprite = omaru;
                            break;
                    }

                    btn_panel11.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[10];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[10];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 12 reads panel_array[11]; for example, code 5 shows btn_stand.
                case 12:
                    switch (Inisial.panel_array[11]) {
                        case 1:
                            img_panel12.sprite = btn_close;
                            break;
                        case 2:
                            img_panel12.sprite = btn_open;
                            break;
                        case 3:
                            img_panel12.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel12.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel12.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel12.sprite = sex;
                            break;
                        case 7:
                            img_panel12.sprite = suppon;
                            break;
                        case 8:
                            img_panel12.sprite = washiki;
                            break;
                        case 9:
                            img_panel12.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel12.sprite = omaru;
                            break;
                    }

                    btn_panel12.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[11];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[11];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 13 reads panel_array[12]; for example, code 6 shows sex.
                case 13:
                    switch (Inisial.panel_array[12]) {
                        case 1:
                            img_panel13.sprite = btn_close;
                            break;
                        case 2:
                            img_panel13.sprite = btn_open;
                            break;
                        case 3:
                            img_panel13.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel13.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel13.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel13.sprite = sex;
                            break;
                        case 7:
                            img_panel13.sprite = suppon;
                            break;
                        case 8:
                            img_panel13.sprite = washiki;
                            break;
                        case 9:
                            img_panel13.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel13.sprite = omaru;
                            break;
                    }

                    btn_panel13.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[12];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[12];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 14 reads panel_array[13]. The sprite is set before anything else, so a
                // null img_panel14 throws at that point. The button then stays enabled and no pick
                // is recorded.
                case 14:
                    switch (Inisial.panel_array[13]) {
                        case 1:
                            img_panel14.sprite = btn_close;
                            break;
                        case 2:
                            img_panel14.sprite = btn_open;
                            break;
                        case 3:
                            img_panel14.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel14.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel14.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel14.sprite = sex;
                            break;
                        case 7:
                            img_panel14.sprite = suppon;
                            break;
                        case 8:
                            img_panel14.sprite = washiki;
                            break;
                        case 9:
                            img_panel14.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel14.sprite = omaru;
                            break;
                    }

                    btn_panel14.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[13];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[13];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 15 reads panel_array[14]; for example, code 9 shows btn_chiu.
                case 15:
                    switch (Inisial.panel_array[14]) {
                        case 1:
                            img_panel15.sprite = btn_close;
                            break;
                        case 2:
                            img_panel15.sprite = btn_open;
                            break;
                        case 3:
                            img_panel15.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel15.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel15.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel15.sprite = sex;
                            break;
                        case 7:
                            img_panel15.sprite = suppon;
                            break;
                        case 8:
                            img_panel15.sprite = washiki;
                            break;
                        case 9:
                            img_panel15.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel15.sprite = omaru;
                            break;
                    }

                    btn_panel15.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[14];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[14];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 16 reads panel_array[15]. This path is not blocked by the disabled Button.
                // A second direct call for panel 16 while select_flg is below 2 shows the same
                // sprite again and records panel 16 as both picks.
                case 16:
                    switch (Inisial.panel_array[15]) {
                        case 1:
                            img_panel16.sprite = btn_close;
                            break;
                        case 2:
                            img_panel16.sprite = btn_open;
                            break;
                        case 3:
                            img_panel16.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel16.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel16.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel16.sprite = sex;
                            break;
                        case 7:
                            img_panel16.sprite = suppon;
                            break;
                        case 8:
                            img_panel16.sprite = washiki;
                            break;
                        case 9:
                            img_panel16.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel16.sprite = omaru;
                            break;
                    }

                    btn_panel16.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[15];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[15];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 17 reads panel_array[16]; for example, code 4 shows btn_slip.
                case 17:
                    switch (Inisial.panel_array[16]) {
                        case 1:
                            img_panel17.sprite = btn_close;
                            break;
                        case 2:
                            img_panel17.sprite = btn_open;
                            break;
                        case 3:
                            img_panel17.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel17.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel17.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel17.sprite = sex;
                            break;
                        case 7:
                            img_panel17.sprite = suppon;
                            break;
                        case 8:
                            img_panel17.sprite = washiki;
                            break;
                        case 9:
                            img_panel17.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel17.sprite = omaru;
                            break;
                    }

                    btn_panel17.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[16];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[16];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 18 reads panel_array[17] and follows the same table and slot rules as
                // panel 1.
                case 18:
                    switch (Inisial.panel_array[17]) {
                        case 1:
                            img_panel18.sprite = btn_close;
                            break;
                        case 2:
                            img_panel18.sprite = btn_open;
                            break;
                        case 3:
                            img_panel18.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel18.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel18.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel18.sprite = sex;
                            break;
                        case 7:
                            img_panel18.sprite = suppon;
                            break;
                        case 8:
                            img_panel18.sprite = washiki;
                            break;
                        case 9:
                            img_panel18.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel18.sprite = omaru;
                            break;
                    }

                    btn_panel18.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[17];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[17];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 19 reads panel_array[18]. With select_flg 1 it always takes the second
                // slot, whatever panel was picked first.
                case 19:
                    switch (Inisial.panel_array[18]) {
                        case 1:
                            img_panel19.sprite = btn_close;
                            break;
                        case 2:
                            img_panel19.sprite = btn_open;
                            break;
                        case 3:
                            img_panel19.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel19.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel19.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel19.sprite = sex;
                            break;
                        case 7:
                            img_panel19.sprite = suppon;
                            break;
                        case 8:
                            img_panel19.sprite = washiki;
                            break;
                        case 9:
                            img_panel19.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel19.sprite = omaru;
                            break;
                    }

                    btn_panel19.enabled = false;
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[18];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[18];
                        Inisial.select_flg += 1;
                    }
                    break;
                // Panel 20 reads panel_array[19], the highest index this method touches. Calls for
                // panel 20 therefore need panel_array to hold at least 20 elements.
                case 20:
                    switch (Inisial.panel_array[19]) {
                        case 1:
                            img_panel20.sprite = btn_close;
                            break;
                        case 2:
                            img_panel20.sprite = btn_open;
                            break;
                        case 3:
                            img_panel20.sprite = btn_paper;
                            break;
                        case 4:
                            img_panel20.sprite = btn_slip;
                            break;
                        case 5:
                            img_panel20.sprite = btn_stand;
                            break;
                        case 6:
                            img_panel20.sprite = sex;
                            break;
                        case 7:
                            img_panel20.sprite = suppon;
                            break;
                        case 8:
                            img_panel20.sprite = washiki;
                            break;
                        case 9:
                            img_panel20.sprite = btn_chiu;
                            break;
                        case 10:
                            img_panel20.sprite = omaru;
                            break;
                    }

                    // As in every other case, the button is disabled before the pick slot is
                    // written.
                    btn_panel20.enabled = false;
                    // With select_flg 0, panel 20 becomes the first pick: sel_panel01 = 20 and
                    // sel_pic01 = panel_array[19].
                    if (Inisial.select_flg == 0) {
                        Inisial.sel_panel01 = panel;
                        Inisial.sel_pic01 = Inisial.panel_array[19];
                        Inisial.select_flg += 1;
                    } else {
                        Inisial.sel_panel02 = panel;
                        Inisial.sel_pic02 = Inisial.panel_array[19];
                        Inisial.select_flg += 1;
                    }
                    break;
            }


        }
    }
}
