/*
 * Runs the stage time limit and draws it as four digit images. Start picks the limit for
 * Inisial.stage, copies it into the shared Inisial.second and draws it. Update then subtracts
 * frame time only after the opening countdown has reached 0 and while play is not paused. Each
 * frame it redraws the digits, toggles a warning sound at 10 seconds and loads the game-over scene
 * at zero. func_TimeDisp reads second_disp, the time in hundredths of a second, so callers must
 * refresh that field before calling it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TimeDisp : MonoBehaviour
{
	/// <summary>
	/// The four objects show, left to right, time04, time03, time02 and time01: tens of seconds,
	/// seconds, tenths and hundredths. Start replaces these Inspector values by looking the objects
	/// up by name.
	/// </summary>
	public GameObject obj_cnt04;		// ゲームオブジェ格納用
    private Image img_cnt04;           // スプライト格納用
	public GameObject obj_cnt03;		// ゲームオブジェ格納用
    private Image img_cnt03;           // スプライト格納用
	public GameObject obj_cnt02;		// ゲームオブジェ格納用
    private Image img_cnt02;           // スプライト格納用
	public GameObject obj_cnt01;		// ゲームオブジェ格納用
    private Image img_cnt01;           // スプライト格納用

    /// <summary>
    /// Sprite cntN must show digit N, because each digit value selects the sprite with the same
    /// number.
    /// </summary>
    public Sprite cnt00;             // 表示させるスプライト
    public Sprite cnt01;             // 表示させるスプライト
    public Sprite cnt02;             // 表示させるスプライト
    public Sprite cnt03;             // 表示させるスプライト
    public Sprite cnt04;             // 表示させるスプライト
    public Sprite cnt05;             // 表示させるスプライト
    public Sprite cnt06;             // 表示させるスプライト
    public Sprite cnt07;             // 表示させるスプライト
    public Sprite cnt08;             // 表示させるスプライト
    public Sprite cnt09;             // 表示させるスプライト

    /// <summary>
    /// The red set replaces the normal set while the warning is active, and uses the same
    /// digit-to-sprite rule.
    /// </summary>
    public Sprite red_cnt00;             // 表示させるスプライト
    public Sprite red_cnt01;             // 表示させるスプライト
    public Sprite red_cnt02;             // 表示させるスプライト
    public Sprite red_cnt03;             // 表示させるスプライト
    public Sprite red_cnt04;             // 表示させるスプライト
    public Sprite red_cnt05;             // 表示させるスプライト
    public Sprite red_cnt06;             // 表示させるスプライト
    public Sprite red_cnt07;             // 表示させるスプライト
    public Sprite red_cnt08;             // 表示させるスプライト
    public Sprite red_cnt09;             // 表示させるスプライト

    private float second_disp;
    public AudioSource alart_sound;
    /// <summary>
    /// 1 while the warning sound plays; it also makes func_TimeDisp draw red digits.
    /// </summary>
    private int alart_flg;

    void Start()
    {
    	// ゲームオブジェを使用する
        obj_cnt04 = GameObject.Find ("time04").gameObject;
        img_cnt04 = obj_cnt04.GetComponent<Image> ();
        obj_cnt03 = GameObject.Find ("time03").gameObject;
        img_cnt03 = obj_cnt03.GetComponent<Image> ();
        obj_cnt02 = GameObject.Find ("time02").gameObject;
        img_cnt02 = obj_cnt02.GetComponent<Image> ();
        obj_cnt01 = GameObject.Find ("time01").gameObject;
        img_cnt01 = obj_cnt01.GetComponent<Image> ();

    	// Limits fall by 5 seconds every two stages, from 45 on stages 1 and 2 down to 25 on stage
    	// 9. Any other stage value leaves Inisial.all_time unchanged; it starts at 30 and the
    	// results screen sets it back to 30.
    	switch(Inisial.stage){
			case 1:
				Inisial.all_time = 45.0f;
				break;
			case 2:
				Inisial.all_time = 45.0f;
				break;
			case 3:
				Inisial.all_time = 40.0f;
				break;
			case 4:
				Inisial.all_time = 40.0f;
				break;
			case 5:
				Inisial.all_time = 35.0f;
				break;
			case 6:
				Inisial.all_time = 35.0f;
				break;
			case 7:
				Inisial.all_time = 30.0f;
				break;
			case 8:
				Inisial.all_time = 30.0f;
				break;
			case 9:
				Inisial.all_time = 25.0f;
				break;
		}

		// Inisial.second is the running time left, which Update counts down, while all_time keeps
		// the full limit.
		Inisial.second = Inisial.all_time;
    	//カウントダウン表示用の変数に格納
    	second_disp = Inisial.second;

    	// 不要なアセットの解放
		Resources.UnloadUnusedAssets();

		// Multiplying by 100 turns seconds into hundredths so each digit can be split off with
		// integer division; 45 seconds becomes 4500, drawn as 45 00.
		second_disp = Inisial.all_time * 100;
    	// カウントダウン用の分,10秒,1秒を表示させる処理を実行
    	func_TimeDisp();
    }

    // Update is called once per frame
    void Update()
    {
    	// The clock is frozen during the opening countdown and whenever Inisial.pause_flg is 1,
    	// which the effect button sets.
    	if(Inisial.countdown == 0){
	    	if(Inisial.pause_flg != 1){
	    		Inisial.second = Inisial.second - Time.deltaTime;
		    	second_disp = Inisial.second * 100;
		    	func_TimeDisp();

		    	// The warning starts once on crossing 10 seconds; the flag stops it from
		    	// restarting every frame.
		    	if(Inisial.second <= 10.0f && alart_flg != 1){
		    		alart_sound.Play();
		    		alart_flg = 1;
		    	}
		    	// If the time left is above 10 seconds while the warning is on, the sound stops
		    	// and the digits return to the normal colour on the next redraw.
		    	if(Inisial.second > 10.0f && alart_flg == 1){
		    		alart_sound.Stop();
		    		alart_flg = 0;
		    	}
		    	// At zero, Inisial.over_flg is set to 1, which the results scene reads to take its
		    	// game-over branch, and then that scene is loaded.
		    	if(Inisial.second <= 0.0f){
		    		Inisial.over_flg = 1;
    				//制限時間が終わったらゲームオーバーシーンに飛ぶ
					SceneManager.LoadScene("gameover");

			    	// 不要なアセットの解放
					Resources.UnloadUnusedAssets();
				    System.GC.Collect();
		    	}
		    }
		}
    }

    public void func_TimeDisp(){
    	//文字列と数値を分割して格納するための変数
    	int disp_04 = (int)second_disp/1000;
    	int disp_03 = (int)(second_disp%1000)/100;
    	int disp_02 = (int)(second_disp%100)/10;
    	int disp_01 = (int)second_disp%10;

    	// The same four digits are drawn from the normal or the red sprite set, chosen by
    	// alart_flg.
    	if(alart_flg != 1){
	    	//それぞれの桁を表示
	    	switch(disp_04){
		        case 0:
		            img_cnt04.sprite = cnt00;
		        break;
		        case 1:
		            img_cnt04.sprite = cnt01;
		        break;
		        case 2:
		            img_cnt04.sprite = cnt02;
		        break;
		        case 3:
		            img_cnt04.sprite = cnt03;
		        break;
		        case 4:
		            img_cnt04.sprite = cnt04;
		        break;
		        case 5:
		            img_cnt04.sprite = cnt05;
		        break;
		        case 6:
		            img_cnt04.sprite = cnt06;
		        break;
		        case 7:
		            img_cnt04.sprite = cnt07;
		        break;
		        case 8:
		            img_cnt04.sprite = cnt08;
		        break;
		        case 9:
		            img_cnt04.sprite = cnt09;
		        break;
		        // Catches any digit outside 0 to 9 and draws it as zero. A negative digit appears
		        // on the last frame once time drops just below zero: -0.01 s gives second_disp -1,
		        // and so disp_01 is -1.
		        default:
		            img_cnt04.sprite = cnt00;
		        break;
		    }
	    	switch(disp_03){
		        case 0:
		            img_cnt03.sprite = cnt00;
		        break;
		        case 1:
		            img_cnt03.sprite = cnt01;
		        break;
		        case 2:
		            img_cnt03.sprite = cnt02;
		        break;
		        case 3:
		            img_cnt03.sprite = cnt03;
		        break;
		        case 4:
		            img_cnt03.sprite = cnt04;
		        break;
		        case 5:
		            img_cnt03.sprite = cnt05;
		        break;
		        case 6:
		            img_cnt03.sprite = cnt06;
		        break;
		        case 7:
		            img_cnt03.sprite = cnt07;
		        break;
		        case 8:
		            img_cnt03.sprite = cnt08;
		        break;
		        case 9:
		            img_cnt03.sprite = cnt09;
		        break;
		        default:
		            img_cnt03.sprite = cnt00;
		        break;
		    }
	    	switch(disp_02){
		        case 0:
		            img_cnt02.sprite = cnt00;
		        break;
		        case 1:
		            img_cnt02.sprite = cnt01;
		        break;
		        case 2:
		            img_cnt02.sprite = cnt02;
		        break;
		        case 3:
		            img_cnt02.sprite = cnt03;
		        break;
		        case 4:
		            img_cnt02.sprite = cnt04;
		        break;
		        case 5:
		            img_cnt02.sprite = cnt05;
		        break;
		        case 6:
		            img_cnt02.sprite = cnt06;
		        break;
		        case 7:
		            img_cnt02.sprite = cnt07;
		        break;
		        case 8:
		            img_cnt02.sprite = cnt08;
		        break;
		        case 9:
		            img_cnt02.sprite = cnt09;
		        break;
		        default:
		            img_cnt02.sprite = cnt00;
		        break;
		    }
	    	switch(disp_01){
		        case 0:
		            img_cnt01.sprite = cnt00;
		        break;
		        case 1:
		            img_cnt01.sprite = cnt01;
		        break;
		        case 2:
		            img_cnt01.sprite = cnt02;
		        break;
		        case 3:
		            img_cnt01.sprite = cnt03;
		        break;
		        case 4:
		            img_cnt01.sprite = cnt04;
		        break;
		        case 5:
		            img_cnt01.sprite = cnt05;
		        break;
		        case 6:
		            img_cnt01.sprite = cnt06;
		        break;
		        case 7:
		            img_cnt01.sprite = cnt07;
		        break;
		        case 8:
		            img_cnt01.sprite = cnt08;
		        break;
		        case 9:
		            img_cnt01.sprite = cnt09;
		        break;
		        default:
		            img_cnt01.sprite = cnt00;
		        break;
		    }
		}else{
	    	//それぞれの桁を赤くして表示
	    	switch(disp_04){
		        case 0:
		            img_cnt04.sprite = red_cnt00;
		        break;
		        case 1:
		            img_cnt04.sprite = red_cnt01;
		        break;
		        case 2:
		            img_cnt04.sprite = red_cnt02;
		        break;
		        case 3:
		            img_cnt04.sprite = red_cnt03;
		        break;
		        case 4:
		            img_cnt04.sprite = red_cnt04;
		        break;
		        case 5:
		            img_cnt04.sprite = red_cnt05;
		        break;
		        case 6:
		            img_cnt04.sprite = red_cnt06;
		        break;
		        case 7:
		            img_cnt04.sprite = red_cnt07;
		        break;
		        case 8:
		            img_cnt04.sprite = red_cnt08;
		        break;
		        case 9:
		            img_cnt04.sprite = red_cnt09;
		        break;
		        // Same fallback for the red set, so a negative or out-of-range digit is drawn as a
		        // red zero.
		        default:
		            img_cnt04.sprite = red_cnt00;
		        break;
		    }
	    	switch(disp_03){
		        case 0:
		            img_cnt03.sprite = red_cnt00;
		        break;
		        case 1:
		            img_cnt03.sprite = red_cnt01;
		        break;
		        case 2:
		            img_cnt03.sprite = red_cnt02;
		        break;
		        case 3:
		            img_cnt03.sprite = red_cnt03;
		        break;
		        case 4:
		            img_cnt03.sprite = red_cnt04;
		        break;
		        case 5:
		            img_cnt03.sprite = red_cnt05;
		        break;
		        case 6:
		            img_cnt03.sprite = red_cnt06;
		        break;
		        case 7:
		            img_cnt03.sprite = red_cnt07;
		        break;
		        case 8:
		            img_cnt03.sprite = red_cnt08;
		        break;
		        case 9:
		            img_cnt03.sprite = red_cnt09;
		        break;
		        default:
		            img_cnt03.sprite = red_cnt00;
		        break;
		    }
	    	switch(disp_02){
		        case 0:
		            img_cnt02.sprite = red_cnt00;
		        break;
		        case 1:
		            img_cnt02.sprite = red_cnt01;
		        break;
		        case 2:
		            img_cnt02.sprite = red_cnt02;
		        break;
		        case 3:
		            img_cnt02.sprite = red_cnt03;
		        break;
		        case 4:
		            img_cnt02.sprite = red_cnt04;
		        break;
		        case 5:
		            img_cnt02.sprite = red_cnt05;
		        break;
		        case 6:
		            img_cnt02.sprite = red_cnt06;
		        break;
		        case 7:
		            img_cnt02.sprite = red_cnt07;
		        break;
		        case 8:
		            img_cnt02.sprite = red_cnt08;
		        break;
		        case 9:
		            img_cnt02.sprite = red_cnt09;
		        break;
		        default:
		            img_cnt02.sprite = red_cnt00;
		        break;
		    }
	    	switch(disp_01){
		        case 0:
		            img_cnt01.sprite = red_cnt00;
		        break;
		        case 1:
		            img_cnt01.sprite = red_cnt01;
		        break;
		        case 2:
		            img_cnt01.sprite = red_cnt02;
		        break;
		        case 3:
		            img_cnt01.sprite = red_cnt03;
		        break;
		        case 4:
		            img_cnt01.sprite = red_cnt04;
		        break;
		        case 5:
		            img_cnt01.sprite = red_cnt05;
		        break;
		        case 6:
		            img_cnt01.sprite = red_cnt06;
		        break;
		        case 7:
		            img_cnt01.sprite = red_cnt07;
		        break;
		        case 8:
		            img_cnt01.sprite = red_cnt08;
		        break;
		        case 9:
		            img_cnt01.sprite = red_cnt09;
		        break;
		        default:
		            img_cnt01.sprite = red_cnt00;
		        break;
		    }
		}

    }
}
