/*
 * On tap, restores saved progress from PlayerPrefs into Inisial, then loads stage_sel half a
 * second later, once the button sound has started.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class start_btn : MonoBehaviour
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

        if (second >= 0.5f && start_flg == 1)
        {
            SceneManager.LoadScene("stage_sel");

            Resources.UnloadUnusedAssets();

            System.GC.Collect();
        }
    }
    public void SceneLoad()
    {
        // GetInt returns 0 for a missing key, so a first run gives stage 0, which is raised to 1
        // below, and a score of 0.
        Inisial.stage = PlayerPrefs.GetInt("stage");
        if (Inisial.stage <= 0)
        {
            Inisial.stage = 1;
        }
        Inisial.score = PlayerPrefs.GetInt("score");

        btn_sound.Play();
        second = 0.0f;
        start_flg = 1;
    }
}
