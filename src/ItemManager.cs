/*
 * Holds the game's inventory and progress as public ints. Thirty haveItem values form three tiers
 * over ten bottom-bar slots, and a set of flags records things already done in the scene. Start
 * copies saved values in from PlayerPrefs, and Save writes them all back after each change. UI
 * buttons pick a slot through the PushItemNsentaku methods, which store it in item_Flame_Set. The
 * A..._ari, Push_ItemNGet and Push_About_Item_Change methods then test that selection and the
 * flags, set a value, play a sound, save, and mostly clear the selection. Update rebuilds the
 * whole display from the ints each frame.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// A MonoBehaviour whose display is derived entirely from its int fields. Any script or UI event
/// that changes one of the public values shows up on the next Update without further calls.
/// Persisting that change still needs a call to Save.
/// </summary>
public class ItemManager : MonoBehaviour
{

    //背景にオブジェクト表示
    public GameObject Yuna_Go;
    /// <summary>
    /// Each object here is switched on and off by Update to mirror one progress flag. A ...Hiki
    /// object always follows the same flag as its base object. For example, Totte_Go and its three
    /// Hiki objects all follow totte_In.
    /// </summary>
    public GameObject YunaHiki_Go;
    public GameObject tukipanel_Go;
    public GameObject Hosi_Go;
    public GameObject Tuti_Go;
    public GameObject HosiHiki_Go;
    public GameObject Plant1_Go;
    public GameObject Plant2_Go;
    public GameObject Plant3_Go;
    public GameObject Plant4_Go;
    /// <summary>
    /// Follows water2_In rather than water_In, so the first water step leaves it hidden.
    /// </summary>
    public GameObject Water_Go;
    public GameObject Rakugaki_Go;
    public GameObject Totte_Go;
    public GameObject TotteHiki_Go;
    public GameObject TotteHiki2_Go;
    public GameObject TotteHiki3_Go;
    public GameObject Totte2_Go;
    public GameObject Totte2Hiki_Go;
    public GameObject Wine_Go;
    public GameObject WineHiki_Go;
    public GameObject Penti_Go;
    public GameObject PentiHiki_Go;
    public GameObject Fire_Go;
    public GameObject FireHiki_Go;
    public GameObject Fire2_Go;
    public GameObject Fire2Hiki_Go;
    public GameObject Yogore_Go;
    public GameObject YogoreHiki_Go;
    public GameObject YogoreHiki2_Go;
    public GameObject Tama_Go;
    public GameObject TamaHiki_Go;
    public GameObject Tama2_Go;
    public GameObject Tama2Hiki_Go;
    public GameObject Tama3_Go;
    public GameObject Tama3Hiki_Go;
    public GameObject Panel1_Go;
    public GameObject Panel1Hiki_Go;
    public GameObject Panel2_Go;
    public GameObject Panel2Hiki_Go;
    public GameObject Panel3_Go;
    public GameObject Panel3Hiki_Go;
    public GameObject Panel2_1_Go;
    public GameObject Panel2_1Hiki_Go;
    public GameObject Panel2_2_Go;
    public GameObject Panel2_2Hiki_Go;
    public GameObject Panel2_3_Go;
    public GameObject Panel2_3Hiki_Go;
    /// <summary>
    /// The only object in this group that depends on two flags: it shows only when panel2_1_In and
    /// panel2_2_In are both 1.
    /// </summary>
    public GameObject Tukipass_Go;
    /// <summary>
    /// Hibi1_Go to Hibi4_Go are switched together by hibi_In.
    /// </summary>
    public GameObject Hibi1_Go;
    public GameObject Hibi2_Go;
    public GameObject Hibi3_Go;
    public GameObject Hibi4_Go;
    //--------------↑オブジェクト

    public GameObject[] Item_Kesi = new GameObject[10];

    //1かあるなら持つ
    public int haveItem1;
    /// <summary>
    /// haveItem1-10, 11-20 and 21-30 are three tiers for bottom-bar slots 1-10, so slot k is driven
    /// by haveItem k, k+10 and k+20. For example, slot 5 uses haveItem5, haveItem15 and haveItem25.
    /// Values are 0 or 1, except haveItem1: Start also restores 2 for it, and Update compares it
    /// with 2.
    /// </summary>
    public int haveItem2;
    public int haveItem3;
    public int haveItem4;
    public int haveItem5;
    public int haveItem6;
    public int haveItem7;
    public int haveItem8;
    public int haveItem9;
    public int haveItem10;
    public int haveItem11;
    public int haveItem12;
    public int haveItem13;
    public int haveItem14;
    public int haveItem15;
    public int haveItem16;
    public int haveItem17;
    public int haveItem18;
    public int haveItem19;
    public int haveItem20;
    public int haveItem21;
    public int haveItem22;
    public int haveItem23;
    public int haveItem24;
    public int haveItem25;
    public int haveItem26;
    public int haveItem27;
    public int haveItem28;
    public int haveItem29;
    public int haveItem30;
    //--------------------↑ボタンのセーブ用

    //机が開いた1つ目
    public int tanaopen_In;
    //机が開いた2つ目
    public int tanaopen2_In;
    //鍵見つけた1つ目
    public int key_In;
    //鍵見つけた2つ目
    public int key2_In;
    //ロウソク見つけた
    public int candle_In;
    //炎見つけた1つ目
    public int fire_In;
    //炎見つけた2つ目
    public int fire2_In;
    //水見つけた1つ目
    public int water_In;
    //水見つけた2つ目
    public int water2_In;
    //よごれ見つけた1つ目
    public int yogore_In;
    //突っ見つけた1つ目
    public int totte_In;
    //突っ見つけた2つ目
    public int totte2_In;
    //球見つけた1つ目
    public int tama_In;
    //球見つけた2つ目
    public int tama2_In;
    //球見つけた3つ目
    public int tama3_In;
    //パネル見つけた1つ目
    public int panel1_In;
    //パネル見つけた2つの
    public int panel2_In;
    //パネル見つけた3つの
    public int panel3_In;
    //パネル2見つけた1つ目
    public int panel2_1_In;
    //パネル2見つけた2つ目
    public int panel2_2_In;
    //パネル2見つけた3つ目
    public int panel2_3_In;
    //落書き見つけた
    public int rakugaki_In;
    //ねじ見つけた１つ目
    public int nezi_In;
    //ねじ見つけた２つ目
    public int nezi2_In;
    //毒見つけた
    public int wine_In;
    //ペンチ１つ目
    public int penti_In;
    //紙見つけた
    public int kami_In;
    //植物見つけた1つ目
    public int Plant1_In;
    //植物見つけた2つ目
    public int Plant2_In;
    //植物見つけた3つ目
    public int Plant3_In;
    //植物見つけた4つ目
    public int Plant4_In;
    //星見つけた
    public int Hosi_In;
    //触れる口見つけた1つ目
    public int tuti_In;
    //月パネル見つけた
    public int tukipanel_In;
    //ユナ見つけた
    public int yuna_In;
    //鶴ハシ
    public int turuhasi_In;
    //服
    public int huku_In;
    //日々のパネル
    public int hibi_In;
    //--------------↑動作チェック用

    //貼り付け禁止判定
    public int NoBack_In;

    //ボタンの設定をたたくとフレームが動く
    public int item_Flame_Set = 0;

    //------------------------------------------↓アイテムの有無用アリ
    public GameObject Item1_Ari;
    /// <summary>
    /// Each Ari object is active while its haveItem value is anything but 1 and hidden once it is
    /// 1. Item4Hiki_Ari, Item11Hiki_Ari and Item20Hiki_Ari follow the same value as their base
    /// object, while Item21Hiki_Ari has a separate rule in Update.
    /// </summary>
    public GameObject Item2_Ari;
    public GameObject Item3_Ari;
    public GameObject Item4_Ari;
    public GameObject Item4Hiki_Ari;
    public GameObject Item5_Ari;
    public GameObject Item6_Ari;
    public GameObject Item7_Ari;
    public GameObject Item8_Ari;
    public GameObject Item9_Ari;
    public GameObject Item10_Ari;
    public GameObject Item11_Ari;
    public GameObject Item11Hiki_Ari;
    public GameObject Item12_Ari;
    public GameObject Item13_Ari;
    public GameObject Item14_Ari;
    public GameObject Item15_Ari;
    public GameObject Item16_Ari;
    public GameObject Item17_Ari;
    public GameObject Item18_Ari;
    public GameObject Item19_Ari;
    public GameObject Item20_Ari;
    public GameObject Item20Hiki_Ari;
    public GameObject Item21_Ari;
    public GameObject Item21Hiki_Ari;
    public GameObject Item22_Ari;
    public GameObject Item23_Ari;
    public GameObject Item24_Ari;
    public GameObject Item25_Ari;
    public GameObject Item26_Ari;
    public GameObject Item27_Ari;
    public GameObject Item28_Ari;
    public GameObject Item29_Ari;
    public GameObject Item30_Ari;
    //-------------------------------------↑アリオブジェクト

    //下のアイコン
    public GameObject Item1_Icon;
    /// <summary>
    /// Each icon's Image sprite is replaced by Update every frame from the matching itemN array. A
    /// sprite set here by another script therefore lasts at most one frame.
    /// </summary>
    public GameObject Item2_Icon;
    public GameObject Item3_Icon;
    public GameObject Item4_Icon;
    public GameObject Item5_Icon;
    public GameObject Item6_Icon;
    public GameObject Item7_Icon;
    public GameObject Item8_Icon;
    public GameObject Item9_Icon;
    public GameObject Item10_Icon;
    //パネルの点滅
    public GameObject Item_Flame;
    //説明パネル
    public GameObject Item_Panel;
    //説明のアイテムスプライト
    public GameObject About_Item;
    //戻るボタン
    public GameObject About_Item_Modori;
    //--------------------------↑オブジェクトデータ

    //取得音
    public AudioClip ItemGet;
    //鍵開けたとき
    public AudioClip unlock;
    //開けたとき
    public AudioClip open;
    //押した時１
    public AudioClip push1;
    //押したとき
    public AudioClip push2;
    //炎
    public AudioClip fire_Oto;
    //水
    public AudioClip water_Oto;
    //触れる
    public AudioClip tuti_Oto;
    //えんぴつ
    public AudioClip Enpitu_Oto;
    //よごれ
    public AudioClip yogore_Oto;
    //ワイン
    public AudioClip wine_Oto;
    //紙
    public AudioClip Kami_Oto;
    //鶴ハシ
    public AudioClip Turuhasi_Oto;

    //アイテム画像
    public Sprite[] item1 = new Sprite[5];
    /// <summary>
    /// Index 0 is the blank sprite that Update shows for an empty slot and that PushItemNsentaku
    /// compares against. Indexes 1, 2 and 3 are the tier one, two and three sprites. Index 4 is
    /// used only by slot 3 (huku_In) and slot 9 (nezi_In), and slot 3 also reuses index 3 when
    /// turuhasi_In is set.
    /// </summary>
    public Sprite[] item2 = new Sprite[5];
    public Sprite[] item3 = new Sprite[5];
    public Sprite[] item4 = new Sprite[5];
    public Sprite[] item5 = new Sprite[5];
    public Sprite[] item6 = new Sprite[5];
    public Sprite[] item7 = new Sprite[5];
    public Sprite[] item8 = new Sprite[5];
    public Sprite[] item9 = new Sprite[5];
    public Sprite[] item10 = new Sprite[5];
    //------------

    //説明文画像
    public Sprite[] about_Item = new Sprite[40];
    //-------↑スプライト

    //他のスクリプトからのデータ取得
    public GameObject conect;
    /// <summary>
    /// All three are replaced in Start by GameObject.Find, so Inspector values here are
    /// overwritten. In this class, conect is read for MoveManager's door, ring_In and Tourou4_In.
    /// </summary>
    public GameObject conect2;
    public GameObject conect3;
    //-------------------------------

    //音
    AudioSource audioSource;


    //開発用
    public void All()
    {
        //アイテム初期化
        haveItem1 = 0;
        // Zeros the thirty item values and the listed progress flags, then saves so that
        // PlayerPrefs holds zeros as well. item_Flame_Set, NoBack_In and the object references are
        // left untouched.
        haveItem2 = 0;
        haveItem3 = 0;
        haveItem4 = 0;
        haveItem5 = 0;
        haveItem6 = 0;
        haveItem7 = 0;
        haveItem8 = 0;
        haveItem9 = 0;
        haveItem10 = 0;
        haveItem11 = 0;
        haveItem12 = 0;
        haveItem13 = 0;
        haveItem14 = 0;
        haveItem15 = 0;
        haveItem16 = 0;
        haveItem17 = 0;
        haveItem18 = 0;
        haveItem19 = 0;
        haveItem20 = 0;
        haveItem21 = 0;
        haveItem22 = 0;
        haveItem23 = 0;
        haveItem24 = 0;
        haveItem25 = 0;
        haveItem26 = 0;
        haveItem27 = 0;
        haveItem28 = 0;
        haveItem29 = 0;
        haveItem30 = 0;

        //オブジェクト取得判定
        tanaopen_In = 0;
        // huku_In and turuhasi_In are reset here too, which drops slot 3's icon and description
        // back to their plain tier-one variants.
        tanaopen2_In = 0;
        key_In = 0;
        key2_In = 0;
        fire_In = 0;
        fire2_In = 0;
        water_In = 0;
        water2_In = 0;
        yogore_In = 0;
        totte_In = 0;
        totte2_In = 0;
        candle_In = 0;
        tama_In = 0;
        tama2_In = 0;
        tama3_In = 0;
        panel1_In = 0;
        panel2_In = 0;
        panel3_In = 0;
        panel2_1_In = 0;
        panel2_2_In = 0;
        panel2_3_In = 0;
        rakugaki_In = 0;
        nezi_In = 0;
        nezi2_In = 0;
        wine_In = 0;
        penti_In = 0;
        kami_In = 0;
        Plant1_In = 0;
        Plant2_In = 0;
        Plant3_In = 0;
        Plant4_In = 0;
        Hosi_In = 0;
        tuti_In = 0;
        tukipanel_In = 0;
        yuna_In = 0;
        huku_In = 0;
        turuhasi_In = 0;
        hibi_In = 0;

        // Writing the zeros matters for later loads. Start copies a stored value only when it is 1
        // (or 2 for item 1), so after this the next Start leaves every field at its serialized
        // value.
        Save();
    }


    //セーブデータ取得
    void Start()
    {
        // Each key is read with a default of 0 and copied only when it holds 1. A missing key, or
        // any other stored value, leaves the field at its serialized value. The key strings are
        // the same ones Save writes, so renaming one means changing both places.
        int KeyHaveItem1 = PlayerPrefs.GetInt("KEY_HAVEITEM1", 0);
        // haveItem1 is the only value whose second state survives a reload. A stored 2 gives
        // haveItem1 = 2, while a stored 2 under KEY_HAVEITEM2 is ignored and haveItem2 keeps its
        // default.
        if (KeyHaveItem1 == 1 || KeyHaveItem1 == 2) { haveItem1 = KeyHaveItem1; }
        int KeyHaveItem2 = PlayerPrefs.GetInt("KEY_HAVEITEM2", 0);
        if (KeyHaveItem2 == 1) { haveItem2 = 1; }
        int KeyHaveItem3 = PlayerPrefs.GetInt("KEY_HAVEITEM3", 0);
        if (KeyHaveItem3 == 1) { haveItem3 = 1; }
        int KeyHaveItem4 = PlayerPrefs.GetInt("KEY_HAVEITEM4", 0);
        if (KeyHaveItem4 == 1) { haveItem4 = 1; }
        int KeyHaveItem5 = PlayerPrefs.GetInt("KEY_HAVEITEM5", 0);
        if (KeyHaveItem5 == 1) { haveItem5 = 1; }
        int KeyHaveItem6 = PlayerPrefs.GetInt("KEY_HAVEITEM6", 0);
        if (KeyHaveItem6 == 1) { haveItem6 = 1; }
        int KeyHaveItem7 = PlayerPrefs.GetInt("KEY_HAVEITEM7", 0);
        if (KeyHaveItem7 == 1) { haveItem7 = 1; }
        int KeyHaveItem8 = PlayerPrefs.GetInt("KEY_HAVEITEM8", 0);
        if (KeyHaveItem8 == 1) { haveItem8 = 1; }
        int KeyHaveItem9 = PlayerPrefs.GetInt("KEY_HAVEITEM9", 0);
        if (KeyHaveItem9 == 1) { haveItem9 = 1; }
        int KeyHaveItem10 = PlayerPrefs.GetInt("KEY_HAVEITEM10", 0);
        if (KeyHaveItem10 == 1) { haveItem10 = 1; }
        int KeyHaveItem11 = PlayerPrefs.GetInt("KEY_HAVEITEM11", 0);
        if (KeyHaveItem11 == 1) { haveItem11 = 1; }
        int KeyHaveItem12 = PlayerPrefs.GetInt("KEY_HAVEITEM12", 0);
        if (KeyHaveItem12 == 1) { haveItem12 = 1; }
        int KeyHaveItem13 = PlayerPrefs.GetInt("KEY_HAVEITEM13", 0);
        if (KeyHaveItem13 == 1) { haveItem13 = 1; }
        int KeyHaveItem14 = PlayerPrefs.GetInt("KEY_HAVEITEM14", 0);
        if (KeyHaveItem14 == 1) { haveItem14 = 1; }
        int KeyHaveItem15 = PlayerPrefs.GetInt("KEY_HAVEITEM15", 0);
        if (KeyHaveItem15 == 1) { haveItem15 = 1; }
        int KeyHaveItem16 = PlayerPrefs.GetInt("KEY_HAVEITEM16", 0);
        if (KeyHaveItem16 == 1) { haveItem16 = 1; }
        int KeyHaveItem17 = PlayerPrefs.GetInt("KEY_HAVEITEM17", 0);
        if (KeyHaveItem17 == 1) { haveItem17 = 1; }
        int KeyHaveItem18 = PlayerPrefs.GetInt("KEY_HAVEITEM18", 0);
        if (KeyHaveItem18 == 1) { haveItem18 = 1; }
        int KeyHaveItem19 = PlayerPrefs.GetInt("KEY_HAVEITEM19", 0);
        if (KeyHaveItem19 == 1) { haveItem19 = 1; }
        int KeyHaveItem20 = PlayerPrefs.GetInt("KEY_HAVEITEM20", 0);
        if (KeyHaveItem20 == 1) { haveItem20 = 1; }
        int KeyHaveItem21 = PlayerPrefs.GetInt("KEY_HAVEITEM21", 0);
        if (KeyHaveItem21 == 1) { haveItem21 = 1; }
        int KeyHaveItem22 = PlayerPrefs.GetInt("KEY_HAVEITEM22", 0);
        if (KeyHaveItem22 == 1) { haveItem22 = 1; }
        int KeyHaveItem23 = PlayerPrefs.GetInt("KEY_HAVEITEM23", 0);
        if (KeyHaveItem23 == 1) { haveItem23 = 1; }
        int KeyHaveItem24 = PlayerPrefs.GetInt("KEY_HAVEITEM24", 0);
        if (KeyHaveItem24 == 1) { haveItem24 = 1; }
        int KeyHaveItem25 = PlayerPrefs.GetInt("KEY_HAVEITEM25", 0);
        if (KeyHaveItem25 == 1) { haveItem25 = 1; }
        int KeyHaveItem26 = PlayerPrefs.GetInt("KEY_HAVEITEM26", 0);
        if (KeyHaveItem26 == 1) { haveItem26 = 1; }
        int KeyHaveItem27 = PlayerPrefs.GetInt("KEY_HAVEITEM27", 0);
        if (KeyHaveItem27 == 1) { haveItem27 = 1; }
        int KeyHaveItem28 = PlayerPrefs.GetInt("KEY_HAVEITEM28", 0);
        if (KeyHaveItem28 == 1) { haveItem28 = 1; }
        int KeyHaveItem29 = PlayerPrefs.GetInt("KEY_HAVEITEM29", 0);
        if (KeyHaveItem29 == 1) { haveItem29 = 1; }
        int KeyHaveItem30 = PlayerPrefs.GetInt("KEY_HAVEITEM30", 0);
        if (KeyHaveItem30 == 1) { haveItem30 = 1; }
        // The progress flags follow the same rule as the items: only a stored 1 sets the flag. A
        // flag that was cleared and saved as 0, such as tukipanel_In or huku_In, therefore comes
        // back at its serialized value.
        int KeyTanaopen = PlayerPrefs.GetInt("KEY_TANAOPEN", 0);
        if (KeyTanaopen == 1) { tanaopen_In = 1; }
        int KeyTanaopen2 = PlayerPrefs.GetInt("KEY_TANAOPEN2", 0);
        if (KeyTanaopen2 == 1) { tanaopen2_In = 1; }
        int KeyKey = PlayerPrefs.GetInt("KEY_KEY", 0);
        if (KeyKey == 1) { key_In = 1; }
        int KeyKey2 = PlayerPrefs.GetInt("KEY_KEY2", 0);
        if (KeyKey2 == 1) { key2_In = 1; }
        int KeyFire = PlayerPrefs.GetInt("KEY_FIRE", 0);
        if (KeyFire == 1) { fire_In = 1; }
        int KeyFire2 = PlayerPrefs.GetInt("KEY_FIRE2", 0);
        if (KeyFire2 == 1) { fire2_In = 1; }
        int KeyWater = PlayerPrefs.GetInt("KEY_WATER", 0);
        if (KeyWater == 1) { water_In = 1; }
        int KeyWater2 = PlayerPrefs.GetInt("KEY_WATER2", 0);
        if (KeyWater2 == 1) { water2_In = 1; }
        int KeyYogore = PlayerPrefs.GetInt("KEY_YOGORE", 0);
        if (KeyYogore == 1) { yogore_In = 1; }
        int KeyTotte = PlayerPrefs.GetInt("KEY_TOTTE", 0);
        if (KeyTotte == 1) { totte_In = 1; }
        int KeyTotte2 = PlayerPrefs.GetInt("KEY_TOTTE2", 0);
        if (KeyTotte2 == 1) { totte2_In = 1; }
        int KeyCandle = PlayerPrefs.GetInt("KEY_CANDLE", 0);
        if (KeyCandle == 1) { candle_In = 1; }
        int KeyTama = PlayerPrefs.GetInt("KEY_TAMA", 0);
        if (KeyTama == 1) { tama_In = 1; }
        int KeyTama2 = PlayerPrefs.GetInt("KEY_TAMA2", 0);
        if (KeyTama2 == 1) { tama2_In = 1; }
        int KeyTama3 = PlayerPrefs.GetInt("KEY_TAMA3", 0);
        if (KeyTama3 == 1) { tama3_In = 1; }
        int KeyPanel1 = PlayerPrefs.GetInt("KEY_PANEL1", 0);
        if (KeyPanel1 == 1) { panel1_In = 1; }
        int KeyPanel2 = PlayerPrefs.GetInt("KEY_PANEL2", 0);
        if (KeyPanel2 == 1) { panel2_In = 1; }
        int KeyPanel3 = PlayerPrefs.GetInt("KEY_PANEL3", 0);
        if (KeyPanel3 == 1) { panel3_In = 1; }
        int KeyPanel2_1 = PlayerPrefs.GetInt("KEY_PANEL2_1", 0);
        if (KeyPanel2_1 == 1) { panel2_1_In = 1; }
        int KeyPanel2_2 = PlayerPrefs.GetInt("KEY_PANEL2_2", 0);
        if (KeyPanel2_2 == 1) { panel2_2_In = 1; }
        int KeyPanel2_3 = PlayerPrefs.GetInt("KEY_PANEL2_3", 0);
        if (KeyPanel2_3 == 1) { panel2_3_In = 1; }
        int KeyRakugaki = PlayerPrefs.GetInt("KEY_RAKUGAKI", 0);
        if (KeyRakugaki == 1) { rakugaki_In = 1; }
        int KeyNezi = PlayerPrefs.GetInt("KEY_NEZI", 0);
        if (KeyNezi == 1) { nezi_In = 1; }
        int KeyNezi2 = PlayerPrefs.GetInt("KEY_NEZI2", 0);
        if (KeyNezi2 == 1) { nezi2_In = 1; }
        int KeyWine = PlayerPrefs.GetInt("KEY_WINE", 0);
        if (KeyWine == 1) { wine_In = 1; }
        int KeyPenti = PlayerPrefs.GetInt("KEY_PENTI", 0);
        if (KeyPenti == 1) { penti_In = 1; }
        int KeyKami = PlayerPrefs.GetInt("KEY_KAMI", 0);
        if (KeyKami == 1) { kami_In = 1; }
        int KeyPlant1 = PlayerPrefs.GetInt("KEY_PLANT1", 0);
        if (KeyPlant1 == 1) { Plant1_In = 1; }
        int KeyPlant2 = PlayerPrefs.GetInt("KEY_PLANT2", 0);
        if (KeyPlant2 == 1) { Plant2_In = 1; }
        int KeyPlant3 = PlayerPrefs.GetInt("KEY_PLANT3", 0);
        if (KeyPlant3 == 1) { Plant3_In = 1; }
        int KeyPlant4 = PlayerPrefs.GetInt("KEY_PLANT4", 0);
        if (KeyPlant4 == 1) { Plant4_In = 1; }
        int KeyHosi = PlayerPrefs.GetInt("KEY_HOSI", 0);
        if (KeyHosi == 1) { Hosi_In = 1; }
        int KeyTuti = PlayerPrefs.GetInt("KEY_TUTI", 0);
        if (KeyTuti == 1) { tuti_In = 1; }
        int KeyTukipanel = PlayerPrefs.GetInt("KEY_TUKIPANEL", 0);
        if (KeyTukipanel == 1) { tukipanel_In = 1; }
        int KeyYuna = PlayerPrefs.GetInt("KEY_YUNA", 0);
        if (KeyYuna == 1) { yuna_In = 1; }
        int KeyHuku = PlayerPrefs.GetInt("KEY_HUKU", 0);
        if (KeyHuku == 1) { huku_In = 1; }
        int KeyHibi = PlayerPrefs.GetInt("KEY_HIBI", 0);
        if (KeyHibi == 1) { hibi_In = 1; }
        int KeyTuruhasi = PlayerPrefs.GetInt("KEY_TURUHASI", 0);
        if (KeyTuruhasi == 1) { turuhasi_In = 1; }

        //フレームの初期位置取得
        item_Flame_Set = 0;

        //あけるオブジェクトからデータ取得
        audioSource = gameObject.GetComponent<AudioSource>();
        // Found by name once. Update dereferences conect through GetComponent<MoveManager>() on
        // many frames, so a GameObject named MoveManager carrying that component must exist before
        // this runs.
        conect = GameObject.Find("MoveManager");
        conect2 = GameObject.Find("ButtonPassManager");
        conect3 = GameObject.Find("SikakeManager");
    }


    //ずっと動き続ける
    void Update()
    {
        //フレームの位置の確認
        Flame_Display();

        //消すアイテム関係↓

        if (haveItem11 == 0 && Plant4_In == 1)
        {
            // Item_Kesi[k-1] belongs to slot k. It is turned on when the flag set by using the
            // slot's current tier is already set. For slot 1 that is Plant4_In for tier one,
            // yuna_In for tier two and MoveManager.door for tier three. The else-if chain tests
            // the lowest tier first, and the final else switches it off.
            Item_Kesi[0].SetActive(true);
        }
        else if (haveItem11 == 1 && haveItem21 == 0 && yuna_In == 1)
        {
            // Trace: after haveItem11 = 1 and AYuna_ari sets yuna_In, this branch holds until
            // haveItem21 is picked up. From then on only the door test below decides.
            Item_Kesi[0].SetActive(true);
        }
        else if (haveItem21 == 1 && conect.GetComponent<MoveManager>().door == 1)
        {
            // MoveManager is only read here once haveItem21 is 1, because && stops at the first
            // false test.
            Item_Kesi[0].SetActive(true);
        }
        else
        {
            Item_Kesi[0].SetActive(false);
        }

        // Slot 2 has just two checked stages. While haveItem22 is 0, tuti_In alone decides, since
        // haveItem12 is never tested. Once haveItem22 is held, turuhasi_In decides.
        if (haveItem22 == 0 && tuti_In == 1)
        {
            Item_Kesi[1].SetActive(true);
        }
        else if (haveItem22 == 1 && turuhasi_In == 1)
        {
            Item_Kesi[1].SetActive(true);
        }
        else
        {
            Item_Kesi[1].SetActive(false);
        }


        // For slot 3, and for slots 6 to 10 below, tiers two and three key on haveItem1 being 2
        // rather than on a flag set in this class.
        if (haveItem13 == 0 && hibi_In == 1)
        {
            Item_Kesi[2].SetActive(true);
        }
        else if (haveItem13 == 1 && haveItem23 == 0 && haveItem1 == 2)
        {
            // Both later tiers of slot 3 use the same haveItem1 == 2 test, so the marker stays on
            // across picking up haveItem23 once haveItem1 is 2.
            Item_Kesi[2].SetActive(true);
        }
        else if (haveItem23 == 1 && haveItem1 == 2)
        {
            Item_Kesi[2].SetActive(true);
        }
        else
        {
            Item_Kesi[2].SetActive(false);
        }

        // Slot 4 steps through panel1_In, then nezi_In, then key_In. Those flags come from
        // APanel_ari, Push_About_Item_Change and AKey_ari.
        if (haveItem14 == 0 && panel1_In == 1)
        {
            Item_Kesi[3].SetActive(true);
        }
        else if (haveItem14 == 1 && haveItem24 == 0 && nezi_In == 1)
        {
            Item_Kesi[3].SetActive(true);
        }
        else if (haveItem24 == 1 && key_In == 1)
        {
            Item_Kesi[3].SetActive(true);
        }
        else
        {
            Item_Kesi[3].SetActive(false);
        }

        // Tier two of slot 5 counts as used when either huku_In or MoveManager.ring_In is 1.
        // MoveManager is only read when huku_In is not 1 and the first two tests passed.
        if (haveItem15 == 0 && tama2_In == 1)
        {
            Item_Kesi[4].SetActive(true);
        }
        else if (haveItem15 == 1 && haveItem25 == 0 && (huku_In == 1 || conect.GetComponent<MoveManager>().ring_In == 1))
        {
            Item_Kesi[4].SetActive(true);
        }
        else if (haveItem25 == 1 && Hosi_In == 1)
        {
            Item_Kesi[4].SetActive(true);
        }
        else
        {
            Item_Kesi[4].SetActive(false);
        }

        // Slot 6 steps through Plant2_In and totte_In, the flags that APlant1_ari and ATotte_ari
        // set with slot 6 selected.
        if (haveItem16 == 0 && Plant2_In == 1)
        {
            Item_Kesi[5].SetActive(true);
        }
        else if (haveItem16 == 1 && haveItem26 == 0 && totte_In == 1)
        {
            Item_Kesi[5].SetActive(true);
        }
        else if (haveItem26 == 1 && haveItem1 == 2)
        {
            Item_Kesi[5].SetActive(true);
        }
        else
        {
            Item_Kesi[5].SetActive(false);
        }

        // Slot 7 steps through panel2_In and yogore_In, the flags that APanel_ari and AYogore_ari
        // set with slot 7 selected.
        if (haveItem17 == 0 && panel2_In == 1)
        {
            Item_Kesi[6].SetActive(true);
        }
        else if (haveItem17 == 1 && haveItem27 == 0 && yogore_In == 1)
        {
            Item_Kesi[6].SetActive(true);
        }
        else if (haveItem27 == 1 && haveItem1 == 2)
        {
            Item_Kesi[6].SetActive(true);
        }
        else
        {
            Item_Kesi[6].SetActive(false);
        }

        // Slot 8 steps through tama_In and panel2_1_In, the flags that Amilk_ari and APanel2_ari
        // set with slot 8 selected.
        if (haveItem18 == 0 && tama_In == 1)
        {
            Item_Kesi[7].SetActive(true);
        }
        else if (haveItem18 == 1 && haveItem28 == 0 && panel2_1_In == 1)
        {
            Item_Kesi[7].SetActive(true);
        }
        else if (haveItem28 == 1 && haveItem1 == 2)
        {
            Item_Kesi[7].SetActive(true);
        }
        else
        {
            Item_Kesi[7].SetActive(false);
        }

        // Tier one of slot 9 is keyed on holding haveItem15 rather than on a flag. Push_Item15Get
        // requires nezi_In and slot 9 selected, so the marker appears as soon as that pick-up
        // succeeds.
        if (haveItem19 == 0 && haveItem15 == 1)
        {
            Item_Kesi[8].SetActive(true);
        }
        else if (haveItem19 == 1 && haveItem29 == 0 && key2_In == 1)
        {
            Item_Kesi[8].SetActive(true);
        }
        else if (haveItem29 == 1 && haveItem1 == 2)
        {
            Item_Kesi[8].SetActive(true);
        }
        else
        {
            Item_Kesi[8].SetActive(false);
        }

        // Tier two of slot 10 counts as used if either panel2_2_In or tukipanel_In is set. Because
        // ATukipanel_ari can clear tukipanel_In, the marker can switch off again when panel2_2_In
        // is still 0.
        if (haveItem20 == 0 && tama3_In == 1)
        {
            Item_Kesi[9].SetActive(true);
        }
        else if (haveItem20 == 1 && haveItem30 == 0 && (panel2_2_In == 1 || tukipanel_In == 1))
        {
            Item_Kesi[9].SetActive(true);
        }
        else if (haveItem30 == 1 && haveItem1 == 2)
        {
            Item_Kesi[9].SetActive(true);
        }
        else
        {
            Item_Kesi[9].SetActive(false);
        }

        //--------------------------------↑アイテム関係



        //下のアイテム表示戻し----------------------------

        if (haveItem1 == 0 && haveItem11 == 0 && haveItem21 == 0)
        {
            // Icons are rewritten in passes: first the blank sprite [0] when no tier of a slot is
            // held, then tier one [1], tier two [2] and tier three [3]. These are plain ifs run in
            // order, so a later pass overrides an earlier one. For example, haveItem1 = 1,
            // haveItem11 = 0 and haveItem21 = 1 first assign item1[1], then item1[3], and the icon
            // shows item1[3].
            Item1_Icon.GetComponent<Image>().sprite = item1[0];
        }
        if (haveItem2 == 0 && haveItem12 == 0 && haveItem22 == 0)
        {
            Item2_Icon.GetComponent<Image>().sprite = item2[0];
        }
        if (haveItem3 == 0 && haveItem13 == 0 && haveItem23 == 0)
        {
            Item3_Icon.GetComponent<Image>().sprite = item3[0];
        }
        if (haveItem4 == 0 && haveItem14 == 0 && haveItem24 == 0)
        {
            Item4_Icon.GetComponent<Image>().sprite = item4[0];
        }
        if (haveItem5 == 0 && haveItem15 == 0 && haveItem25 == 0)
        {
            Item5_Icon.GetComponent<Image>().sprite = item5[0];
        }
        if (haveItem6 == 0 && haveItem16 == 0 && haveItem26 == 0)
        {
            Item6_Icon.GetComponent<Image>().sprite = item6[0];
        }
        if (haveItem7 == 0 && haveItem17 == 0 && haveItem27 == 0)
        {
            Item7_Icon.GetComponent<Image>().sprite = item7[0];
        }
        if (haveItem8 == 0 && haveItem18 == 0 && haveItem28 == 0)
        {
            Item8_Icon.GetComponent<Image>().sprite = item8[0];
        }
        if (haveItem9 == 0 && haveItem19 == 0 && haveItem29 == 0)
        {
            Item9_Icon.GetComponent<Image>().sprite = item9[0];
        }
        if (haveItem10 == 0 && haveItem20 == 0 && haveItem30 == 0)
        {
            Item10_Icon.GetComponent<Image>().sprite = item10[0];
        }

        // Tier one only requires tier two to be 0, not tier three. The tier-three pass further
        // down is what wins when both tier one and tier three are held.
        if (haveItem1 == 1 && haveItem11 == 0)
        {
            Item1_Icon.GetComponent<Image>().sprite = item1[1];
        }
        if (haveItem2 == 1 && haveItem12 == 0)
        {
            Item2_Icon.GetComponent<Image>().sprite = item2[1];
        }
        // Slot 3's tier-one sprite depends on huku_In and turuhasi_In. Neither set gives item3[1],
        // huku_In alone gives item3[4], and turuhasi_In alone gives item3[3], the same sprite tier
        // three uses.
        if (haveItem3 == 1 && haveItem13 == 0 && huku_In == 0 && turuhasi_In == 0)
        {
            Item3_Icon.GetComponent<Image>().sprite = item3[1];
        }
        if (haveItem3 == 1 && haveItem13 == 0 && huku_In == 1 && turuhasi_In == 0)
        {
            Item3_Icon.GetComponent<Image>().sprite = item3[4];
        }
        if (haveItem3 == 1 && haveItem13 == 0 && huku_In == 0 && turuhasi_In == 1)
        {
            Item3_Icon.GetComponent<Image>().sprite = item3[3];
        }
        if (haveItem4 == 1 && haveItem14 == 0)
        {
            Item4_Icon.GetComponent<Image>().sprite = item4[1];
        }
        if (haveItem5 == 1 && haveItem15 == 0)
        {
            Item5_Icon.GetComponent<Image>().sprite = item5[1];
        }
        if (haveItem6 == 1 && haveItem16 == 0)
        {
            Item6_Icon.GetComponent<Image>().sprite = item6[1];
        }
        if (haveItem7 == 1 && haveItem17 == 0)
        {
            Item7_Icon.GetComponent<Image>().sprite = item7[1];
        }
        if (haveItem8 == 1 && haveItem18 == 0)
        {
            Item8_Icon.GetComponent<Image>().sprite = item8[1];
        }
        // Slot 9's tier-one sprite switches from item9[1] to item9[4] once nezi_In is set by
        // Push_About_Item_Change.
        if (haveItem9 == 1 && haveItem19 == 0 && nezi_In == 0)
        {
            Item9_Icon.GetComponent<Image>().sprite = item9[1];
        }
        if (haveItem9 == 1 && haveItem19 == 0 && nezi_In == 1)
        {
            Item9_Icon.GetComponent<Image>().sprite = item9[4];
        }
        if (haveItem10 == 1 && haveItem20 == 0)
        {
            Item10_Icon.GetComponent<Image>().sprite = item10[1];
        }

        // Tier two requires tier three to be 0 and ignores tier one. For example, haveItem15 = 1
        // with haveItem25 = 0 shows item5[2] whatever haveItem5 is.
        if (haveItem11 == 1 && haveItem21 == 0)
        {
            Item1_Icon.GetComponent<Image>().sprite = item1[2];
        }
        if (haveItem12 == 1 && haveItem22 == 0)
        {
            Item2_Icon.GetComponent<Image>().sprite = item2[2];
        }
        if (haveItem13 == 1 && haveItem23 == 0)
        {
            Item3_Icon.GetComponent<Image>().sprite = item3[2];
        }
        if (haveItem14 == 1 && haveItem24 == 0)
        {
            Item4_Icon.GetComponent<Image>().sprite = item4[2];
        }
        if (haveItem15 == 1 && haveItem25 == 0)
        {
            Item5_Icon.GetComponent<Image>().sprite = item5[2];
        }
        if (haveItem16 == 1 && haveItem26 == 0)
        {
            Item6_Icon.GetComponent<Image>().sprite = item6[2];
        }
        if (haveItem17 == 1 && haveItem27 == 0)
        {
            Item7_Icon.GetComponent<Image>().sprite = item7[2];
        }
        if (haveItem18 == 1 && haveItem28 == 0)
        {
            Item8_Icon.GetComponent<Image>().sprite = item8[2];
        }
        if (haveItem19 == 1 && haveItem29 == 0)
        {
            Item9_Icon.GetComponent<Image>().sprite = item9[2];
        }
        if (haveItem20 == 1 && haveItem30 == 0)
        {
            Item10_Icon.GetComponent<Image>().sprite = item10[2];
        }
        // Tier three needs nothing but its own value and runs last, so it always decides the icon
        // once it is 1.
        if (haveItem21 == 1)
        {
            Item1_Icon.GetComponent<Image>().sprite = item1[3];
        }
        if (haveItem22 == 1)
        {
            Item2_Icon.GetComponent<Image>().sprite = item2[3];
        }
        if (haveItem23 == 1)
        {
            Item3_Icon.GetComponent<Image>().sprite = item3[3];
        }
        if (haveItem24 == 1)
        {
            Item4_Icon.GetComponent<Image>().sprite = item4[3];
        }
        if (haveItem25 == 1)
        {
            Item5_Icon.GetComponent<Image>().sprite = item5[3];
        }
        if (haveItem26 == 1)
        {
            Item6_Icon.GetComponent<Image>().sprite = item6[3];
        }
        if (haveItem27 == 1)
        {
            Item7_Icon.GetComponent<Image>().sprite = item7[3];
        }
        if (haveItem28 == 1)
        {
            Item8_Icon.GetComponent<Image>().sprite = item8[3];
        }
        if (haveItem29 == 1)
        {
            Item9_Icon.GetComponent<Image>().sprite = item9[3];
        }
        if (haveItem30 == 1)
        {
            Item10_Icon.GetComponent<Image>().sprite = item10[3];
        }
        //------------下のアイテムを状態に合わせてスプライト変更おわり

        //アイテム取得の着色-----------------------------

        if (haveItem1 == 1)
        {
            // Ari objects use a strict == 1 test, so any other value shows them. That includes
            // haveItem1 = 2, which makes Item1_Ari active again.
            Item1_Ari.SetActive(false);
        }
        else
        {
            Item1_Ari.SetActive(true);
        }
        if (haveItem2 == 1)
        {
            Item2_Ari.SetActive(false);
        }
        else
        {
            Item2_Ari.SetActive(true);
        }
        if (haveItem3 == 1)
        {
            Item3_Ari.SetActive(false);
        }
        else
        {
            Item3_Ari.SetActive(true);
        }
        if (haveItem4 == 1)
        {
            Item4_Ari.SetActive(false);
            // Item4Hiki_Ari is toggled with Item4_Ari by haveItem4, so both appear or disappear
            // together.
            Item4Hiki_Ari.SetActive(false);
        }
        else
        {
            Item4_Ari.SetActive(true);
            Item4Hiki_Ari.SetActive(true);
        }
        if (haveItem5 == 1)
        {
            Item5_Ari.SetActive(false);
        }
        else
        {
            Item5_Ari.SetActive(true);
        }
        if (haveItem6 == 1)
        {
            Item6_Ari.SetActive(false);
        }
        else
        {
            Item6_Ari.SetActive(true);
        }
        if (haveItem7 == 1)
        {
            Item7_Ari.SetActive(false);
        }
        else
        {
            Item7_Ari.SetActive(true);
        }
        if (haveItem8 == 1)
        {
            Item8_Ari.SetActive(false);
        }
        else
        {
            Item8_Ari.SetActive(true);
        }
        if (haveItem9 == 1)
        {
            Item9_Ari.SetActive(false);
        }
        else
        {
            Item9_Ari.SetActive(true);
        }
        if (haveItem10 == 1)
        {
            Item10_Ari.SetActive(false);
        }
        else
        {
            Item10_Ari.SetActive(true);
        }
        if (haveItem11 == 1)
        {
            Item11_Ari.SetActive(false);
            Item11Hiki_Ari.SetActive(false);
        }
        else
        {
            Item11_Ari.SetActive(true);
            Item11Hiki_Ari.SetActive(true);
        }
        if (haveItem12 == 1)
        {
            Item12_Ari.SetActive(false);
        }
        else
        {
            Item12_Ari.SetActive(true);
        }
        if (haveItem13 == 1)
        {
            Item13_Ari.SetActive(false);
        }
        else
        {
            Item13_Ari.SetActive(true);
        }
        if (haveItem14 == 1)
        {
            Item14_Ari.SetActive(false);
        }
        else
        {
            Item14_Ari.SetActive(true);
        }
        if (haveItem15 == 1)
        {
            Item15_Ari.SetActive(false);
        }
        else
        {
            Item15_Ari.SetActive(true);
        }
        if (haveItem16 == 1)
        {
            Item16_Ari.SetActive(false);
        }
        else
        {
            Item16_Ari.SetActive(true);
        }
        if (haveItem17 == 1)
        {
            Item17_Ari.SetActive(false);
        }
        else
        {
            Item17_Ari.SetActive(true);
        }
        if (haveItem18 == 1)
        {
            Item18_Ari.SetActive(false);
        }
        else
        {
            Item18_Ari.SetActive(true);
        }
        if (haveItem19 == 1)
        {
            Item19_Ari.SetActive(false);
        }
        else
        {
            Item19_Ari.SetActive(true);
        }
        if (haveItem20 == 1)
        {
            Item20_Ari.SetActive(false);
            Item20Hiki_Ari.SetActive(false);
        }
        else
        {
            Item20_Ari.SetActive(true);
            Item20Hiki_Ari.SetActive(true);
        }
        if (haveItem21 == 1)
        {
            Item21_Ari.SetActive(false);
        }
        else
        {
            Item21_Ari.SetActive(true);
        }

        // Unlike the other Ari objects, this one appears only while haveItem21 is 0 and
        // MoveManager.ring_In is 1, and is hidden otherwise. MoveManager is read on every frame
        // that haveItem21 is 0.
        if (haveItem21 == 0 && conect.GetComponent<MoveManager>().ring_In == 1)
        {
            Item21Hiki_Ari.SetActive(true);
        }
        else
        {
            Item21Hiki_Ari.SetActive(false);
        }

        if (haveItem22 == 1)
        {
            Item22_Ari.SetActive(false);
        }
        else
        {
            Item22_Ari.SetActive(true);
        }
        if (haveItem23 == 1)
        {
            Item23_Ari.SetActive(false);
        }
        else
        {
            Item23_Ari.SetActive(true);
        }
        if (haveItem24 == 1)
        {
            Item24_Ari.SetActive(false);
        }
        else
        {
            Item24_Ari.SetActive(true);
        }
        if (haveItem25 == 1)
        {
            Item25_Ari.SetActive(false);
        }
        else
        {
            Item25_Ari.SetActive(true);
        }
        if (haveItem26 == 1)
        {
            Item26_Ari.SetActive(false);
        }
        else
        {
            Item26_Ari.SetActive(true);
        }
        if (haveItem27 == 1)
        {
            Item27_Ari.SetActive(false);
        }
        else
        {
            Item27_Ari.SetActive(true);
        }
        if (haveItem28 == 1)
        {
            Item28_Ari.SetActive(false);
        }
        else
        {
            Item28_Ari.SetActive(true);
        }
        if (haveItem29 == 1)
        {
            Item29_Ari.SetActive(false);
        }
        else
        {
            Item29_Ari.SetActive(true);
        }
        if (haveItem30 == 1)
        {
            Item30_Ari.SetActive(false);
        }
        else
        {
            Item30_Ari.SetActive(true);
        }
        //------------------------アイテム取得着色おわり


        //あけたオブジェクトの表示-------------------
        if (rakugaki_In == 1)
        {
            // Each background object mirrors its flag: active at 1, inactive for any other value.
            // Clearing a flag, as ATukipanel_ari does for tukipanel_In, hides the object again on
            // the next frame.
            Rakugaki_Go.SetActive(true);
        }
        else
        {
            Rakugaki_Go.SetActive(false);
        }
        if (totte_In == 1)
        {
            // All four totte objects are driven by totte_In, so the three Hiki parts cannot be
            // shown separately from Totte_Go.
            Totte_Go.SetActive(true);
            TotteHiki_Go.SetActive(true);
            TotteHiki2_Go.SetActive(true);
            TotteHiki3_Go.SetActive(true);
        }
        else
        {
            Totte_Go.SetActive(false);
            TotteHiki_Go.SetActive(false);
            TotteHiki2_Go.SetActive(false);
            TotteHiki3_Go.SetActive(false);
        }
        if (totte2_In == 1)
        {
            Totte2_Go.SetActive(true);
            Totte2Hiki_Go.SetActive(true);
        }
        else
        {
            Totte2_Go.SetActive(false);
            Totte2Hiki_Go.SetActive(false);
        }
        if (wine_In == 1)
        {
            Wine_Go.SetActive(true);
            WineHiki_Go.SetActive(true);
        }
        else
        {
            Wine_Go.SetActive(false);
            WineHiki_Go.SetActive(false);
        }
        if (penti_In == 1)
        {
            Penti_Go.SetActive(true);
            PentiHiki_Go.SetActive(true);
        }
        else
        {
            Penti_Go.SetActive(false);
            PentiHiki_Go.SetActive(false);
        }
        if (fire_In == 1)
        {
            Fire_Go.SetActive(true);
            FireHiki_Go.SetActive(true);
        }
        else
        {
            Fire_Go.SetActive(false);
            FireHiki_Go.SetActive(false);
        }
        if (fire2_In == 1)
        {
            Fire2_Go.SetActive(true);
            Fire2Hiki_Go.SetActive(true);
        }
        else
        {
            Fire2_Go.SetActive(false);
            Fire2Hiki_Go.SetActive(false);
        }
        if (yogore_In == 1)
        {
            // yogore_In drives three objects, Yogore_Go and its two Hiki objects.
            Yogore_Go.SetActive(true);
            YogoreHiki_Go.SetActive(true);
            YogoreHiki2_Go.SetActive(true);
        }
        else
        {
            Yogore_Go.SetActive(false);
            YogoreHiki_Go.SetActive(false);
            YogoreHiki2_Go.SetActive(false);
        }
        if (tama_In == 1)
        {
            Tama_Go.SetActive(true);
            TamaHiki_Go.SetActive(true);
        }
        else
        {
            Tama_Go.SetActive(false);
            TamaHiki_Go.SetActive(false);
        }
        if (tama2_In == 1)
        {
            Tama2_Go.SetActive(true);
            Tama2Hiki_Go.SetActive(true);
        }
        else
        {
            Tama2_Go.SetActive(false);
            Tama2Hiki_Go.SetActive(false);
        }
        if (tama3_In == 1)
        {
            Tama3_Go.SetActive(true);
            Tama3Hiki_Go.SetActive(true);
        }
        else
        {
            Tama3_Go.SetActive(false);
            Tama3Hiki_Go.SetActive(false);
        }
        if (panel1_In == 1)
        {
            Panel1_Go.SetActive(true);
            Panel1Hiki_Go.SetActive(true);
        }
        else
        {
            Panel1_Go.SetActive(false);
            Panel1Hiki_Go.SetActive(false);
        }
        if (panel2_In == 1)
        {
            Panel2_Go.SetActive(true);
            Panel2Hiki_Go.SetActive(true);
        }
        else
        {
            Panel2_Go.SetActive(false);
            Panel2Hiki_Go.SetActive(false);
        }
        if (panel3_In == 1)
        {
            Panel3_Go.SetActive(true);
            Panel3Hiki_Go.SetActive(true);
        }
        else
        {
            Panel3_Go.SetActive(false);
            Panel3Hiki_Go.SetActive(false);
        }
        if (panel2_1_In == 1)
        {
            Panel2_1_Go.SetActive(true);
            Panel2_1Hiki_Go.SetActive(true);
        }
        else
        {
            Panel2_1_Go.SetActive(false);
            Panel2_1Hiki_Go.SetActive(false);
        }
        if (panel2_2_In == 1)
        {
            Panel2_2_Go.SetActive(true);
            Panel2_2Hiki_Go.SetActive(true);
        }
        else
        {
            Panel2_2_Go.SetActive(false);
            Panel2_2Hiki_Go.SetActive(false);
        }
        if (panel2_3_In == 1)
        {
            Panel2_3_Go.SetActive(true);
            Panel2_3Hiki_Go.SetActive(true);
        }
        else
        {
            Panel2_3_Go.SetActive(false);
            Panel2_3Hiki_Go.SetActive(false);
        }
        if (water2_In == 1)
        {
            // water_In has no object of its own. Only the second water step, AKumi2_ari, makes
            // this visible.
            Water_Go.SetActive(true);
        }
        else
        {
            Water_Go.SetActive(false);
        }
        if (Plant1_In == 1)
        {
            Plant1_Go.SetActive(true);
        }
        else
        {
            Plant1_Go.SetActive(false);
        }
        if (Plant2_In == 1)
        {
            Plant2_Go.SetActive(true);
        }
        else
        {
            Plant2_Go.SetActive(false);
        }
        if (Plant3_In == 1)
        {
            Plant3_Go.SetActive(true);
        }
        else
        {
            Plant3_Go.SetActive(false);
        }
        if (Plant4_In == 1)
        {
            Plant4_Go.SetActive(true);
        }
        else
        {
            Plant4_Go.SetActive(false);
        }
        if (Hosi_In == 1)
        {
            Hosi_Go.SetActive(true);
            HosiHiki_Go.SetActive(true);
        }
        else
        {
            Hosi_Go.SetActive(false);
            HosiHiki_Go.SetActive(false);
        }
        if (tuti_In == 1)
        {
            Tuti_Go.SetActive(true);
        }
        else
        {
            Tuti_Go.SetActive(false);
        }
        if (panel2_1_In == 1 && panel2_2_In == 1)
        {
            // Needs both moon-panel steps from APanel2_ari. Setting only panel2_1_In keeps it
            // hidden.
            Tukipass_Go.SetActive(true);
        }
        else
        {
            Tukipass_Go.SetActive(false);
        }
        if (tukipanel_In == 1)
        {
            tukipanel_Go.SetActive(true);
        }
        else
        {
            tukipanel_Go.SetActive(false);
        }
        if (yuna_In == 1)
        {
            Yuna_Go.SetActive(true);
            YunaHiki_Go.SetActive(true);
        }
        else
        {
            Yuna_Go.SetActive(false);
            YunaHiki_Go.SetActive(false);
        }
        if (hibi_In == 1)
        {
            // hibi_In is set by AHibi_ari. All four Hibi objects then appear on the next frame.
            Hibi1_Go.SetActive(true);
            Hibi2_Go.SetActive(true);
            Hibi3_Go.SetActive(true);
            Hibi4_Go.SetActive(true);
        }
        else
        {
            Hibi1_Go.SetActive(false);
            Hibi2_Go.SetActive(false);
            Hibi3_Go.SetActive(false);
            Hibi4_Go.SetActive(false);
        }
        //---------------------あけたオブジェクト表示おわり
    }


    //データ保存
    public void Save()
    {
        // Writes every saved field under the key Start reads, so the two lists must stay in step.
        // Values are written as they are, including 2 for haveItem1. item_Flame_Set and NoBack_In
        // are not saved, so the selection and the panel lock start over on each load.
        PlayerPrefs.SetInt("KEY_HAVEITEM1", haveItem1);
        PlayerPrefs.SetInt("KEY_HAVEITEM2", haveItem2);
        PlayerPrefs.SetInt("KEY_HAVEITEM3", haveItem3);
        PlayerPrefs.SetInt("KEY_HAVEITEM4", haveItem4);
        PlayerPrefs.SetInt("KEY_HAVEITEM5", haveItem5);
        PlayerPrefs.SetInt("KEY_HAVEITEM6", haveItem6);
        PlayerPrefs.SetInt("KEY_HAVEITEM7", haveItem7);
        PlayerPrefs.SetInt("KEY_HAVEITEM8", haveItem8);
        PlayerPrefs.SetInt("KEY_HAVEITEM9", haveItem9);
        PlayerPrefs.SetInt("KEY_HAVEITEM10", haveItem10);
        PlayerPrefs.SetInt("KEY_HAVEITEM11", haveItem11);
        PlayerPrefs.SetInt("KEY_HAVEITEM12", haveItem12);
        PlayerPrefs.SetInt("KEY_HAVEITEM13", haveItem13);
        PlayerPrefs.SetInt("KEY_HAVEITEM14", haveItem14);
        PlayerPrefs.SetInt("KEY_HAVEITEM15", haveItem15);
        PlayerPrefs.SetInt("KEY_HAVEITEM16", haveItem16);
        PlayerPrefs.SetInt("KEY_HAVEITEM17", haveItem17);
        PlayerPrefs.SetInt("KEY_HAVEITEM18", haveItem18);
        PlayerPrefs.SetInt("KEY_HAVEITEM19", haveItem19);
        PlayerPrefs.SetInt("KEY_HAVEITEM20", haveItem20);
        PlayerPrefs.SetInt("KEY_HAVEITEM21", haveItem21);
        PlayerPrefs.SetInt("KEY_HAVEITEM22", haveItem22);
        PlayerPrefs.SetInt("KEY_HAVEITEM23", haveItem23);
        PlayerPrefs.SetInt("KEY_HAVEITEM24", haveItem24);
        PlayerPrefs.SetInt("KEY_HAVEITEM25", haveItem25);
        PlayerPrefs.SetInt("KEY_HAVEITEM26", haveItem26);
        PlayerPrefs.SetInt("KEY_HAVEITEM27", haveItem27);
        PlayerPrefs.SetInt("KEY_HAVEITEM28", haveItem28);
        PlayerPrefs.SetInt("KEY_HAVEITEM29", haveItem29);
        PlayerPrefs.SetInt("KEY_HAVEITEM30", haveItem30);
        PlayerPrefs.SetInt("KEY_TANAOPEN", tanaopen_In);
        PlayerPrefs.SetInt("KEY_TANAOPEN2", tanaopen2_In);
        PlayerPrefs.SetInt("KEY_KEY", key_In);
        PlayerPrefs.SetInt("KEY_KEY2", key2_In);
        PlayerPrefs.SetInt("KEY_FIRE", fire_In);
        PlayerPrefs.SetInt("KEY_FIRE2", fire2_In);
        PlayerPrefs.SetInt("KEY_WATER", water_In);
        PlayerPrefs.SetInt("KEY_WATER2", water2_In);
        PlayerPrefs.SetInt("KEY_YOGORE", yogore_In);
        PlayerPrefs.SetInt("KEY_TOTTE", totte_In);
        PlayerPrefs.SetInt("KEY_TOTTE2", totte2_In);
        PlayerPrefs.SetInt("KEY_CANDLE", candle_In);
        PlayerPrefs.SetInt("KEY_TAMA", tama_In);
        PlayerPrefs.SetInt("KEY_TAMA2", tama2_In);
        PlayerPrefs.SetInt("KEY_TAMA3", tama3_In);
        PlayerPrefs.SetInt("KEY_PANEL1", panel1_In);
        PlayerPrefs.SetInt("KEY_PANEL2", panel2_In);
        PlayerPrefs.SetInt("KEY_PANEL3", panel3_In);
        PlayerPrefs.SetInt("KEY_PANEL2_1", panel2_1_In);
        PlayerPrefs.SetInt("KEY_PANEL2_2", panel2_2_In);
        PlayerPrefs.SetInt("KEY_PANEL2_3", panel2_3_In);
        PlayerPrefs.SetInt("KEY_RAKUGAKI", rakugaki_In);
        PlayerPrefs.SetInt("KEY_NEZI", nezi_In);
        PlayerPrefs.SetInt("KEY_NEZI2", nezi2_In);
        PlayerPrefs.SetInt("KEY_WINE", wine_In);
        PlayerPrefs.SetInt("KEY_PENTI", penti_In);
        PlayerPrefs.SetInt("KEY_KAMI", kami_In);
        PlayerPrefs.SetInt("KEY_PLANT1", Plant1_In);
        PlayerPrefs.SetInt("KEY_PLANT2", Plant2_In);
        PlayerPrefs.SetInt("KEY_PLANT3", Plant3_In);
        PlayerPrefs.SetInt("KEY_PLANT4", Plant4_In);
        PlayerPrefs.SetInt("KEY_HOSI", Hosi_In);
        PlayerPrefs.SetInt("KEY_TUTI", tuti_In);
        PlayerPrefs.SetInt("KEY_TUKIPANEL", tukipanel_In);
        PlayerPrefs.SetInt("KEY_YUNA", yuna_In);
        PlayerPrefs.SetInt("KEY_HUKU", huku_In);
        PlayerPrefs.SetInt("KEY_TURUHASI", turuhasi_In);
        PlayerPrefs.SetInt("KEY_HIBI", hibi_In);
    }




    //実行する関数
    //よこれ掃除------------
    public void AYogore_ari()
    {
        // Needs slot 7 selected and haveItem17 held. It then sets yogore_In, saves and plays its
        // sound. The yogore_In == 0 test makes repeated presses do nothing. Resetting
        // item_Flame_Set and calling Flame_Display at once parks the frame without waiting for
        // Update.
        if (yogore_In == 0 && item_Flame_Set == 7 && haveItem17 == 1)
        {
            yogore_In = 1;
            Save();
            audioSource.PlayOneShot(yogore_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }


    //ひび割れ
    public void AHibi_ari()
    {
        // Keyed on turuhasi_In, which only Push_About_Item_Change sets, together with slot 3
        // selected, rather than on a haveItem value.
        if (hibi_In == 0 && item_Flame_Set == 3 && turuhasi_In == 1)
        {
            hibi_In = 1;
            Save();
            audioSource.PlayOneShot(Turuhasi_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }


    //くみ初め
    public void AKumi_ari()
    {
        // Needs only slot 1 selected. PushItem1sentaku stores 1 only when slot 1's icon is not
        // blank, so some slot-1 item must be showing. Besides the usual steps, it opens the
        // description panel on about_Item[34], the sprite Push_About_Item also picks for slot 1
        // tier one once water_In is 1.
        if (water_In == 0 && item_Flame_Set == 1)
        {
            water_In = 1;
            Save();
            audioSource.PlayOneShot(water_Oto);
            item_Flame_Set = 0;
            Flame_Display();
            // Uses the same position and back-button state as Push_About_Item, so
            // Push_About_Item_End closes it the same way.
            Item_Panel.transform.localPosition = new Vector3(0, 40);
            About_Item_Modori.SetActive(true);
            About_Item.GetComponent<Image>().sprite = about_Item[34];
        }
    }


    //ユナ
    public void AYuna_ari()
    {
        // Needs slot 1 selected and haveItem11 held. Setting yuna_In also moves slot 1's Item_Kesi
        // to its tier-two state.
        if (yuna_In == 0 && item_Flame_Set == 1 && haveItem11 == 1)
        {
            yuna_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }


    //月パネル
    public void ATukipanel_ari()
    {
        // Works as a toggle. With tukipanel_In at 0, it needs slot 10 and haveItem20, then sets
        // the flag and clears the selection. With the flag at 1, any call clears it regardless of
        // selection, plays ItemGet and keeps the current selection. For example, a first call with
        // slot 10 sets 1 and a second call sets 0 again.
        if (tukipanel_In == 0 && item_Flame_Set == 10 && haveItem20 == 1)
        {
            tukipanel_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (tukipanel_In == 1)
        {
            // Saving the 0 is what lets the clear survive a reload, since Start will not copy it
            // back from a stored 0.
            tukipanel_In = 0;
            Save();
            audioSource.PlayOneShot(ItemGet);
        }
    }


    //その他おぶじぇくとの関数
    public void ATuti_ari()
    {
        // Needs only slot 2 selected, with no held-item check. That same tuti_In also lights slot
        // 2's Item_Kesi marker.
        if (tuti_In == 0 && item_Flame_Set == 2)
        {
            tuti_In = 1;
            Save();
            audioSource.PlayOneShot(tuti_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ATotte_ari()
    {
        // Needs slot 6 selected and haveItem16 held. It then sets totte_In, which shows Totte_Go
        // and its three Hiki objects.
        if (totte_In == 0 && item_Flame_Set == 6 && haveItem16 == 1)
        {
            totte_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AHosi_ari()
    {
        // Needs slot 5 selected and haveItem15 held. It then sets Hosi_In, which also marks slot
        // 5's tier-three stage in Item_Kesi.
        if (Hosi_In == 0 && item_Flame_Set == 5 && haveItem15 == 1)
        {
            Hosi_In = 1;
            Save();
            audioSource.PlayOneShot(push2);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void APlant1_ari()
    {
        // Advances four plant stages, one per call, through an else-if chain. Stage one needs slot
        // 2, stage two needs slot 6 after stage one, stage three needs only stage two, and stage
        // four needs stage three, water_In and slot 1. For example, slot 2 then slot 6 sets
        // Plant1_In and then Plant2_In.
        if (Plant1_In == 0 && item_Flame_Set == 2)
        {
            Plant1_In = 1;
            Save();
            audioSource.PlayOneShot(tuti_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (Plant2_In == 0 && item_Flame_Set == 6 && Plant1_In == 1)
        {
            Plant2_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (Plant3_In == 0 && Plant2_In == 1)
        {
            // This stage has no selection check. Once Plant2_In is 1, the next call sets Plant3_In
            // whatever is selected, including nothing.
            Plant3_In = 1;
            Save();
            audioSource.PlayOneShot(tuti_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (Plant4_In == 0 && Plant3_In == 1 && water_In == 1 && item_Flame_Set == 1)
        {
            // After Plant3_In is set, the earlier branches all fail, so only this one can still
            // run. It also turns on slot 1's Item_Kesi while haveItem11 is 0.
            Plant4_In = 1;
            Save();
            audioSource.PlayOneShot(water_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void Amilk_ari()
    {
        // Needs slot 8 selected and sets tama_In. That flag shows Tama_Go and lights slot 8's
        // first Item_Kesi stage.
        if (tama_In == 0 && item_Flame_Set == 8)
        {
            tama_In = 1;
            Save();
            audioSource.PlayOneShot(water_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AKumi2_ari()
    {
        // Needs water_In first, so AKumi_ari must have run. Both steps use slot 1, so the second
        // needs slot 1 selected again after the first cleared it.
        if (water2_In == 0 && item_Flame_Set == 1 && water_In == 1)
        {
            water2_In = 1;
            Save();
            audioSource.PlayOneShot(water_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void APanel_ari()
    {
        // Two independent steps share this method: panel1_In with slot 4 and panel2_In with slot
        // 7. With panel1_In already 1 and slot 4 selected, neither branch runs.
        if (panel1_In == 0 && item_Flame_Set == 4)
        {
            panel1_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (panel2_In == 0 && item_Flame_Set == 7)
        {
            panel2_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ATama_ari()
    {
        // Needs slot 5 selected and sets tama2_In. That flag is tier one of slot 5 in Item_Kesi.
        if (tama2_In == 0 && item_Flame_Set == 5)
        {
            tama2_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AGia_ari()
    {
        // Needs slot 10 selected and sets tama3_In. That flag is tier one of slot 10 in Item_Kesi.
        if (tama3_In == 0 && item_Flame_Set == 10)
        {
            tama3_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AKey_ari()
    {
        // Needs slot 4 selected and haveItem14 held. It plays the unlock clip instead of a push
        // sound.
        if (key_In == 0 && item_Flame_Set == 4 && haveItem14 == 1)
        {
            key_In = 1;
            Save();
            audioSource.PlayOneShot(unlock);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AKey2_ari()
    {
        // Same pattern with slot 9 and haveItem19. key2_In then marks slot 9's tier-two stage in
        // Item_Kesi.
        if (key2_In == 0 && item_Flame_Set == 9 && haveItem19 == 1)
        {
            key2_In = 1;
            Save();
            audioSource.PlayOneShot(unlock);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void APanel2_ari()
    {
        // The second branch uses the same selection and held item (slot 10, haveItem20) as
        // ATukipanel_ari. Which of the two sets its flag depends on which button is pressed.
        // Setting both panel2_1_In and panel2_2_In makes Tukipass_Go appear.
        if (panel2_1_In == 0 && item_Flame_Set == 8 && haveItem18 == 1)
        {
            panel2_1_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (panel2_2_In == 0 && item_Flame_Set == 10 && haveItem20 == 1)
        {
            panel2_2_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }


    //アイテム取得-------------
    public void Push_Item1Get()
    {
        // Pick-up methods raise their value from 0 to 1, play ItemGet and save. A second press
        // does nothing because of the == 0 test. Most of them neither read nor clear the
        // selection. For item 1, a value of 2 also fails the test, so it is not set back to 1
        // here.
        if (haveItem1 == 0)
        {
            haveItem1 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item2Get()
    {
        if (haveItem2 == 0)
        {
            haveItem2 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item3Get()
    {
        if (haveItem3 == 0)
        {
            haveItem3 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item4Get()
    {
        // Only works while slot 3 is selected, and the selection is left as it is afterwards.
        if (item_Flame_Set == 3 && haveItem4 == 0)
        {
            haveItem4 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item5Get()
    {
        // Available only after APlant1_ari's first stage has set Plant1_In.
        if (haveItem5 == 0 && Plant1_In == 1)
        {
            haveItem5 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item6Get()
    {
        if (haveItem6 == 0)
        {
            haveItem6 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item7Get()
    {
        if (haveItem7 == 0)
        {
            haveItem7 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item8Get()
    {
        if (haveItem8 == 0)
        {
            haveItem8 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item9Get()
    {
        if (haveItem9 == 0)
        {
            haveItem9 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item10Get()
    {
        if (haveItem10 == 0)
        {
            haveItem10 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item11Get()
    {
        if (haveItem11 == 0)
        {
            haveItem11 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item12Get()
    {
        if (haveItem12 == 0)
        {
            haveItem12 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item13Get()
    {
        if (haveItem13 == 0)
        {
            haveItem13 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item14Get()
    {
        if (haveItem14 == 0)
        {
            haveItem14 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item15Get()
    {
        // Needs nezi_In, set through Push_About_Item_Change, and slot 9 selected. Succeeding also
        // turns on slot 9's first Item_Kesi stage.
        if (haveItem15 == 0 && nezi_In == 1 && item_Flame_Set == 9)
        {
            haveItem15 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item16Get()
    {
        if (haveItem16 == 0)
        {
            haveItem16 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item17Get()
    {
        if (haveItem17 == 0)
        {
            haveItem17 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item18Get()
    {
        if (haveItem18 == 0)
        {
            haveItem18 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item19Get()
    {
        if (haveItem19 == 0)
        {
            haveItem19 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item20Get()
    {
        // Reads MoveManager before testing haveItem20, so MoveManager is accessed on every call.
        // Clearing the selection here does not move the frame at once; the next Update's
        // Flame_Display does.
        if (conect.GetComponent<MoveManager>().Tourou4_In == 1 && haveItem20 == 0)
        {
            haveItem20 = 1;
            item_Flame_Set = 0;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item21Get()
    {
        if (haveItem21 == 0)
        {
            haveItem21 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item22Get()
    {
        if (haveItem22 == 0)
        {
            haveItem22 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item23Get()
    {
        if (haveItem23 == 0)
        {
            haveItem23 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item24Get()
    {
        if (haveItem24 == 0)
        {
            haveItem24 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item25Get()
    {
        if (haveItem25 == 0)
        {
            haveItem25 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item26Get()
    {
        if (haveItem26 == 0)
        {
            haveItem26 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item27Get()
    {
        if (haveItem27 == 0)
        {
            haveItem27 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item28Get()
    {
        if (haveItem28 == 0)
        {
            haveItem28 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item29Get()
    {
        if (haveItem29 == 0)
        {
            haveItem29 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    public void Push_Item30Get()
    {
        if (haveItem30 == 0)
        {
            haveItem30 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
    }
    //---------------アイテム取得おわり


    //アイテム選択
    public void PushItem1sentaku()
    {
        // Stores the slot number only when the slot's icon is not the blank sprite [0], which
        // Update assigns when no tier of the slot is held. Pressing an empty slot keeps the
        // previous selection. Flame_Display runs either way. Nothing here deselects; the action
        // methods reset the value to 0. The comparison is by sprite reference.
        if (Item1_Icon.GetComponent<Image>().sprite != item1[0])
        {
            item_Flame_Set = 1;
        }
        Flame_Display();
    }
    public void PushItem2sentaku()
    {
        if (Item2_Icon.GetComponent<Image>().sprite != item2[0])
        {
            item_Flame_Set = 2;
        }
        Flame_Display();
    }
    public void PushItem3sentaku()
    {
        if (Item3_Icon.GetComponent<Image>().sprite != item3[0])
        {
            item_Flame_Set = 3;
        }
        Flame_Display();
    }
    public void PushItem4sentaku()
    {
        if (Item4_Icon.GetComponent<Image>().sprite != item4[0])
        {
            item_Flame_Set = 4;
        }
        Flame_Display();
    }
    public void PushItem5sentaku()
    {
        if (Item5_Icon.GetComponent<Image>().sprite != item5[0])
        {
            item_Flame_Set = 5;
        }
        Flame_Display();
    }
    public void PushItem6sentaku()
    {
        if (Item6_Icon.GetComponent<Image>().sprite != item6[0])
        {
            item_Flame_Set = 6;
        }
        Flame_Display();
    }
    public void PushItem7sentaku()
    {
        if (Item7_Icon.GetComponent<Image>().sprite != item7[0])
        {
            item_Flame_Set = 7;
        }
        Flame_Display();
    }
    public void PushItem8sentaku()
    {
        if (Item8_Icon.GetComponent<Image>().sprite != item8[0])
        {
            item_Flame_Set = 8;
        }
        Flame_Display();
    }
    public void PushItem9sentaku()
    {
        if (Item9_Icon.GetComponent<Image>().sprite != item9[0])
        {
            item_Flame_Set = 9;
        }
        Flame_Display();
    }
    public void PushItem10sentaku()
    {
        if (Item10_Icon.GetComponent<Image>().sprite != item10[0])
        {
            // Slot 10 is the selection that ATukipanel_ari, APanel2_ari's second branch and
            // AGia_ari all check. The button pressed next decides which flag is set.
            item_Flame_Set = 10;
        }
        Flame_Display();
    }
    //--アイテム押したとき--


    //フレームの表示をアイテムの押した加減で変更
    void Flame_Display()
    {
        // Moves Item_Flame to the selected slot's local position. A value of 0 parks it at (300,
        // -252). Slots 1-5 sit on the row y = -264 and slots 6-10 on y = -339, each row stepping x
        // through -143, -72, 0, 72, 143. Any other value leaves the frame where it was. The
        // two-argument Vector3 sets z to 0.
        if (item_Flame_Set == 0)
        {
            Item_Flame.transform.localPosition = new Vector3(300, -252);
        }
        else if (item_Flame_Set == 1)
        {
            Item_Flame.transform.localPosition = new Vector3(-143, -264);
        }
        else if (item_Flame_Set == 2)
        {
            Item_Flame.transform.localPosition = new Vector3(-72, -264);
        }
        else if (item_Flame_Set == 3)
        {
            Item_Flame.transform.localPosition = new Vector3(0, -264);
        }
        else if (item_Flame_Set == 4)
        {
            Item_Flame.transform.localPosition = new Vector3(72, -264);
        }
        else if (item_Flame_Set == 5)
        {
            Item_Flame.transform.localPosition = new Vector3(143, -264);
        }
        else if (item_Flame_Set == 6)
        {
            // Slot 6 starts the second row at the same x as slot 1, so slot k and slot k+5 line up
            // vertically.
            Item_Flame.transform.localPosition = new Vector3(-143, -339);
        }
        else if (item_Flame_Set == 7)
        {
            Item_Flame.transform.localPosition = new Vector3(-72, -339);
        }
        else if (item_Flame_Set == 8)
        {
            Item_Flame.transform.localPosition = new Vector3(0, -339);
        }
        else if (item_Flame_Set == 9)
        {
            Item_Flame.transform.localPosition = new Vector3(72, -339);
        }
        else if (item_Flame_Set == 10)
        {
            Item_Flame.transform.localPosition = new Vector3(143, -339);
        }
    }


    //説明関係の表示--------------------
    //戻る
    public void Push_About_Item_End()
    {
        // NoBack_In is not changed by this class. While it is nonzero, this button leaves the
        // panel open.
        if (NoBack_In == 0)
        {
            // Closing moves the panel off to x = -500 instead of deactivating it. Push_About_Item
            // and AKumi_ari reopen it by moving it back to (0, 40).
            Item_Panel.transform.localPosition = new Vector3(-500, 0);
            About_Item_Modori.SetActive(false);
        }
    }

    //説明開く
    public void Push_About_Item()
    {
        // Opens the panel, then picks the description sprite for the selected slot. Tier one of
        // slot k uses about_Item[k], tier two k+10 and tier three k+20. The variants are 34 for
        // slot 1 after water_In, 36 or 35 for slot 3 with huku_In or turuhasi_In, and 39 for slot
        // 9 after nezi_In.
        Item_Panel.transform.localPosition = new Vector3(0, 40);
        About_Item_Modori.SetActive(true);
        // All tests are separate ifs, and later matches override earlier ones. With selection 0,
        // or no match, the panel opens on whatever sprite it last showed. Trace: slot 5 with
        // haveItem5 = 1, haveItem15 = 1 and haveItem25 = 0 fails tier one (haveItem15 is not 0),
        // matches tier two and shows about_Item[15].
        if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && water_In == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[1];
        }
        if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && water_In == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[34];
        }
        if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[2];
        }
        if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0 && huku_In == 0 && turuhasi_In == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[3];
        }
        if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0 && huku_In == 1 && turuhasi_In == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[36];
        }
        if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0 && huku_In == 0 && turuhasi_In == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[35];
        }
        if (item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[4];
        }
        if (item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[5];
        }
        if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[6];
        }
        if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[7];
        }
        if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[8];
        }
        if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0 && nezi_In == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[9];
        }
        if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0 && nezi_In == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[39];
        }
        if (item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[10];
        }
        // Tier-two descriptions require the slot's tier-three value to be 0, so they never clash
        // with the tier-three block below.
        if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[11];
        }
        if (item_Flame_Set == 2 && haveItem12 == 1 && haveItem22 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[12];
        }
        if (item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[13];
        }
        if (item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[14];
        }
        if (item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[15];
        }
        if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[16];
        }
        if (item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[17];
        }
        if (item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[18];
        }
        if (item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[19];
        }
        if (item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[20];
        }
        // Tier three needs only its own value and comes last, so its description wins whenever it
        // is held.
        if (item_Flame_Set == 1 && haveItem21 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[21];
        }
        if (item_Flame_Set == 2 && haveItem22 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[22];
        }
        if (item_Flame_Set == 3 && haveItem23 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[23];
        }
        if (item_Flame_Set == 4 && haveItem24 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[24];
        }
        if (item_Flame_Set == 5 && haveItem25 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[25];
        }
        if (item_Flame_Set == 6 && haveItem26 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[26];
        }
        if (item_Flame_Set == 7 && haveItem27 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[27];
        }
        if (item_Flame_Set == 8 && haveItem28 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[28];
        }
        if (item_Flame_Set == 9 && haveItem29 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[29];
        }
        if (item_Flame_Set == 10 && haveItem30 == 1)
        {
            About_Item.GetComponent<Image>().sprite = about_Item[30];
        }
    }
    //----説明終わり


    //説明内のボタンを押したときの切り替え
    public void Push_About_Item_Change()
    {
        //ねじ二つ目
        if (About_Item.GetComponent<Image>().sprite == about_Item[14] && item_Flame_Set == 9)
        {
            // Works as a small state machine keyed on the sprite the panel shows plus
            // item_Flame_Set. The selection can change while the panel is open, because the slot
            // buttons still work. The else-if chain makes each press do at most one transition.
            // Here, viewing about_Item[14] (slot 4 tier two) with slot 9 selected sets nezi_In,
            // saves and switches to [39].
            nezi_In = 1;
            audioSource.PlayOneShot(push1);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[39];
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[9] && item_Flame_Set == 4 && haveItem14 == 1)
        {
            // The same pairing from the other side: viewing slot 9's tier-one description [9] with
            // slot 4 selected and haveItem14 held sets nezi_In the same way.
            nezi_In = 1;
            audioSource.PlayOneShot(push1);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[39];
            item_Flame_Set = 0;
            Flame_Display();
        }
        //ハート
        else if (About_Item.GetComponent<Image>().sprite == about_Item[3])
        {
            // Viewing [3] flips to [38]. The next branch flips back to [3] unless a combining item
            // is selected.
            About_Item.GetComponent<Image>().sprite = about_Item[38];
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[38] && ((haveItem15 == 0 && item_Flame_Set == 5) || (haveItem22 == 0 && item_Flame_Set == 2) || (item_Flame_Set != 5 && item_Flame_Set != 2)))
        {
            // Trace: on [38] with slot 5 and haveItem15 = 1, all three alternatives fail, so
            // control falls through to the huku_In branch. With slot 5 but haveItem15 = 0, the
            // first alternative holds and the view flips back to [3]. Slot 2 with haveItem22 = 1
            // likewise falls through to the turuhasi_In branch further down.
            About_Item.GetComponent<Image>().sprite = about_Item[3];
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[38] && haveItem15 == 1 && item_Flame_Set == 5)
        {
            // Sets huku_In, which changes slot 3's tier-one icon to item3[4] and its description
            // to [36] from then on.
            huku_In = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[36];
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[36])
        {
            // [36] only advances the view to [37], with no state change.
            About_Item.GetComponent<Image>().sprite = about_Item[37];
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[37])
        {
            // [37] clears huku_In again and returns to [38]. The sequence [38] → [36] → [37] →
            // [38] therefore sets huku_In and then clears it on the third press.
            huku_In = 0;
            audioSource.PlayOneShot(push1);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[38];
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[38] && haveItem22 == 1 && item_Flame_Set == 2)
        {
            // Sets turuhasi_In, which AHibi_ari needs and which switches slot 3's icon to item3[3]
            // and its description to [35].
            turuhasi_In = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[35];
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[22] && item_Flame_Set != 3)
        {
            // [22] is slot 2's tier-three description. Without slot 3 selected, a press only moves
            // to [33].
            About_Item.GetComponent<Image>().sprite = about_Item[33];
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[22] && item_Flame_Set == 3)
        {
            // Viewing [22] with slot 3 selected sets turuhasi_In directly, the same result as the
            // [38] route above.
            turuhasi_In = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[35];
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[33] && item_Flame_Set == 3)
        {
            // [33] reached from [22] gives a second chance. Selecting slot 3 and pressing again
            // sets turuhasi_In.
            turuhasi_In = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[35];
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (About_Item.GetComponent<Image>().sprite == about_Item[15] && item_Flame_Set == 3)
        {
            // [15] is slot 5's tier-two description. Pressing with slot 3 selected sets huku_In,
            // the same result as the [38] route with slot 5.
            huku_In = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
            About_Item.GetComponent<Image>().sprite = about_Item[36];
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    //----------------
}
