/*
 * Resets progress half a second after Yes_Tap: stage 1 and score 0 are written to both Inisial and
 * PlayerPrefs, and the reset confirmation panel is hidden.
 */
using UnityEngine;

public class yes_btn : MonoBehaviour
{
    public GameObject obj_resetpoint;
    public AudioSource btn_sound;

    int start_flg = 0;                  // シーン切り替え操作判定

    float second = 0.0f;                // 経過時間

    // Use this for initialization
    void Start()
    {
        obj_resetpoint = GameObject.Find("reset_confirm").gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        second += Time.deltaTime;

        if (second >= 0.5f && start_flg == 1)
        {
            Inisial.stage = 1;
            Inisial.score = 0;
            // PlayerPrefs is written as well, so start_btn later reads the reset values instead of
            // the old save.
            PlayerPrefs.SetInt("stage", Inisial.stage);
            PlayerPrefs.SetInt("score", Inisial.score);

            obj_resetpoint.SetActive(false);
            start_flg = 0;
        }
    }
    public void Yes_Tap()
    {
        btn_sound.Play();
        second = 0.0f;
        start_flg = 1;
    }
}
