using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Stage_Move : MonoBehaviour
{
	public AudioSource btn_sound;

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

        if(second >= 00.5f && start_flg == 1){
        	SceneManager.LoadScene("game");
          	// 不要なアセットの解放
			Resources.UnloadUnusedAssets();
		    System.GC.Collect();
      	}
    }

    // ゲームシーンへ移行する処理
    public void SceneLoad(int stage)
    {
    	if(stage <= Inisial.stage){
			Inisial.stage = stage;
    		btn_sound.Play();

	    	second  = 0.0f;
	        start_flg = 1;
	    }
    }
}
