/*
 * Hides the reward alert and resets the shared pause flag when Reward_Yes is invoked.
 */
using UnityEngine;

public class reward_yes : MonoBehaviour
{
    public GameObject obj_rewardalart;

    void Start ()
    {
        // Find only sees active objects, so the alert must start active.
        obj_rewardalart = GameObject.Find("reward_alart").gameObject;
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Reward_Yes()
    {
        Inisial.pause_flg = 0;
        obj_rewardalart.SetActive(false);
    }
}
