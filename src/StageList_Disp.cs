/*
 * Shows how far the player has progressed on the stage-select screen by switching stage icons to
 * their "on" sprite. On Start it reads the SpriteRenderer of each of the nine stage objects. It
 * then treats the shared Inisial.stage as a count, and every stage from 1 up to that number gets
 * its on sprite. Icons beyond that count keep whatever sprite their renderer already has in the
 * scene, because Start assigns no off sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class StageList_Disp : MonoBehaviour
{
	/// <summary>
	/// Each of the nine objects must be assigned and carry a SpriteRenderer, because Start reads
	/// the renderer from every one of them before choosing any sprite.
	/// </summary>
	public GameObject obj_stage01;		// ゲームオブジェ格納用
	public GameObject obj_stage02;		// ゲームオブジェ格納用
	public GameObject obj_stage03;		// ゲームオブジェ格納用
	public GameObject obj_stage04;		// ゲームオブジェ格納用
	public GameObject obj_stage05;		// ゲームオブジェ格納用
	public GameObject obj_stage06;		// ゲームオブジェ格納用
	public GameObject obj_stage07;		// ゲームオブジェ格納用
	public GameObject obj_stage08;		// ゲームオブジェ格納用
	public GameObject obj_stage09;		// ゲームオブジェ格納用
    /// <summary>
    /// Filled in Start from the matching obj_stageNN, so they are only usable after Start has run.
    /// </summary>
    private SpriteRenderer img_stage01;  // スプライト格納用
    private SpriteRenderer img_stage02;  // スプライト格納用
    private SpriteRenderer img_stage03;  // スプライト格納用
    private SpriteRenderer img_stage04;  // スプライト格納用
    private SpriteRenderer img_stage05;  // スプライト格納用
    private SpriteRenderer img_stage06;  // スプライト格納用
    private SpriteRenderer img_stage07;  // スプライト格納用
    private SpriteRenderer img_stage08;  // スプライト格納用
    private SpriteRenderer img_stage09;  // スプライト格納用

    /// <summary>
    /// On sprites are matched to icons by number, so stageNN_on must belong to obj_stageNN for the
    /// right icon to light up.
    /// </summary>
    public Sprite stage01_on;           
    public Sprite stage02_on;           
    public Sprite stage03_on;           
    public Sprite stage04_on;           
    public Sprite stage05_on;           
    public Sprite stage06_on;           
    public Sprite stage07_on;           
    public Sprite stage08_on;           
    public Sprite stage09_on;           
    public Sprite stage01_off;           
    public Sprite stage02_off;           
    public Sprite stage03_off;           
    public Sprite stage04_off;           
    public Sprite stage05_off;           
    public Sprite stage06_off;           
    public Sprite stage07_off;           
    public Sprite stage08_off;           
    public Sprite stage09_off;           

    /// <summary>
    /// Runs once when the scene starts, so a later change to Inisial.stage is not shown until the
    /// scene is loaded again.
    /// </summary>
    void Start()
    {
    	// ゲームオブジェを使用する
        img_stage01 = obj_stage01.GetComponent<SpriteRenderer> ();
        img_stage02 = obj_stage02.GetComponent<SpriteRenderer> ();
        img_stage03 = obj_stage03.GetComponent<SpriteRenderer> ();
        img_stage04 = obj_stage04.GetComponent<SpriteRenderer> ();
        img_stage05 = obj_stage05.GetComponent<SpriteRenderer> ();
        img_stage06 = obj_stage06.GetComponent<SpriteRenderer> ();
        img_stage07 = obj_stage07.GetComponent<SpriteRenderer> ();
        img_stage08 = obj_stage08.GetComponent<SpriteRenderer> ();
        img_stage09 = obj_stage09.GetComponent<SpriteRenderer> ();

        // Inisial.stage works as the highest stage reached; each case lights stages 1 through that
        // number, so 4 lights icons 1 to 4 and leaves 5 to 9 untouched.
        switch(Inisial.stage){
        case 1:
        	img_stage01.sprite = stage01_on;
        	break;
        case 2:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	break;
        case 3:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	break;
        case 4:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	img_stage04.sprite = stage04_on;
        	break;
        case 5:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	img_stage04.sprite = stage04_on;
        	img_stage05.sprite = stage05_on;
        	break;
        case 6:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	img_stage04.sprite = stage04_on;
        	img_stage05.sprite = stage05_on;
        	img_stage06.sprite = stage06_on;
        	break;
        case 7:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	img_stage04.sprite = stage04_on;
        	img_stage05.sprite = stage05_on;
        	img_stage06.sprite = stage06_on;
        	img_stage07.sprite = stage07_on;
        	break;
        case 8:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	img_stage04.sprite = stage04_on;
        	img_stage05.sprite = stage05_on;
        	img_stage06.sprite = stage06_on;
        	img_stage07.sprite = stage07_on;
        	img_stage08.sprite = stage08_on;
        	break;
        // Nine is the largest handled value, and it lights every icon.
        case 9:
        	img_stage01.sprite = stage01_on;
        	img_stage02.sprite = stage02_on;
        	img_stage03.sprite = stage03_on;
        	img_stage04.sprite = stage04_on;
        	img_stage05.sprite = stage05_on;
        	img_stage06.sprite = stage06_on;
        	img_stage07.sprite = stage07_on;
        	img_stage08.sprite = stage08_on;
        	img_stage09.sprite = stage09_on;
        	break;
        // Any value outside 1 to 9, such as 0 or a negative number, lights only the first icon,
        // the same as case 1.
        default:
        	img_stage01.sprite = stage01_on;
        	break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
