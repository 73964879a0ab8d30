/*
 * Runs a three-step visual countdown on the shared Inisial.countdown value. Start sets it to 4 and
 * hides the "countdown" image. Update adds up frame time, and each time a full second has built up
 * it decrements the counter and shows cnt03, cnt02 and then cnt01. The sound plays once, at 3. At
 * 0 the image is hidden and Update stops doing anything.
 */
using UnityEngine;
using UnityEngine.UI;

public class Countdown : MonoBehaviour
{
    public float second;
    public AudioSource count_sound;
    public GameObject obj_countdown;
    Image img_countdown;
    public Sprite cnt01;
    public Sprite cnt02;
    public Sprite cnt03;

    // Use this for initialization
    void Start()
    {
        // Starting at 4 means the first tick, after one second, lands on 3 and shows the image.
        Inisial.countdown = 4;
        // GameObject.Find only finds active objects, so the image must be active when the scene
        // loads; it is hidden right after.
        obj_countdown = GameObject.Find("countdown").gameObject;
        img_countdown = obj_countdown.GetComponent<Image>();
        obj_countdown.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Inisial.countdown > 0)
        {
            second += Time.deltaTime;
            if (second >= 1)
            {
                // Each branch resets second to 0 and drops any excess. For example, 1.02 s of time
                // ticks 4 to 3 and restarts from 0, not 0.02.
                Inisial.countdown--;
                if (Inisial.countdown == 3)
                {
                    obj_countdown.SetActive(true);
                    count_sound.Play();
                    img_countdown.sprite = cnt03;
                    second = 0;
                }
                else if (Inisial.countdown == 2)
                {
                    img_countdown.sprite = cnt02;
                    second = 0;
                }
                else if (Inisial.countdown == 1)
                {
                    img_countdown.sprite = cnt01;
                    second = 0;
                }
                else if (Inisial.countdown == 0)
                {
                    second = 0;
                    obj_countdown.SetActive(false);
                }
            }
        }
    }
}
