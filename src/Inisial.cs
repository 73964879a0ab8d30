using UnityEngine;

public class Inisial : MonoBehaviour
{
    public static int stage;                    //全部クリアしたら格納
    public static int clear_stage;              //全部クリアしたら格納
	public static int score;
	public static int explain;

	public static float all_time = 30.0f;          //制限時間格納用変数
	public static float second = 0.0f;             //制限時間最大値変数(仮に30秒)
	public static int countdown = 4;		    // 初期カウントダウン用変数
	public static int sukesuke_cnt = 1;		    // 演出回数用変数
	public static int pause_flg;				// ゲーム画面一時停止用変数
	public static int sukesuke_flg;				// 演出使用時使用不可用
	public static int ng_flg;					// 不正解時画面フラッシュ用
	public static int ok_flg;					// 正解時画面フラッシュ用
	public static int over_flg;					// オーバー画面振り分け用変数

	// どの番号のパネルにあるIMGを選択したか判断する変数
	public static int select_flg = 0;		    // パネル選択数(一枚目選択なら１二枚目選択なら2)
	public static int sel_pic01 = 0;		    // 1枚目に選択したパネルからIMG番号を格納
	public static int sel_pic02 = 0;		    // 2枚目に選択したパネルからIMG番号を格納
    public static int sel_panel01 = 0;		    // 1枚目に選択したパネル番号を格納
    public static int sel_panel02 = 0;		    // 2枚目に選択したパネル番号を格納
    public static int del_panel;                // 消したパネル数格納用

    // 位置配列
	public static int[] panel_array = {1,2,3,4,5,6,7,8,9,10,
									1,2,3,4,5,6,7,8,9,10};

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
