using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Overretry_btn : MonoBehaviour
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
        	SceneManager.LoadScene("stage_sel");
      	}
    }

    // ゲームシーンへ移行する処理
    public void SceneLoad()
    {
    	btn_sound.Play();

    	second  = 0.0f;
        start_flg = 1;
    }
}
