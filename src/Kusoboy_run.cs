/*
 * Moves the kusoboy object back and forth along x between roughly -2.1 and -1.1, 0.03 units per
 * frame, while Inisial.pause_flg is not 1. While Inisial.ng_flg is 1 it sets the animator's
 * ng_flg, and Anim_end clears both, just like Bba_run.
 */
using UnityEngine;

public class Kusoboy_run : MonoBehaviour
{
    public GameObject kusoboy;
    public Animator kusoboy_anim;
    /// <summary>
    /// 1 means moving right and 0 means moving left. It defaults to 0, so it starts moving left.
    /// </summary>
    int direct_flg;

    // Use this for initialization
    void Start()
    {
        kusoboy_anim = kusoboy.GetComponent<Animator>();

    }

    // Update is called once per frame
    void Update()
    {
        if (Inisial.pause_flg != 1)
        {
            Vector2 pos = kusoboy.transform.position;
            // At x = -1.09 with direct_flg 1, this test fails and direct_flg becomes 0, so the
            // block below steps left to -1.12 in the same frame.
            if ((pos.x <= -1.1f) && (direct_flg == 1))
            {
                pos.x = pos.x + 0.03f;
                kusoboy.transform.position = pos;
            }
            else
            {
                direct_flg = 0;
            }

            if ((pos.x >= -2.1f) && (direct_flg == 0))
            {
                pos.x = pos.x - 0.03f;
                kusoboy.transform.position = pos;
            }
            else
            {
                direct_flg = 1;
            }
            if (Inisial.ng_flg == 1)
            {
                kusoboy_anim.SetBool("ng_flg",true);
            }
        }
    }
    /// <summary>
    /// Clears the shared flag too; otherwise the next Update would set ng_flg again.
    /// </summary>
    public void Anim_end()
    {
        Inisial.ng_flg = 0;
        kusoboy_anim.SetBool("ng_flg", false);
    }
}
