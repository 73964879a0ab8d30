/*
 * Sets up the results screen for a cleared stage or a game over, chosen by Inisial.over_flg. On a
 * clear it shows the stage image, hides the buttons that don't apply, plays the clear sounds and
 * saves the stage value, capped at 9, to PlayerPrefs. On a game over it hides the clear items and,
 * with even odds, arms an interstitial ad. In both cases it then resets the shared per-run state
 * in Inisial. The ad is requested in Awake, before Start; Update polls it while armed, and
 * OnDestroy destroys it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using GoogleMobileAds.Api; //広告を使用する場合に必要

public class over_disp : MonoBehaviour
{
    public GameObject gameclear;
    public GameObject allclear;
    public GameObject gameover;



    public GameObject clear_stage;     // ゲームオブジェ格納用
    private SpriteRenderer img_stage;  // スプライト格納用

    public Sprite spr_stage01;  // 表示させるスプライト
    public Sprite spr_stage02;  // 表示させるスプライト
    public Sprite spr_stage03;  // 表示させるスプライト
    public Sprite spr_stage04;  // 表示させるスプライト
    public Sprite spr_stage05;  // 表示させるスプライト
    public Sprite spr_stage06;  // 表示させるスプライト
    public Sprite spr_stage07;  // 表示させるスプライト
    public Sprite spr_stage08;  // 表示させるスプライト
    public Sprite spr_stage09;  // 表示させるスプライト

    

    public GameObject obj_over_home;		// ゲームオブジェ格納用
    public GameObject obj_clear_home;		// ゲームオブジェ格納用
    public GameObject obj_over_retry;		// ゲームオブジェ格納用
    public GameObject obj_over_next;		// ゲームオブジェ格納用

	public AudioSource gameclear_sound;
	public AudioSource allclear_sound;
	public AudioSource toilet_sound;
	public AudioSource gameover_sound;
	public AudioSource overscream_sound;

	private float inter_second = 0.0f;
    private InterstitialAd interstitial;
    private int disp_flg = 0;					// 広告表示フラグ
    /// <summary>
    /// Counts checks that found the ad not yet loaded; once it reaches 3, Update stops checking.
    /// </summary>
    private int retry_cnt = 0;					// 広告が表示されるまでの再試行回数

    void Awake (){
        this.RequestInterstitial();
    }

    void Start()
    {
    	//オブジェクトを取得  
        obj_over_home = GameObject.Find ("home_btn").gameObject;
        obj_clear_home = GameObject.Find ("home_btn02").gameObject;
        obj_over_retry = GameObject.Find ("retry_btn").gameObject;
        obj_over_next = GameObject.Find ("next_btn").gameObject;

        img_stage = clear_stage.GetComponent<SpriteRenderer>();

        // ゲームオーバーではない場合処理
        if(Inisial.over_flg == 0){
			// The switch uses the stage number minus one, so Inisial.stage 3 shows spr_stage02 and
			// 10 shows spr_stage09. A value of 1 or below, or 11 or above, shows the first image.
			switch(Inisial.stage - 1){
	        case 1:
	        	img_stage.sprite = spr_stage01;
	        	break;
	        case 2:
	        	img_stage.sprite = spr_stage02;
	        	break;
	        case 3:
	        	img_stage.sprite = spr_stage03;
	        	break;
	        case 4:
	        	img_stage.sprite = spr_stage04;
	        	break;
	        case 5:
	        	img_stage.sprite = spr_stage05;
	        	break;
	        case 6:
	        	img_stage.sprite = spr_stage06;
	        	break;
	        case 7:
	        	img_stage.sprite = spr_stage07;
	        	break;
	        case 8:
	        	img_stage.sprite = spr_stage08;
	        	break;
	        case 9:
	        	img_stage.sprite = spr_stage09;
	        	break;
	        default:
	        	img_stage.sprite = spr_stage01;
	        	break;
	        }

        	// 9 or below is a normal clear that keeps home_btn and next_btn. 10 or more shows the
        	// all-clear panel with only home_btn02.
        	if(Inisial.stage <= 9){
				obj_over_retry.SetActive (false);
				obj_clear_home.SetActive (false);
		        
				gameclear_sound.Play();
				toilet_sound.Play();

				gameclear.SetActive (true);
			}else{
				obj_over_retry.SetActive (false);
				obj_over_home.SetActive (false);
				obj_over_next.SetActive (false);
		        
				allclear_sound.Play();
				toilet_sound.Play();
				allclear.SetActive (true);
			}

			// 全部クリアしたら最終ステージを格納
			if(Inisial.stage >= 10){
				Inisial.stage = 9;
			}
			PlayerPrefs.SetInt("stage", Inisial.stage);
    	}
    	// ゲームオーバーの場合処理
    	else{
	        // Random.Range with int bounds excludes the upper bound, so this returns 0 or 1 and
	        // arms the ad on about half of game overs.
	        if (Random.Range(0, 2) == 0){
	        	disp_flg = 1;
	        }
	        clear_stage.SetActive (false);
			obj_clear_home.SetActive (false);
			obj_over_next.SetActive (false);

    		gameover_sound.Play();
    		overscream_sound.Play();
    		gameover.SetActive (true);
    	}

		// Resets the limit and the per-run counters and flags so the next run starts clean,
		// whichever branch ran above.
		Inisial.all_time = 30.0f;
    	Inisial.sukesuke_cnt = 1;
    	Inisial.del_panel = 0;
   
	    // 選択していたパネルをクリア処理
	    Inisial.select_flg = 0;
	    Inisial.pause_flg = 0;
	    Inisial.sukesuke_flg = 0;
	    Inisial.sel_pic01 = 0;
	    Inisial.sel_pic02 = 0;
	    Inisial.sel_panel01 = 0;
	    Inisial.sel_panel02 = 0;
	    Inisial.select_flg = 0;
	    Inisial.ok_flg = 0;
    }

    // Update is called once per frame
    void Update()
    {
    	if(disp_flg == 1){
	    	inter_second  = inter_second + Time.deltaTime;
	    	// The ad is checked every 2 seconds. After three checks that find it unloaded, about 6
	    	// seconds, retry_cnt reaches 3 and polling stops. Showing it clears disp_flg, so it
	    	// appears at most once.
	    	if(inter_second >= 2.0f && retry_cnt <= 2){
				if(interstitial.IsLoaded()) {
					interstitial.Show();
					disp_flg = 0;
				}
				else{
					retry_cnt++;
				}
				inter_second = 0.0f;
			}
		}
	}

    //シーンを離れたらインタースティシャル広告を破棄する
    void OnDestroy()
    {
        this.interstitial.Destroy();
    }

    private void RequestInterstitial()
    {
        // インタースティシャル広告をリクエスト
        string AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        this.interstitial = new InterstitialAd(AD_UNIT_ID);
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
    }
}
