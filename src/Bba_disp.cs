/*
 * Shows one object per stage. At startup it reads the shared Inisial.stage value and activates the
 * matching one of nine assigned objects. Nothing is deactivated here, so the others keep whatever
 * active state they start with.
 */
using UnityEngine;

public class Bba_disp : MonoBehaviour
{

    public GameObject bba01;
    public GameObject bba02;
    public GameObject bba03;
    public GameObject bba04;
    public GameObject bba05;
    public GameObject bba06;
    public GameObject bba07;
    public GameObject bba08;
    public GameObject bba09;

    // Use this for initialization
    void Start()
    {
        // Stages 1 to 9 map to bba01 to bba09. Any other value, such as 0 or 12, falls back to
        // bba01.
        switch(Inisial.stage)
        {
            case 1:
                bba01.SetActive(true);break;
            case 2:
                bba02.SetActive(true); break;
            case 3:
                bba03.SetActive(true); break;
            case 4:
                bba04.SetActive(true); break;
            case 5:
                bba05.SetActive(true); break;
            case 6:
                bba06.SetActive(true); break;
            case 7:
                bba07.SetActive(true); break;
            case 8:
                bba08.SetActive(true); break;
            case 9:
                bba09.SetActive(true); break;
            default:
                bba01.SetActive(true); break;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
