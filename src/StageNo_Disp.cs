/*
 * Shows the current stage number as one image: on Start it finds the scene object named "stage",
 * takes its UI Image and picks one of nine sprites by the shared Inisial.stage.
 */
using UnityEngine;
using UnityEngine.UI;

public class StageNo_Disp : MonoBehaviour
{
	public GameObject obj_stage;		
    private Image img_stage;       

    public Sprite stage01;           
    public Sprite stage02;           
    public Sprite stage03;           
    public Sprite stage04;           
    public Sprite stage05;           
    public Sprite stage06;           
    public Sprite stage07;           
    public Sprite stage08;           
    public Sprite stage09;           

    void Start()
    {
    	// ゲームオブジェを使用する
        obj_stage = GameObject.Find ("stage").gameObject;
        img_stage = obj_stage.GetComponent<Image> ();

        switch(Inisial.stage){
        case 1:
        	img_stage.sprite = stage01;
        	break;
        case 2:
        	img_stage.sprite = stage02;
        	break;
        case 3:
        	img_stage.sprite = stage03;
        	break;
        case 4:
        	img_stage.sprite = stage04;
        	break;
        case 5:
        	img_stage.sprite = stage05;
        	break;
        case 6:
        	img_stage.sprite = stage06;
        	break;
        case 7:
        	img_stage.sprite = stage07;
        	break;
        case 8:
        	img_stage.sprite = stage08;
        	break;
        case 9:
        	img_stage.sprite = stage09;
        	break;
        // Values outside 1 to 9 show the first stage's sprite.
        default:
        	img_stage.sprite = stage01;
        	break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
