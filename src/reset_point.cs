/*
 * Hides the reset_confirm panel at start, then shows it again half a second after Reset_Tap plays
 * the button sound; a repeated tap restarts the wait.
 */
using UnityEngine;

public class reset_point : MonoBehaviour
{
    public GameObject obj_resetpoint;
    public AudioSource btn_sound;

    int start_flg = 0;                  // シーン切り替え操作判定

    float second = 0.0f;                // 経過時間

    // Use this for initialization
    void Start()
    {
        // The panel is found while it is still active, then deactivated, so it starts hidden.
        obj_resetpoint = GameObject.Find("reset_confirm").gameObject;
        obj_resetpoint.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        second += Time.deltaTime;

        if (second >= 0.5f && start_flg == 1)
        {
            obj_resetpoint.SetActive(true);
            start_flg = 0;
        }
    }
    public void Reset_Tap()
    {
        btn_sound.Play();
        second = 0.0f;
        start_flg = 1;
    }
}
