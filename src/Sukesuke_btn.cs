/*
 * Drives the button that pauses play for a limited effect and refills its uses through a rewarded
 * video ad. An allowed tap sets the shared pause and in-use flags in Inisial, clears any half-made
 * panel selection, swaps the music for the effect sound and sets an Animator flag. Uses are
 * counted in Inisial.sukesuke_cnt, and once they run out a further tap shows the video. The reward
 * callback unpauses play, resets the count and restores the normal button art, and ad handlers are
 * added in Start and removed in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

using GoogleMobileAds.Api; //広告を使用する場合に必要

public class Sukesuke_btn : MonoBehaviour
{
	public GameObject kusoboy;
	public Animator kusoboy_anim;
	
	private GameObject obj_rewardalart;
	private GameObject obj_sukesuke_btn;
	private GameObject obj_sukesuke_msg;
	private Image img_sukesuke_btn;
	private Image img_sukesuke_msg;

	public Sprite sukesuke_btn_reward;
	public Sprite sukesuke_msg_reward;
	public Sprite sukesuke_btn_normal;
	public Sprite sukesuke_msg_normal;

	public AudioSource bgm_sound;
	public AudioSource last_sound;
	public AudioSource suke_sound;

	public float second;

	private RewardBasedVideoAd rewardBasedVideo;

    void Awake (){
        
    }

    void Start()
    {
    	// The Inspector Animator is replaced by the one on kusoboy, so that object needs an
    	// Animator with a "suke_flg" bool parameter.
    	kusoboy_anim = kusoboy.GetComponent<Animator>();
    	obj_rewardalart = GameObject.Find ("reward_alart").gameObject;
    	obj_sukesuke_btn = GameObject.Find ("sukesuke_btn").gameObject;
    	img_sukesuke_btn = obj_sukesuke_btn.GetComponent<Image> ();

    	obj_sukesuke_msg = GameObject.Find ("sukesuke").gameObject;
    	img_sukesuke_msg = obj_sukesuke_msg.GetComponent<Image> ();

    	// The notice starts hidden and is shown only when a tap finds no loaded video.
    	obj_rewardalart.SetActive (false);

        // RewardBasedVideoAd.Instance is one shared object, so handlers added here stay attached
        // to it until OnDestroy removes them.
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
        this.RequestRewardBasedVideo();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //シーンを離れたら広告のイベントを解除する
    void OnDestroy()
    {
        rewardBasedVideo.OnAdFailedToLoad -= this.HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdRewarded -= this.HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed -= this.HandleRewardBasedVideoClosed;
    }

    public void SukeSuke_Tap(){
    	//おどすとメッセージ送りが重なるのを防止するためのif文
        if(Inisial.sukesuke_cnt <= 2 && Inisial.countdown == 0 && Inisial.pause_flg != 1 && Inisial.sukesuke_flg != 1){
	    	// おどすを適応済みの場合は1にする
	        Inisial.sukesuke_flg = 1;
	        Inisial.pause_flg = 1;
	        //残りおどす回数をカウントする
	        Inisial.sukesuke_cnt++;

	        // 選択していたパネルをクリア処理
	        Inisial.sel_pic01 = 0;
	        Inisial.sel_pic02 = 0;
	        Inisial.sel_panel01 = 0;
	        Inisial.sel_panel02 = 0;
	        Inisial.select_flg =0;

	        // 音を止める
	        if(Inisial.stage >= 9){
	        	last_sound.Stop();
	        }else {
	    		bgm_sound.Stop();
	    	}
	    	//おどすサウンド
	    	suke_sound.Play();
	    	//おしりふりふり
            kusoboy_anim.SetBool("suke_flg",true);

	        //残りおどす回数が２回の場合は、ボタンと広告を広告用にセットする
	        if(Inisial.sukesuke_cnt >= 3){
	    		img_sukesuke_btn.sprite = sukesuke_btn_reward;
	    		img_sukesuke_msg.sprite = sukesuke_msg_reward;
	    	}
	    }
	    //残りおどす回数が0回の場合は、広告を表示する
	    else if(Inisial.sukesuke_cnt >=3){
	    	Inisial.pause_flg = 1;
	    	if(rewardBasedVideo.IsLoaded() && rewardBasedVideo != null) {
	    		rewardBasedVideo.Show();
	    	}
	    	else{
				// With no video loaded, the notice is shown and a new load is started, so a later
				// tap may find one ready.
				obj_rewardalart.SetActive (true);
	    		RequestRewardBasedVideo();
	    	}
	    }
    }

    private void RequestRewardBasedVideo(){	// 動画広告をリクエスト
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    public void HandleRewardBasedVideoLoaded(object sender, System.EventArgs args) {
        
    }

    //広告のロードに失敗したときに呼ばれる
    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args) {
             
    }

    //広告が閉じた時に呼ばれます
    public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args) {
        // Runs whether or not the video paid out, so closing the ad early still unpauses play.
        Inisial.pause_flg = 0;
    }

    private void HandleRewardBasedVideoRewardedClosed(object sender, System.EventArgs args) {
        RequestRewardBasedVideo();
    }

    //広告を最後まで見たら呼ばれます
    private void HandleRewardBasedVideoRewarded(object sender, Reward args) {
    	Inisial.pause_flg = 0;
    	Inisial.sukesuke_cnt = 1;
    	img_sukesuke_btn.sprite = sukesuke_btn_normal;
	    img_sukesuke_msg.sprite = sukesuke_msg_normal;
        RequestRewardBasedVideo();
    }
}
