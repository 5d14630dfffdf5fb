/*
 * Holds game-wide constants and static helpers for shuffling, two-digit number formatting and
 * pixel conversion. The screen size and canvas ratio are static fields that only the private
 * constructor sets, when Main is first read, so Main must be accessed before Pixel2Scale; until
 * then it multiplies by zero.
 */
using UnityEngine;

public class Brain{
    /***** 共通メソッド群 *****/
    public static int[] ShuffleArray(int[] array){
        // Makes array.Length swaps of two independently chosen indices, in place, so the caller's
        // array is changed and returned; an index may pair with itself.
        for(int i = 0; i < array.Length; i++){
            int index1 = UnityEngine.Random.Range(0, array.Length);
            int index2 = UnityEngine.Random.Range(0, array.Length);
            int tmp = array[index1];
            array[index1] = array[index2];
            array[index2] = tmp;
        }
        return array;
    }
    public static string NumToString(int num){
        string returnString;
        // Pads single digits to two characters, e.g. 7 becomes "07", while 12 stays "12".
        if(num < 10){
            returnString = "0" + num;
        }
        else{
            returnString = num.ToString();
        }
        return returnString;
    }
    public static float Pixel2Scale(float pixel){
        return pixel * ratioCanvas;
    }
    public static float Pixel2Unit(float pixel){
        // For example, 250 pixels become 2.5 units at 100 pixels per unit.
        return pixel / pixelPerUnit;
    }



    /***** シンプルクラス構造を使用する為、シングルトンの方式をとる。 *****/
    private Brain(){
        screenWidth = Screen.width;
        screenHeight = Screen.height;
        // For example, a 1080-pixel-wide screen gives 1080 / 750 = 1.44.
        ratioCanvas = screenWidth / baseCanvasSizeX; // Scale変換の際に必ず使用することになるので、最初に定数定義。
    }
    // 他からインスタンス作れない様にしている
    private static Brain instance;
    public static Brain Main{
        get{ // プロパティの宣言！
            if(instance == null){
                instance = new Brain(); // なければインスタンスを作る
            }
            return instance; // あれば返すだけ
        }
    }

    
    /***** ゲームシステムに関する定数群 *****/
    public const int id_appstore = 0; // YOUR_APP_STORE_ID
    public const string id_googleplay = "YOUR_GOOGLE_PLAY_APP_ID";
    public const int countClearStage = 15;
    public const float baseCanvasSizeX = 750;
    public const float baseCanvasSizeY = 1334;
    public const float pixelPerUnit = 100;
    public static float screenWidth;
    public static float screenHeight;
    public static float ratioCanvas;



    /***** ゲーム画面内で使用する定数群 *****/
    public const float startYPlayer = 120;
    public const float rockStartMinY = 20f;
    public const float rockStartMaxY = 24f;
    public const float interval_days_notification = 7f;
    public const float rockSpeed = 2f;
    public const float playerSpeed = 0.9f;
    public const int countFever = 6;
    public const int percentGem = 2;
    public const int countNotify = 5;
    public const int countReview = 10;

    public const int times_popupAd = 3;



}
