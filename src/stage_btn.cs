/*
 * Loads the stagelist scene half a second after SceneLoad plays the button sound, then unloads
 * unused assets and runs garbage collection.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class stage_btn : MonoBehaviour
{
    public AudioSource btn_sound;
    int start_flg = 0;                  // シーン切り替え操作判定

    float second = 0.0f;                // 経過時間

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        second += Time.deltaTime;

        // start_flg is never cleared here, so this block runs on every frame until the scene
        // change takes effect.
        if (second >= 0.5f && start_flg == 1)
        {
            SceneManager.LoadScene("stagelist");

            Resources.UnloadUnusedAssets();

            System.GC.Collect();
        }
    }
    public void SceneLoad()
    {
        btn_sound.Play();
        second = 0.0f;
        start_flg = 1;
    }
}
