using UnityEngine;

public class okng_disp : MonoBehaviour
{
    public GameObject ok_disp;
    public GameObject ng_disp;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Disp_End()
    {
        ok_disp.SetActive(false);
        ng_disp.SetActive(false);
    }
}
