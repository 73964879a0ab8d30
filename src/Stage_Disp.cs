/*
 * Sets up a stage screen from the shared Inisial state: Start picks the explanation and
 * illustration sprites for Inisial.stage, then calls func_ScoreDisp to draw Inisial.score as six
 * digit images. The score is split into decimal digits by division and remainder, and each digit
 * selects one of the ten cnt sprites. Start must run before func_ScoreDisp, because Start finds
 * and caches the six Image components the digits are drawn on. Nothing happens per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stage_Disp : MonoBehaviour
{
    /// <summary>
    /// Scene object whose SpriteRenderer receives the stage's explanation sprite. It must carry a
    /// SpriteRenderer, because Start reads that component directly and assigns to it.
    /// </summary>
    public GameObject explain;
    public GameObject illust;

    /// <summary>
    /// Renderers cached once in Start, so the stage switch can assign sprites without further
    /// lookups.
    /// </summary>
    SpriteRenderer explain_spr;
    SpriteRenderer illust_spr;

    /// <summary>
    /// These are public, but Start overwrites each one with the scene object found by the name
    /// cnt01 to cnt06, so values set in the Inspector are not kept. cnt01 holds the ones digit and
    /// cnt06 holds the leftmost digit.
    /// </summary>
    public GameObject obj_score01;
    public GameObject obj_score02;
    public GameObject obj_score03;
    public GameObject obj_score04;
    public GameObject obj_score05;
    public GameObject obj_score06;

    /// <summary>
    /// Image components the digits are drawn on: img_score01 shows the ones digit and img_score06
    /// shows the hundred-thousands digit.
    /// </summary>
    Image img_score01;
    Image img_score02;
    Image img_score03;
    Image img_score04;
    Image img_score05;
    Image img_score06;

    /// <summary>
    /// Explanation sprites for stages 1 to 9, chosen by the matching case in Start.
    /// </summary>
    public Sprite stage01_explain;
    public Sprite stage02_explain;
    public Sprite stage03_explain;
    public Sprite stage04_explain;
    public Sprite stage05_explain;
    public Sprite stage06_explain;
    public Sprite stage07_explain;
    public Sprite stage08_explain;
    public Sprite stage09_explain;


    /// <summary>
    /// Illustration sprites for stages 1 to 9, each paired with the explanation sprite of the same
    /// stage.
    /// </summary>
    public Sprite stage01_illust;
    public Sprite stage02_illust;
    public Sprite stage03_illust;
    public Sprite stage04_illust;
    public Sprite stage05_illust;
    public Sprite stage06_illust;
    public Sprite stage07_illust;
    public Sprite stage08_illust;
    public Sprite stage09_illust;

    /// <summary>
    /// Digit sprites: cnt00 is drawn for digit 0 and cnt09 for digit 9, so each case in
    /// func_ScoreDisp maps a digit d to the sprite ending in d.
    /// </summary>
    public Sprite cnt00;
    public Sprite cnt01;
    public Sprite cnt02;
    public Sprite cnt03;
    public Sprite cnt04;
    public Sprite cnt05;
    public Sprite cnt06;
    public Sprite cnt07;
    public Sprite cnt08;
    public Sprite cnt09;


    // Use this for initialization
    void Start()
    {
        explain_spr = explain.GetComponent<SpriteRenderer>();
        illust_spr = illust.GetComponent<SpriteRenderer>();

        // The digit slots are located by name, so renaming cnt01 to cnt06 in the scene breaks this
        // lookup. GameObject.Find returns null when no active object has that name, and reading
        // .gameObject on that result throws.
        obj_score01 = GameObject.Find("cnt01").gameObject;
        img_score01 = obj_score01.GetComponent<Image>();

        obj_score02 = GameObject.Find("cnt02").gameObject;
        img_score02 = obj_score02.GetComponent<Image>();

        obj_score03 = GameObject.Find("cnt03").gameObject;
        img_score03 = obj_score03.GetComponent<Image>();

        obj_score04 = GameObject.Find("cnt04").gameObject;
        img_score04 = obj_score04.GetComponent<Image>();

        obj_score05 = GameObject.Find("cnt05").gameObject;
        img_score05 = obj_score05.GetComponent<Image>();

        obj_score06 = GameObject.Find("cnt06").gameObject;
        img_score06 = obj_score06.GetComponent<Image>();

        // Only stages 1 to 9 have a case. Any other value, such as 0, leaves both renderers
        // showing whatever sprite they already had.
        switch (Inisial.stage)
        {
            case 1:
                explain_spr.sprite = stage01_explain;
                illust_spr.sprite = stage01_illust;
                break;
            case 2:
                explain_spr.sprite = stage02_explain;
                illust_spr.sprite = stage02_illust;
                break;
            case 3:
                explain_spr.sprite = stage03_explain;
                illust_spr.sprite = stage03_illust;
                break;
            case 4:
                explain_spr.sprite = stage04_explain;
                illust_spr.sprite = stage04_illust;
                break;
            case 5:
                explain_spr.sprite = stage05_explain;
                illust_spr.sprite = stage05_illust;
                break;
            case 6:
                explain_spr.sprite = stage06_explain;
                illust_spr.sprite = stage06_illust;
                break;
            case 7:
                explain_spr.sprite = stage07_explain;
                illust_spr.sprite = stage07_illust;
                break;
            case 8:
                explain_spr.sprite = stage08_explain;
                illust_spr.sprite = stage08_illust;
                break;
            case 9:
                explain_spr.sprite = stage09_explain;
                illust_spr.sprite = stage09_illust;
                break;
        }

        // Draws the score once at start-up. A later change to Inisial.score shows only if
        // func_ScoreDisp is called again.
        func_ScoreDisp();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Redraws Inisial.score on the six digit images. Each digit is found as (score % 10^(k+1)) /
    /// 10^k. For example, a score of 123456 gives 1, 2, 3, 4, 5, 6 from left to right, so
    /// img_score06 shows cnt01 and img_score01 shows cnt06. Start must have run first so that the
    /// Image fields are set.
    /// </summary>
    public void func_ScoreDisp()
    {
        // 桁を切り出してイメージを変える
        int keta01 = (Inisial.score) / 100000;                  // 10万の桁の値・・・一番左
        // keta01 above has no remainder step, so a score of 1,000,000 or more gives 10 or more
        // there. For example, 1234567 gives 12, which falls to default and shows 0, while the
        // other five slots still show 34567.
        int keta02 = (Inisial.score % 100000) / 10000;          // 1万の桁の値
        int keta03 = (Inisial.score % 10000) / 1000;            // 1千の桁の値
        int keta04 = (Inisial.score % 1000) / 100;              // 1百の桁の値
        int keta05 = (Inisial.score % 100) / 10;                // 1十の桁の値
        // In C#, division and remainder keep the sign, so a negative score gives zero or negative
        // digits. For example, -25 gives 0, 0, 0, 0, -2, -5, and each negative digit falls to
        // default and shows 0.
        int keta06 = (Inisial.score % 10);                      // 1の桁の値・・・一番右

        // 10万の位の数字を表示
        switch (keta01)
        {
            // The leftmost digit is drawn on img_score06, so the slots are filled in reverse of
            // their numbering.
            case 0:
                img_score06.sprite = cnt00;
                break;
            case 1:
                img_score06.sprite = cnt01;
                break;
            case 2:
                img_score06.sprite = cnt02;
                break;
            case 3:
                img_score06.sprite = cnt03;
                break;
            case 4:
                img_score06.sprite = cnt04;
                break;
            case 5:
                img_score06.sprite = cnt05;
                break;
            case 6:
                img_score06.sprite = cnt06;
                break;
            case 7:
                img_score06.sprite = cnt07;
                break;
            case 8:
                img_score06.sprite = cnt08;
                break;
            case 9:
                img_score06.sprite = cnt09;
                break;
            // Reached only when keta01 is outside 0 to 9, which happens for scores of 1,000,000 or
            // more and for negative scores.
            default:
                img_score06.sprite = cnt00;
                break;
        }

        // 1万の位の数字を表示
        switch (keta02)
        {
            case 0:
                img_score05.sprite = cnt00;
                break;
            case 1:
                img_score05.sprite = cnt01;
                break;
            case 2:
                img_score05.sprite = cnt02;
                break;
            case 3:
                img_score05.sprite = cnt03;
                break;
            case 4:
                img_score05.sprite = cnt04;
                break;
            case 5:
                img_score05.sprite = cnt05;
                break;
            case 6:
                img_score05.sprite = cnt06;
                break;
            case 7:
                img_score05.sprite = cnt07;
                break;
            case 8:
                img_score05.sprite = cnt08;
                break;
            case 9:
                img_score05.sprite = cnt09;
                break;
            // keta02 to keta06 are taken from a remainder first, so their default is reached only
            // for negative scores.
            default:
                img_score05.sprite = cnt00;
                break;
        }
        // 1千の位の数字を表示
        switch (keta03)
        {
            case 0:
                img_score04.sprite = cnt00;
                break;
            case 1:
                img_score04.sprite = cnt01;
                break;
            case 2:
                img_score04.sprite = cnt02;
                break;
            case 3:
                img_score04.sprite = cnt03;
                break;
            case 4:
                img_score04.sprite = cnt04;
                break;
            case 5:
                img_score04.sprite = cnt05;
                break;
            case 6:
                img_score04.sprite = cnt06;
                break;
            case 7:
                img_score04.sprite = cnt07;
                break;
            case 8:
                img_score04.sprite = cnt08;
                break;
            case 9:
                img_score04.sprite = cnt09;
                break;
            default:
                img_score04.sprite = cnt00;
                break;
        }
        // 1百の位の数字を表示
        switch (keta04)

        {
            case 0:
                img_score03.sprite = cnt00;
                break;
            case 1:
                img_score03.sprite = cnt01;
                break;
            case 2:
                img_score03.sprite = cnt02;
                break;
            case 3:
                img_score03.sprite = cnt03;
                break;
            case 4:
                img_score03.sprite = cnt04;
                break;
            case 5:
                img_score03.sprite = cnt05;
                break;
            case 6:
                img_score03.sprite = cnt06;
                break;
            case 7:
                img_score03.sprite = cnt07;
                break;
            case 8:
                img_score03.sprite = cnt08;
                break;
            case 9:
                img_score03.sprite = cnt09;
                break;
            default:
                img_score03.sprite = cnt00;
                break;
        }
        // 1十の位の数字を表示
        switch (keta05)
        {
            case 0:
                img_score02.sprite = cnt00;
                break;
            case 1:
                img_score02.sprite = cnt01;
                break;
            case 2:
                img_score02.sprite = cnt02;
                break;
            case 3:
                img_score02.sprite = cnt03;
                break;
            case 4:
                img_score02.sprite = cnt04;
                break;
            case 5:
                img_score02.sprite = cnt05;
                break;
            case 6:
                img_score02.sprite = cnt06;
                break;
            case 7:
                img_score02.sprite = cnt07;
                break;
            case 8:
                img_score02.sprite = cnt08;
                break;
            case 9:
                img_score02.sprite = cnt09;
                break;
            default:
                img_score02.sprite = cnt00;
                break;
        }
        // 1の位の数字を表示
        switch (keta06)
        {
            // The ones digit goes to img_score01, the lowest-numbered slot.
            case 0:
                img_score01.sprite = cnt00;
                break;
            case 1:
                img_score01.sprite = cnt01;
                break;
            case 2:
                img_score01.sprite = cnt02;
                break;
            case 3:
                img_score01.sprite = cnt03;
                break;
            case 4:
                img_score01.sprite = cnt04;
                break;
            case 5:
                img_score01.sprite = cnt05;
                break;
            case 6:
                img_score01.sprite = cnt06;
                break;
            case 7:
                img_score01.sprite = cnt07;
                break;
            case 8:
                img_score01.sprite = cnt08;
                break;
            case 9:
                img_score01.sprite = cnt09;
                break;
            default:
                img_score01.sprite = cnt00;
                break;
        }
    }
}
