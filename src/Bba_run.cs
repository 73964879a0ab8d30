/*
 * Moves the bba object back and forth along x between roughly 0.2 and 1, 0.03 units per frame,
 * while Inisial.pause_flg is not 1. It turns on the animator's ng_flg while the shared
 * Inisial.ng_flg is 1, and Anim_end clears both.
 */
using UnityEngine;

public class Bba_run : MonoBehaviour
{
    public GameObject bba;
    public Animator bba_anim;
    /// <summary>
    /// 1 means moving right and 0 means moving left. It starts at 0, so the first move is left.
    /// </summary>
    int direct_flg;

    // Use this for initialization
    void Start()
    {
        bba_anim = bba.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Inisial.pause_flg != 1)
        {
            Vector2 pos = bba.transform.position;
            // At x = 1.01 with direct_flg 1, this test fails and direct_flg becomes 0, so the
            // block below steps left to 0.98 in the same frame.
            if ((pos.x <= 1) && (direct_flg == 1))
            {
                pos.x = pos.x + 0.03f;
                bba.transform.position = pos;
            }
            else
            {
                direct_flg = 0;
            }

            if ((pos.x >= 0.2f) && (direct_flg == 0))
            {
                pos.x = pos.x - 0.03f;
                bba.transform.position = pos;
            }
            else
            {
                direct_flg = 1;
            }
            if (Inisial.ng_flg == 1)
            {
                bba_anim.SetBool("ng_flg",true);
            }
        }
    }
    /// <summary>
    /// Clears the shared flag too; otherwise the next Update would set ng_flg again.
    /// </summary>
    public void Anim_end()
    {
        Inisial.ng_flg = 0;
        bba_anim.SetBool("ng_flg", false);
    }
}
