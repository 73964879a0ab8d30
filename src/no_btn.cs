/*
 * Closes the reset confirmation panel half a second after the No button is tapped, once the button
 * sound has started; a repeated tap restarts the wait.
 */
using UnityEngine;

public class no_btn : MonoBehaviour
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

        // Runs once per tap, because clearing start_flg stops further SetActive calls.
        if (second >= 0.5f && start_flg == 1)
        {
            obj_resetpoint.SetActive(false);
            start_flg = 0;
        }
    }
    public void No_Tap()
    {
        btn_sound.Play();
        second = 0.0f;
        start_flg = 1;
    }
}
