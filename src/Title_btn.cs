/*
 * Button handler that plays a sound, clears the shared pause, effect and panel-selection state in
 * Inisial, and loads the title scene 0.8 seconds later from Update.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Title_btn : MonoBehaviour
{
	public AudioSource btn_sound;
	public AudioSource suke_sound;

	private int start_flg;
	private float second;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    	second  = second + Time.deltaTime;

        if(second >= 00.8f && start_flg == 1){
        	SceneManager.LoadScene("title");
      	}
    }

    // ゲームシーンへ移行する処理
    public void SceneLoad()
    {
    	btn_sound.Play();

    	// second grows every frame even before a tap, so it is reset here to measure the 0.8 s
    	// delay from the tap.
    	second  = 0.0f;
        start_flg = 1;

      	suke_sound.Stop();
      	Inisial.pause_flg = 0;
      	Inisial.sukesuke_flg = 0;
      	Inisial.sukesuke_cnt = 1;
      	Inisial.del_panel = 0;

	    // 選択していたパネルをクリア処理
	    Inisial.sel_pic01 = 0;
	    Inisial.sel_pic02 = 0;
	    Inisial.sel_panel01 = 0;
	    Inisial.sel_panel02 = 0;
	    Inisial.select_flg = 0;
    }
}
