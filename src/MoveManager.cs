/*
 * Runs a room-to-room viewer for a puzzle game. Navigation methods store a view key in wallNo and
 * call Display, which slides the move panel to that view's position, while PushButtonBack,
 * PushButtonLeft and PushButtonRight step through a fixed graph of keys. Puzzle progress lives in
 * int flags (t1open to t25open, the Tourou flags, ring_In, kaidan_In, door), which Start loads
 * from PlayerPrefs and Update writes back every frame. Update also places and toggles overlay
 * objects from wallNo and those flags on every frame. Timed sequences (fades, gear and door
 * frames, unlocks, the clear screens) chain private steps through Invoke by method name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MoveManager : MonoBehaviour
{



    /// <summary>
    /// Lock flags, 0 for closed and 1 for opened. Start loads each one from PlayerPrefs under
    /// KEY_TnOPEN, Update writes it back every frame and All clears it. In this class only t1open
    /// to t13open are also read or set by the navigation and pass methods.
    /// </summary>
    public int t1open;
    public int t2open;
    public int t3open;
    public int t4open;
    public int t5open;
    public int t6open;
    public int t7open;
    public int t8open;
    public int t9open;
    public int t10open;
    public int t11open;
    public int t12open;
    public int t13open;
    public int t14open;
    public int t15open;
    public int t16open;
    public int t17open;
    public int t18open;
    public int t19open;
    public int t20open;
    public int t21open;
    public int t22open;
    public int t23open;
    public int t24open;
    public int t25open;
    public int kakure_In;
    /// <summary>
    /// Selects which of the seven KABEDENKI variants is meant, 1 to 7, as set by AAAKabedenki1 to
    /// AAAKabedenki7. Update shows KabeDenki_Go[Kabedenki_In - 1] on the shared view, and
    /// PushButtonBack uses the same value to pick the wall to return to.
    /// </summary>
    public int Kabedenki_In;
    /// <summary>
    /// State of the six TOUROU objects, flipped by the AAAPush_Tourou methods and stored under
    /// KEY_TOUROU1 to KEY_TOUROU6. AAALastpass needs the pattern 0,1,1,0,0,1 for flags 1 to 6.
    /// Tourou4_In is read the other way round in Update: its objects are active at 0.
    /// </summary>
    public int Tourou1_In;
    public int Tourou2_In;
    public int Tourou3_In;
    public int Tourou4_In;
    public int Tourou5_In;
    public int Tourou6_In;
    /// <summary>
    /// Set to 1 at the peak of the second fade in the AAAKane_ring sequence, and stored under
    /// KEY_RING. While it is 1, the navigation methods that test it keep the current view, and
    /// Update activates RingHiki_Go.
    /// </summary>
    public int ring_In;
    /// <summary>
    /// Records which TOUROU view (1 to 6) a fade last left for KAIDAN, so the next fade from KAIDAN
    /// goes back there. At 0 that fade goes to DAIZA instead. All does not reset it.
    /// </summary>
    public int Last_In;
    /// <summary>
    /// At 0, BGM is active and BGM2 inactive; at 1 it is the reverse. AABgmOnOff toggles it and
    /// CLEAR_Display forces it to 1.
    /// </summary>
    public int BGM_In;
    /// <summary>
    /// Busy flags: Update activates No_Back while either one is 1. NoBack_In is held by short
    /// animations (fades, gears, unlock waits) and NoBack2_In by the longer multi-step sequences,
    /// so a fade that ends mid-sequence does not clear the sequence's hold.
    /// </summary>
    public int NoBack_In;
    public int NoBack2_In;
    /// <summary>
    /// Return hint for views that can be entered from more than one wall. AAABack2, AAABack3 and
    /// AAABack4 set it to 1, 2 or 3. The PushButtonBack branch that reads a nonzero value resets it
    /// to 0, and 0 means the default wall.
    /// </summary>
    public int Back2_In;
    /// <summary>
    /// Set to 1 by KAIDANOPEN_1 and stored under KEY_KAIDAN. Update activates Kaidan_Go while it is
    /// 1, and AAAKaidanopen runs only while it is 0.
    /// </summary>
    public int kaidan_In;
    public int[] Sumi_in = new int[7];
    /// <summary>
    /// Update moves these overlays to (0, 312) while their view is current and to (2000, 312)
    /// otherwise, so their position decides which view shows them.
    /// </summary>
    public GameObject[] KabeDenki_Go = new GameObject[7];
    public GameObject[] KabeDenkiHiki_Go = new GameObject[4];
    public GameObject[] PTourou_Go = new GameObject[6];
    public GameObject[] PTourouHiki_Go = new GameObject[6];
    public GameObject[] PSTourouHiki_Go = new GameObject[6];
    /// <summary>
    /// Taken from this GameObject in Start. Every clip in this class plays through it with
    /// PlayOneShot.
    /// </summary>
    private AudioSource audioSource;
    /// <summary>
    /// Stays 0 until LASTPASS_2 sets it to 1. At 1 it blocks the six Tourou toggles and
    /// AAALastpass, and it lets AApushButton_Door start the clear sequence.
    /// </summary>
    public int door;
    /// <summary>
    /// Key of the current view. Navigation methods, PushButtonBack and FADE_13 write it; Display,
    /// Update and the back and turn logic read it. A key that Display has no case for leaves the
    /// panel where it was.
    /// </summary>
    private string wallNo;
    /// <summary>
    /// Panel holding every view side by side. Display only ever changes its localPosition.
    /// </summary>
    public GameObject move;
    /// <summary>
    /// Button group that Update slides each frame: x 0 on the eight wall views, x -1000 for the key
    /// 1_2, and x -500 everywhere else.
    /// </summary>
    public GameObject LeftRightBack;
    /// <summary>
    /// Start replaces these by GameObject.Find by name. conect2 supplies the ItemManager flags that
    /// gate many actions, and conect3 holds the ButtonPassManager whose buttonNo the pass methods
    /// compare and reset.
    /// </summary>
    public GameObject conect;
    public GameObject conect2;
    public GameObject conect3;
    public GameObject Clear_fadeout;
    public GameObject Clear_fadein;
    public GameObject BGM;
    public GameObject BGM2;
    public GameObject Title_Clear;
    public GameObject OPENURL_Gamen;
    public GameObject Congratulation;
    public GameObject DoorMove_Go;
    public GameObject No_Back;
    public GameObject Fade_Go;
    public GameObject Fade2_Go;
    public GameObject Book1_Go;
    public GameObject PMove_Go;
    public GameObject Gia1_Go;
    public GameObject Gia2_Go;
    public GameObject Ido_Go;
    public GameObject IdoHiki_Go;
    public GameObject t1open_Go;
    public GameObject t1openhiki_Go;
    public GameObject t2open_Go;
    public GameObject t2openhiki_Go;
    public GameObject Ori1_Go;
    public GameObject Ori2_Go;
    public GameObject Ori2Hiki_Go;
    public GameObject Kaidan_Go;
    public GameObject Ring_Go;
    public GameObject RingHiki_Go;
    public GameObject PTourou4up_Go;
    public GameObject PRedlight_Go;
    public GameObject PRedlightHiki_Go;
    /// <summary>
    /// Frames for AButton_Move, which uses indices 1 to 5 and leaves frame 5 showing.
    /// </summary>
    public Sprite[] DoorMove_Sp = new Sprite[6];
    /// <summary>
    /// Fourteen frames per fade. The fade steps from 0 up to 13 and back down to 0, and the view
    /// switches at frame 13.
    /// </summary>
    public Sprite[] Fade_Sp = new Sprite[14];
    public Sprite[] Fade2_Sp = new Sprite[14];
    public Sprite[] Book1_Sp = new Sprite[10];
    public Sprite[] Gia1_Sp = new Sprite[8];
    public Sprite[] Gia2_Sp = new Sprite[8];
    public AudioClip unlock;
    public AudioClip open;
    public AudioClip get;
    public AudioClip push1;
    public AudioClip push2;
    public AudioClip lastunlock;
    public AudioClip tetugousi_Oto;
    public AudioClip clearsong;
    public AudioClip book_Oto;
    public AudioClip Gi_Oto;
    public AudioClip Kusa_Oto;
    public AudioClip Mizu_Oto;
    public AudioClip Fire_Oto;
    public AudioClip Fire2_Oto;
    public AudioClip Kane_Oto;
    public AudioClip nemu_Oto;


    /// <summary>
    /// Shows the lock view in its open or closed form, chosen by t1open. While ring_In is 1 nothing
    /// happens at all, not even a redraw, unlike ADesk and similar methods, which still call
    /// Display with the unchanged view.
    /// </summary>
    public void AMonpass()
    {
        if (ring_In == 0)
        {
            if (t1open == 1)
            {
                wallNo = "MONPASSOPEN";
            }
            else
            {
                wallNo = "MONPASS";
            }
            this.Display();
        }
    }
    public void AMonpassup()
    {
        wallNo = "MONPASSUP";
        this.Display();
    }
    /// <summary>
    /// While ring_In is 1, wallNo keeps its value, so Display redraws the current view and the tap
    /// has no visible effect.
    /// </summary>
    public void AEn()
    {
        if (ring_In == 0)
        {
            wallNo = "EN";
        }
        this.Display();
    }
    public void ASeiza()
    {
        wallNo = "SEIZA";
        this.Display();
    }
    /// <summary>
    /// Same gate as AMonpass, with t2open choosing between SEIZAPASS and SEIZAPASSOPEN; the back
    /// logic returns both to WALL_BACK, or to WALL_LEFT when Back2_In is 1.
    /// </summary>
    public void ASeizapass()
    {
        if (ring_In == 0)
        {
            if (t2open == 1)
            {
                wallNo = "SEIZAPASSOPEN";
            }
            else
            {
                wallNo = "SEIZAPASS";
            }
            this.Display();
        }
    }
    public void ASeizapassup()
    {
        wallNo = "SEIZAPASSUP";
        this.Display();
    }
    public void AKadanHeya()
    {
        wallNo = "KADANHEYA";
        this.Display();
    }
    public void AKadan1()
    {
        wallNo = "KADAN1";
        this.Display();
    }
    public void AKadan2()
    {
        wallNo = "KADAN2";
        this.Display();
    }
    public void AKadan3()
    {
        wallNo = "KADAN3";
        this.Display();
    }
    public void AKadan4()
    {
        wallNo = "KADAN4";
        this.Display();
    }
    public void ADesk()
    {
        if (ring_In == 0)
        {
            wallNo = "DESK";
        }
        this.Display();
    }
    /// <summary>
    /// Resets the book sprite to page 0 before showing the view, so AAPush_Book1_1 and
    /// AAPush_Book1_2 always start from a sprite they recognise.
    /// </summary>
    public void ASutoBook()
    {
        Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        wallNo = "SUTOBOOK";
        this.Display();
    }
    public void AKabetana()
    {
        if (ring_In == 0)
        {
            wallNo = "KABETANA";
        }
        this.Display();
    }
    public void ABook()
    {
        wallNo = "BOOK";
        this.Display();
    }
    /// <summary>
    /// Unlike AMonpass and ASeizapass, this one has no ring_In gate; PushButtonBack returns either
    /// form to KABETANA.
    /// </summary>
    public void AKadanpass()
    {
        if (t3open == 1)
        {
            wallNo = "KADANPASSOPEN";
        }
        else
        {
            wallNo = "KADANPASS";
        }
        this.Display();
    }
    public void AKadanpassup()
    {
        wallNo = "KADANPASSUP";
        this.Display();
    }
    /// <summary>
    /// Gated on ItemManager.haveItem15: once it is not 0, the method does nothing. This matches
    /// PushButtonBack, which sends HUKU to KADANHEYA rather than EPASSOPEN when haveItem15 is 1.
    /// </summary>
    public void AEpass()
    {
        if (conect2.GetComponent<ItemManager>().haveItem15 == 0)
        {
            if (t4open == 1)
            {
                wallNo = "EPASSOPEN";
            }
            else
            {
                wallNo = "EPASS";
            }
            this.Display();
        }
    }
    public void ATaiyo()
    {
        wallNo = "TAIYO";
        this.Display();
    }
    public void ATaiyopass()
    {
        if (t5open == 1)
        {
            wallNo = "TAIYOPASSOPEN";
        }
        else
        {
            wallNo = "TAIYOPASS";
        }
        this.Display();
    }
    public void ATaiyopassup()
    {
        wallNo = "TAIYOPASSUP";
        this.Display();
    }
    public void ACap()
    {
        wallNo = "CAP";
        this.Display();
    }
    public void ACap1()
    {
        wallNo = "CAP1";
        this.Display();
    }
    public void ACap2()
    {
        wallNo = "CAP2";
        this.Display();
    }
    public void ACap3()
    {
        wallNo = "CAP3";
        this.Display();
    }
    public void ACap4()
    {
        wallNo = "CAP4";
        this.Display();
    }
    public void ACap5()
    {
        wallNo = "CAP5";
        this.Display();
    }
    public void AKoutyapass()
    {
        if (t6open == 1)
        {
            wallNo = "KOUTYAPASSOPEN";
        }
        else
        {
            wallNo = "KOUTYAPASS";
        }
        this.Display();
    }
    public void AKoutyapassup()
    {
        wallNo = "KOUTYAPASSUP";
        this.Display();
    }
    /// <summary>
    /// IDOSP is also where Back returns from TOUROU3, IDO, IDOTANA and PLANT. Update places
    /// PTourouHiki_Go[2] here while Tourou3_In is 1.
    /// </summary>
    public void AIdosp()
    {
        wallNo = "IDOSP";
        this.Display();
    }
    public void AIdo()
    {
        if (ring_In == 0)
        {
            wallNo = "IDO";
        }
        this.Display();
    }
    /// <summary>
    /// Same ring_In gate as AMonpass: with ring_In at 1 no Display call happens. PushButtonBack
    /// returns both forms to HIKIMIDORI.
    /// </summary>
    public void APlantpass()
    {
        if (ring_In == 0)
        {
            if (t7open == 1)
            {
                wallNo = "PLANTPASSOPEN";
            }
            else
            {
                wallNo = "PLANTPASS";
            }
            this.Display();
        }
    }
    public void APlantpassup()
    {
        wallNo = "PLANTPASSUP";
        this.Display();
    }
    /// <summary>
    /// HIKIMIDORI is a shared view: Back returns to WALL_RIGHT by default, or to WALL_BACK when
    /// Back2_In is 1.
    /// </summary>
    public void AHikimidori()
    {
        if (ring_In == 0)
        {
            wallNo = "HIKIMIDORI";
        }
        this.Display();
    }
    /// <summary>
    /// PANEL is a shared view: Back returns to WALL_LEFT by default, or to WALL_FRONT when Back2_In
    /// is 1.
    /// </summary>
    public void APanel()
    {
        wallNo = "PANEL";
        this.Display();
    }
    public void AAIdotana()
    {
        if (ring_In == 0)
        {
            wallNo = "IDOTANA";
        }
        this.Display();
    }
    public void AAPhoto()
    {
        wallNo = "PHOTO";
        this.Display();
    }
    public void AAPlant()
    {
        if (ring_In == 0)
        {
            wallNo = "PLANT";
        }
        this.Display();
    }
    public void AAMarkpass()
    {
        if (t8open == 1)
        {
            wallNo = "MARKPASSOPEN";
        }
        else
        {
            wallNo = "MARKPASS";
        }
        this.Display();
    }
    public void AAMarkpassup()
    {
        wallNo = "MARKPASSUP";
        this.Display();
    }
    public void AAIdogia()
    {
        wallNo = "IDOGIA";
        this.Display();
    }
    public void AAIdoup()
    {
        wallNo = "IDOUP";
        this.Display();
    }
    public void AAHasira()
    {
        wallNo = "HASIRA";
        this.Display();
    }
    public void AAHasira1()
    {
        wallNo = "HASIRA1";
        this.Display();
    }
    public void AAHasira2()
    {
        wallNo = "HASIRA2";
        this.Display();
    }
    public void AAHasira3()
    {
        wallNo = "HASIRA3";
        this.Display();
    }
    public void AAHasira1m()
    {
        wallNo = "HASIRA1M";
        this.Display();
    }
    public void AAHasira2m()
    {
        wallNo = "HASIRA2M";
        this.Display();
    }
    public void AAHasira3m()
    {
        wallNo = "HASIRA3M";
        this.Display();
    }
    public void AATuta()
    {
        wallNo = "TUTA";
        this.Display();
    }
    public void AATutapass()
    {
        if (t10open == 1)
        {
            wallNo = "TUTAPASSOPEN";
        }
        else
        {
            wallNo = "TUTAPASS";
        }
        this.Display();
    }
    public void AATutapassup()
    {
        wallNo = "TUTAPASSUP";
        this.Display();
    }
    public void AAOotana()
    {
        wallNo = "OOTANA";
        this.Display();
    }

    public void AAKakure()
    {
        wallNo = "KAKURE";
        this.Display();
    }
    public void AAKakureopen()
    {
        wallNo = "KAKUREOPEN";
        this.Display();
    }
    public void AAYokonaga()
    {
        wallNo = "YOKONAGA";
        this.Display();
    }
    public void AAHonpass()
    {
        if (t11open == 1)
        {
            wallNo = "HONPASSOPEN";
        }
        else
        {
            wallNo = "HONPASS";
        }
        this.Display();
    }
    public void AAHonpassup()
    {
        wallNo = "HONPASSUP";
        this.Display();
    }
    public void AAHon()
    {
        wallNo = "HON";
        this.Display();
    }
    /// <summary>
    /// Without key_In, wallNo stays as it is and no sound plays; Display only redraws the current
    /// view. With the key, the book sound plays as the view changes.
    /// </summary>
    public void AAHonOpen()
    {
        if (conect2.GetComponent<ItemManager>().key_In == 1)
        {
            wallNo = "HONOPEN";
            audioSource.PlayOneShot(book_Oto);
        }
        this.Display();
    }
    public void AAHon1()
    {
        wallNo = "HON1";
        this.Display();
    }
    public void AAHon2()
    {
        wallNo = "HON2";
        this.Display();
    }
    public void AAOotanasita()
    {
        wallNo = "OOTANASITA";
        this.Display();
    }
    /// <summary>
    /// With totte_In at 1, the view goes straight to OOTANAHIDARI and the open clip plays. Without
    /// it, OOTANATOTTE is shown, which Back leads to OOTANASITA.
    /// </summary>
    public void AAOotanatotte()
    {
        if (conect2.GetComponent<ItemManager>().totte_In == 1)
        {
            wallNo = "OOTANAHIDARI";
            audioSource.PlayOneShot(open);
        }
        else
        {
            wallNo = "OOTANATOTTE";
        }
        this.Display();
    }
    public void AAPhoto2()
    {
        wallNo = "PHOTO2";
        this.Display();
    }
    public void AADenkipass()
    {
        if (t12open == 1)
        {
            wallNo = "DENKIPASSOPEN";
        }
        else
        {
            wallNo = "DENKIPASS";
        }
        this.Display();
    }
    public void AADenkipassup()
    {
        wallNo = "DENKIPASSUP";
        this.Display();
    }
    /// <summary>
    /// Without yogore_In the tap only redraws the current view. Back from BARA goes to KADAN1, in
    /// another row of the panel.
    /// </summary>
    public void AABara()
    {
        if (conect2.GetComponent<ItemManager>().yogore_In == 1)
        {
            wallNo = "BARA";
        }
        this.Display();
    }
    /// <summary>
    /// Same pattern gated on key2_In. Back from OOTANAMIGI goes to OOTANASITA.
    /// </summary>
    public void AAAOotanamigi()
    {
        if (conect2.GetComponent<ItemManager>().key2_In == 1)
        {
            wallNo = "OOTANAMIGI";
        }
        this.Display();
    }
    /// <summary>
    /// Display puts TUKIPASSOPEN in the y 3116 row rather than beside TUKIPASS at y 2516.
    /// PushButtonBack returns both to NWALL_BACK.
    /// </summary>
    public void AAATukipass()
    {
        if (t13open == 1)
        {
            wallNo = "TUKIPASSOPEN";
        }
        else
        {
            wallNo = "TUKIPASS";
        }
        this.Display();
    }
    public void AAATukipassup()
    {
        wallNo = "TUKIPASSUP";
        this.Display();
    }
    /// <summary>
    /// Needs both panel flags from ItemManager; the same test makes Update activate Ori1_Go. The
    /// jump to WALL_LEFT is delayed 0.18 s through Invoke while the sound starts at once. Invoke
    /// finds Display by its name, so renaming it breaks this without a compile error.
    /// </summary>
    public void AAAPanelopen()
    {
        if (conect2.GetComponent<ItemManager>().panel1_In == 1 && conect2.GetComponent<ItemManager>().panel2_In == 1)
        {
            wallNo = "WALL_LEFT";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(tetugousi_Oto);

        }
    }
    public void AAANwall_back()
    {
        wallNo = "NWALL_BACK";
        this.Display();
    }
    public void AAATukidai()
    {
        wallNo = "TUKIDAI";
        this.Display();
    }
    /// <summary>
    /// Same shape as AAAPanelopen, gated on tukipanel_In and landing on WALL_RIGHT; Update
    /// activates Ori2_Go and Ori2Hiki_Go under the same flag.
    /// </summary>
    public void AAAtukidaiopen()
    {
        if (conect2.GetComponent<ItemManager>().tukipanel_In == 1)
        {
            wallNo = "WALL_RIGHT";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(tetugousi_Oto);

        }
    }
    /// <summary>
    /// YUNA is the only view with four exits, chosen on Back by Back2_In 0 to 3.
    /// </summary>
    public void AAAYuna()
    {
        if (ring_In == 0)
        {
            wallNo = "YUNA";
        }
        this.Display();
    }
    public void AAAYunaup()
    {
        wallNo = "YUNAUP";
        this.Display();
    }
    /// <summary>
    /// Moves by fade rather than a direct jump. FADE_13 picks the destination from wallNo, so from
    /// WALL_FRONT with NoBack2_In at 0 the view ends on KAIDAN.
    /// </summary>
    public void AAAKaidan()
    {
        AAAFADE_0();
    }
    public void AAAIwa()
    {
        wallNo = "IWA";
        this.Display();
    }
    public void AAAKaneup()
    {
        if (ring_In == 0)
        {
            wallNo = "KANEUP";
        }
        this.Display();
    }
    public void AAAHuku()
    {
        wallNo = "HUKU";
        this.Display();
    }
    /// <summary>
    /// All seven variants share the KABEDENKI panel position; only Kabedenki_In differs. For
    /// example, AAAKabedenki5 sets 5, Update then places KabeDenki_Go[4] at x 0 and the other six
    /// at 2000, and Back returns to NWALL_BACK.
    /// </summary>
    public void AAAKabedenki1()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 1;
        this.Display();
    }
    public void AAAKabedenki2()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 2;
        this.Display();
    }
    public void AAAKabedenki3()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 3;
        this.Display();
    }
    public void AAAKabedenki4()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 4;
        this.Display();
    }
    public void AAAKabedenki5()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 5;
        this.Display();
    }
    public void AAAKabedenki6()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 6;
        this.Display();
    }
    public void AAAKabedenki7()
    {
        wallNo = "KABEDENKI";
        Kabedenki_In = 7;
        this.Display();
    }
    /// <summary>
    /// Each TOUROU view carries one PTourou_Go overlay, which Update places only while that view is
    /// current. A fade started on any of the six TOUROU views goes to KAIDAN and records its number
    /// in Last_In.
    /// </summary>
    public void AAATourou1()
    {
        wallNo = "TOUROU1";
        this.Display();
    }
    public void AAATourou2()
    {
        wallNo = "TOUROU2";
        this.Display();
    }
    public void AAATourou3()
    {
        wallNo = "TOUROU3";
        this.Display();
    }
    public void AAATourou4()
    {
        wallNo = "TOUROU4";
        this.Display();
    }
    public void AAATourou5()
    {
        wallNo = "TOUROU5";
        this.Display();
    }
    public void AAATourou6()
    {
        wallNo = "TOUROU6";
        this.Display();
    }
    public void AAADaiza()
    {
        wallNo = "DAIZA";
        this.Display();
    }
    /// <summary>
    /// PTourou4up_Go is placed only on this view, and Update makes it active only while Tourou4_In
    /// is 0.
    /// </summary>
    public void AAATourou4up()
    {
        wallNo = "TOUROU4UP";
        this.Display();
    }
    public void AAABouup()
    {
        wallNo = "BOUUP";
        this.Display();
    }
    /// <summary>
    /// Back from HIBI1 goes to WALL_RIGHT by default, or to WALL_FRONT when Back2_In is 1; HIBI1UP
    /// goes back to HIBI1.
    /// </summary>
    public void AAAHibi1()
    {
        wallNo = "HIBI1";
        this.Display();
    }
    public void AAAHibi2()
    {
        wallNo = "HIBI2";
        this.Display();
    }
    public void AAAHibi1up()
    {
        wallNo = "HIBI1UP";
        this.Display();
    }
    public void AAAWall_Left()
    {
        wallNo = "WALL_LEFT";
        this.Display();
    }

    /// <summary>
    /// Turns wallNo into a position for the move panel. The eight wall views sit at x 0 with y 0,
    /// 716, 1316, 1916, 2516, 3116, 3716 and 4316. Each detail view shares one of those y values
    /// and sits at a multiple of -700 in x. For example, CAP4 gives (-11200, 716), slot 16 (16 ×
    /// -700) on the WALL_RIGHT row. A key with no case, null included, leaves the panel unmoved.
    /// </summary>
    private void Display()
    {
        switch (wallNo)
        {
            // Row at y 0, shared with WALL_FRONT, slots 1 to 15.
            case "MONPASS":
                move.transform.localPosition = new Vector3(-700f, 0f, 0f);
                break;
            case "MONPASSUP":
                move.transform.localPosition = new Vector3(-1400f, 0f, 0f);
                break;
            case "MONPASSOPEN":
                move.transform.localPosition = new Vector3(-2100f, 0f, 0f);
                break;
            case "EN":
                move.transform.localPosition = new Vector3(-2800f, 0f, 0f);
                break;
            case "SEIZA":
                move.transform.localPosition = new Vector3(-3500f, 0f, 0f);
                break;
            case "SEIZAPASS":
                move.transform.localPosition = new Vector3(-4200f, 0f, 0f);
                break;
            case "SEIZAPASSUP":
                move.transform.localPosition = new Vector3(-4900f, 0f, 0f);
                break;
            case "SEIZAPASSOPEN":
                move.transform.localPosition = new Vector3(-5600f, 0f, 0f);
                break;
            case "KADANHEYA":
                move.transform.localPosition = new Vector3(-6300f, 0f, 0f);
                break;
            case "KADAN1":
                move.transform.localPosition = new Vector3(-7000f, 0f, 0f);
                break;
            case "KADAN2":
                move.transform.localPosition = new Vector3(-7700f, 0f, 0f);
                break;
            case "KADAN3":
                move.transform.localPosition = new Vector3(-8400f, 0f, 0f);
                break;
            case "KADAN4":
                move.transform.localPosition = new Vector3(-9100f, 0f, 0f);
                break;
            case "DESK":
                move.transform.localPosition = new Vector3(-9800f, 0f, 0f);
                break;
            case "SUTOBOOK":
                move.transform.localPosition = new Vector3(-10500f, 0f, 0f);
                break;
            // Row at y 2516, shared with NWALL_FRONT.
            case "PHOTO2":
                move.transform.localPosition = new Vector3(-700f, 2516f, 0f);
                break;
            case "DENKIPASS":
                move.transform.localPosition = new Vector3(-1400f, 2516f, 0f);
                break;
            case "DENKIPASSUP":
                move.transform.localPosition = new Vector3(-2100f, 2516f, 0f);
                break;
            case "DENKIPASSOPEN":
                move.transform.localPosition = new Vector3(-2800f, 2516f, 0f);
                break;
            case "BARA":
                move.transform.localPosition = new Vector3(-3500f, 2516f, 0f);
                break;
            case "OOTANAMIGI":
                move.transform.localPosition = new Vector3(-4200f, 2516f, 0f);
                break;
            case "TUKIPASS":
                move.transform.localPosition = new Vector3(-4900f, 2516f, 0f);
                break;
            case "TUKIPASSUP":
                move.transform.localPosition = new Vector3(-5600f, 2516f, 0f);
                break;
            case "TUKIDAI":
                move.transform.localPosition = new Vector3(-6300f, 2516f, 0f);
                break;
            case "YUNA":
                move.transform.localPosition = new Vector3(-7000f, 2516f, 0f);
                break;
            case "YUNAUP":
                move.transform.localPosition = new Vector3(-7700f, 2516f, 0f);
                break;
            case "KAIDAN":
                move.transform.localPosition = new Vector3(-8400f, 2516f, 0f);
                break;
            case "IWA":
                move.transform.localPosition = new Vector3(-9100f, 2516f, 0f);
                break;
            case "KANEUP":
                move.transform.localPosition = new Vector3(-9800f, 2516f, 0f);
                break;
            case "HUKU":
                move.transform.localPosition = new Vector3(-10500f, 2516f, 0f);
                break;
            // Row at y 716, shared with WALL_RIGHT; it runs to slot 20 at x -14000.
            case "KABETANA":
                move.transform.localPosition = new Vector3(-700f, 716f, 0f);
                break;
            case "BOOK":
                move.transform.localPosition = new Vector3(-1400f, 716f, 0f);
                break;
            case "KADANPASS":
                move.transform.localPosition = new Vector3(-2100f, 716f, 0f);
                break;
            case "KADANPASSUP":
                move.transform.localPosition = new Vector3(-2800f, 716f, 0f);
                break;
            case "KADANPASSOPEN":
                move.transform.localPosition = new Vector3(-3500f, 716f, 0f);
                break;
            case "EPASS":
                move.transform.localPosition = new Vector3(-4200f, 716f, 0f);
                break;
            case "EPASSOPEN":
                move.transform.localPosition = new Vector3(-4900f, 716f, 0f);
                break;
            case "TAIYO":
                move.transform.localPosition = new Vector3(-5600f, 716f, 0f);
                break;
            case "TAIYOPASS":
                move.transform.localPosition = new Vector3(-6300f, 716f, 0f);
                break;
            case "TAIYOPASSUP":
                move.transform.localPosition = new Vector3(-7000f, 716f, 0f);
                break;
            case "TAIYOPASSOPEN":
                move.transform.localPosition = new Vector3(-7700f, 716f, 0f);
                break;
            case "CAP":
                move.transform.localPosition = new Vector3(-8400f, 716f, 0f);
                break;
            case "CAP1":
                move.transform.localPosition = new Vector3(-9100f, 716f, 0f);
                break;
            case "CAP2":
                move.transform.localPosition = new Vector3(-9800f, 716f, 0f);
                break;
            case "CAP3":
                move.transform.localPosition = new Vector3(-10500f, 716f, 0f);
                break;
            case "CAP4":
                move.transform.localPosition = new Vector3(-11200f, 716f, 0f);
                break;
            case "CAP5":
                move.transform.localPosition = new Vector3(-11900f, 716f, 0f);
                break;
            case "KOUTYAPASS":
                move.transform.localPosition = new Vector3(-12600f, 716f, 0f);
                break;
            case "KOUTYAPASSUP":
                move.transform.localPosition = new Vector3(-13300f, 716f, 0f);
                break;
            case "KOUTYAPASSOPEN":
                move.transform.localPosition = new Vector3(-14000f, 716f, 0f);
                break;
            // Row at y 3116, shared with NWALL_RIGHT.
            case "KABEDENKI":
                move.transform.localPosition = new Vector3(-700f, 3116f, 0f);
                break;
            case "TOUROU1":
                move.transform.localPosition = new Vector3(-1400f, 3116f, 0f);
                break;
            case "TOUROU2":
                move.transform.localPosition = new Vector3(-2100f, 3116f, 0f);
                break;
            case "TOUROU3":
                move.transform.localPosition = new Vector3(-2800f, 3116f, 0f);
                break;
            case "TOUROU4":
                move.transform.localPosition = new Vector3(-3500f, 3116f, 0f);
                break;
            case "TOUROU5":
                move.transform.localPosition = new Vector3(-4200f, 3116f, 0f);
                break;
            case "TOUROU6":
                move.transform.localPosition = new Vector3(-4900f, 3116f, 0f);
                break;
            case "DAIZA":
                move.transform.localPosition = new Vector3(-5600f, 3116f, 0f);
                break;
            case "TOUROU4UP":
                move.transform.localPosition = new Vector3(-6300f, 3116f, 0f);
                break;
            case "BOUUP":
                move.transform.localPosition = new Vector3(-7000f, 3116f, 0f);
                break;
            case "HIBI1":
                move.transform.localPosition = new Vector3(-7700f, 3116f, 0f);
                break;
            case "HIBI2":
                move.transform.localPosition = new Vector3(-8400f, 3116f, 0f);
                break;
            case "HIBI1UP":
                move.transform.localPosition = new Vector3(-9100f, 3116f, 0f);
                break;
            case "TUKIPASSOPEN":
                move.transform.localPosition = new Vector3(-9800f, 3116f, 0f);
                break;
            case "22_16":
                move.transform.localPosition = new Vector3(-10500f, 3116f, 0f);
                break;
            // Row at y 1316, shared with WALL_BACK, slots 1 to 20.
            case "IDOSP":
                move.transform.localPosition = new Vector3(-700f, 1316f, 0f);
                break;
            case "IDO":
                move.transform.localPosition = new Vector3(-1400f, 1316f, 0f);
                break;
            case "PLANTPASS":
                move.transform.localPosition = new Vector3(-2100f, 1316f, 0f);
                break;
            case "PLANTPASSUP":
                move.transform.localPosition = new Vector3(-2800f, 1316f, 0f);
                break;
            case "PLANTPASSOPEN":
                move.transform.localPosition = new Vector3(-3500f, 1316f, 0f);
                break;
            case "HIKIMIDORI":
                move.transform.localPosition = new Vector3(-4200f, 1316f, 0f);
                break;
            case "PANEL":
                move.transform.localPosition = new Vector3(-4900f, 1316f, 0f);
                break;
            case "IDOTANA":
                move.transform.localPosition = new Vector3(-5600f, 1316f, 0f);
                break;
            case "PHOTO":
                move.transform.localPosition = new Vector3(-6300f, 1316f, 0f);
                break;
            case "PLANT":
                move.transform.localPosition = new Vector3(-7000f, 1316f, 0f);
                break;
            case "MARKPASS":
                move.transform.localPosition = new Vector3(-7700f, 1316f, 0f);
                break;
            case "MARKPASSUP":
                move.transform.localPosition = new Vector3(-8400f, 1316f, 0f);
                break;
            case "MARKPASSOPEN":
                move.transform.localPosition = new Vector3(-9100f, 1316f, 0f);
                break;
            case "IDOGIA":
                move.transform.localPosition = new Vector3(-9800f, 1316f, 0f);
                break;
            case "IDOUP":
                move.transform.localPosition = new Vector3(-10500f, 1316f, 0f);
                break;
            case "TUTA":
                move.transform.localPosition = new Vector3(-11200f, 1316f, 0f);
                break;
            case "TUTAPASS":
                move.transform.localPosition = new Vector3(-11900f, 1316f, 0f);
                break;
            case "TUTAPASSUP":
                move.transform.localPosition = new Vector3(-12600f, 1316f, 0f);
                break;
            case "TUTAPASSOPEN":
                move.transform.localPosition = new Vector3(-13300f, 1316f, 0f);
                break;
            case "OOTANA":
                move.transform.localPosition = new Vector3(-14000f, 1316f, 0f);
                break;
            // Row at y 3716, shared with NWALL_BACK; the keys in this row are numbered strings.
            case "23_2":
                move.transform.localPosition = new Vector3(-700f, 3716f, 0f);
                break;
            case "23_3":
                move.transform.localPosition = new Vector3(-1400f, 3716f, 0f);
                break;
            case "23_4":
                move.transform.localPosition = new Vector3(-2100f, 3716f, 0f);
                break;
            case "23_5":
                move.transform.localPosition = new Vector3(-2800f, 3716f, 0f);
                break;
            case "23_6":
                move.transform.localPosition = new Vector3(-3500f, 3716f, 0f);
                break;
            case "23_7":
                move.transform.localPosition = new Vector3(-4200f, 3716f, 0f);
                break;
            case "23_8":
                move.transform.localPosition = new Vector3(-4900f, 3716f, 0f);
                break;
            case "23_9":
                move.transform.localPosition = new Vector3(-5600f, 3716f, 0f);
                break;
            case "23_10":
                move.transform.localPosition = new Vector3(-6300f, 3716f, 0f);
                break;
            case "23_11":
                move.transform.localPosition = new Vector3(-7000f, 3716f, 0f);
                break;
            case "23_12":
                move.transform.localPosition = new Vector3(-7700f, 3716f, 0f);
                break;
            case "23_13":
                move.transform.localPosition = new Vector3(-8400f, 3716f, 0f);
                break;
            case "23_14":
                move.transform.localPosition = new Vector3(-9100f, 3716f, 0f);
                break;
            case "23_15":
                move.transform.localPosition = new Vector3(-9800f, 3716f, 0f);
                break;
            case "23_16":
                move.transform.localPosition = new Vector3(-10500f, 3716f, 0f);
                break;
            // Row at y 1916, shared with WALL_LEFT, slots 1 to 20.
            case "HASIRA":
                move.transform.localPosition = new Vector3(-700f, 1916f, 0f);
                break;
            case "HASIRA1":
                move.transform.localPosition = new Vector3(-1400f, 1916f, 0f);
                break;
            case "HASIRA2":
                move.transform.localPosition = new Vector3(-2100f, 1916f, 0f);
                break;
            case "HASIRA3":
                move.transform.localPosition = new Vector3(-2800f, 1916f, 0f);
                break;
            case "HASIRA1M":
                move.transform.localPosition = new Vector3(-3500f, 1916f, 0f);
                break;
            case "HASIRA2M":
                move.transform.localPosition = new Vector3(-4200f, 1916f, 0f);
                break;
            case "HASIRA3M":
                move.transform.localPosition = new Vector3(-4900f, 1916f, 0f);
                break;
            case "KAKURE":
                move.transform.localPosition = new Vector3(-5600f, 1916f, 0f);
                break;
            case "KAKUREOPEN":
                move.transform.localPosition = new Vector3(-6300f, 1916f, 0f);
                break;
            case "YOKONAGA":
                move.transform.localPosition = new Vector3(-7000f, 1916f, 0f);
                break;
            case "HONPASS":
                move.transform.localPosition = new Vector3(-7700f, 1916f, 0f);
                break;
            case "HONPASSUP":
                move.transform.localPosition = new Vector3(-8400f, 1916f, 0f);
                break;
            case "HONPASSOPEN":
                move.transform.localPosition = new Vector3(-9100f, 1916f, 0f);
                break;
            case "HON":
                move.transform.localPosition = new Vector3(-9800f, 1916f, 0f);
                break;
            case "HONOPEN":
                move.transform.localPosition = new Vector3(-10500f, 1916f, 0f);
                break;
            case "HON1":
                move.transform.localPosition = new Vector3(-11200f, 1916f, 0f);
                break;
            case "HON2":
                move.transform.localPosition = new Vector3(-11900f, 1916f, 0f);
                break;
            case "OOTANASITA":
                move.transform.localPosition = new Vector3(-12600f, 1916f, 0f);
                break;
            case "OOTANATOTTE":
                move.transform.localPosition = new Vector3(-13300f, 1916f, 0f);
                break;
            case "OOTANAHIDARI":
                move.transform.localPosition = new Vector3(-14000f, 1916f, 0f);
                break;
            // Row at y 4316, shared with NWALL_LEFT.
            case "24_2":
                move.transform.localPosition = new Vector3(-700f, 4316f, 0f);
                break;
            case "24_3":
                move.transform.localPosition = new Vector3(-1400f, 4316f, 0f);
                break;
            case "24_4":
                move.transform.localPosition = new Vector3(-2100f, 4316f, 0f);
                break;
            case "24_5":
                move.transform.localPosition = new Vector3(-2800f, 4316f, 0f);
                break;
            case "24_6":
                move.transform.localPosition = new Vector3(-3500f, 4316f, 0f);
                break;
            case "24_7":
                move.transform.localPosition = new Vector3(-4200f, 4316f, 0f);
                break;
            case "24_8":
                move.transform.localPosition = new Vector3(-4900f, 4316f, 0f);
                break;
            case "24_9":
                move.transform.localPosition = new Vector3(-5600f, 4316f, 0f);
                break;
            case "24_10":
                move.transform.localPosition = new Vector3(-6300f, 4316f, 0f);
                break;
            case "24_11":
                move.transform.localPosition = new Vector3(-7000f, 4316f, 0f);
                break;
            case "24_12":
                move.transform.localPosition = new Vector3(-7700f, 4316f, 0f);
                break;
            case "24_13":
                move.transform.localPosition = new Vector3(-8400f, 4316f, 0f);
                break;
            case "24_14":
                move.transform.localPosition = new Vector3(-9100f, 4316f, 0f);
                break;
            case "24_15":
                move.transform.localPosition = new Vector3(-9800f, 4316f, 0f);
                break;
            case "24_16":
                move.transform.localPosition = new Vector3(-10500f, 4316f, 0f);
                break;
            // The eight wall views all sit at x 0; PushButtonLeft and PushButtonRight move only
            // among these.
            case "WALL_FRONT":
                move.transform.localPosition = new Vector3(0f, 0f, 0f);
                break;
            case "WALL_RIGHT":
                move.transform.localPosition = new Vector3(0f, 716f, 0f);
                break;
            case "WALL_BACK":
                move.transform.localPosition = new Vector3(0f, 1316f, 0f);
                break;
            case "WALL_LEFT":
                move.transform.localPosition = new Vector3(0f, 1916f, 0f);
                break;
            case "NWALL_FRONT":
                move.transform.localPosition = new Vector3(0f, 2516f, 0f);
                break;
            case "NWALL_RIGHT":
                move.transform.localPosition = new Vector3(0f, 3116f, 0f);
                break;
            case "NWALL_BACK":
                move.transform.localPosition = new Vector3(0f, 3716f, 0f);
                break;
            case "NWALL_LEFT":
                move.transform.localPosition = new Vector3(0f, 4316f, 0f);
                break;
        }
    }

    /// <summary>
    /// Back navigation as one ordered chain of tests on wallNo, where the first match decides.
    /// buttonNo is cleared first, so a half-entered code is dropped. Shared views use Back2_In to
    /// choose their exit and reset it. A key that no branch names, such as any wall view, keeps its
    /// value and is just redrawn. For example, from CAP3 four presses go CAP, DESK, KADANHEYA,
    /// WALL_LEFT.
    /// </summary>
    public void PushButtonBack() {
        conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        // These early returns handle MONPASS and MONPASSOPEN outside the chain. With a Back2_In
        // other than 0 or 1 they fall through, and no later branch names them, so the view stays.
        if (wallNo == "MONPASS" || wallNo == "MONPASSOPEN")
        {
            if (Back2_In == 0)
            {
                wallNo = "WALL_FRONT";
                this.Display();
                return;
            }
        }
        if (wallNo == "MONPASS" || wallNo == "MONPASSOPEN")
        {
            if (Back2_In == 1)
            {
                wallNo = "WALL_LEFT";
                Back2_In = 0;
                this.Display();
                return;
            }
        }
        // EN returns to WALL_FRONT by default, or to WALL_RIGHT when Back2_In is 1, which is then
        // reset.
        if (wallNo == "EN" && Back2_In == 0)
        {
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "EN" && Back2_In == 1)
        {
            wallNo = "WALL_RIGHT";
            Back2_In = 0;
        }
        else {
            if (wallNo == "SEIZAPASS" || wallNo == "SEIZAPASSOPEN")
            {
                if (Back2_In == 0)
                {
                    wallNo = "WALL_BACK";
                    this.Display();
                    return;
                }
            }
            if (wallNo == "SEIZAPASS" || wallNo == "SEIZAPASSOPEN")
            {
                if (Back2_In == 1)
                {
                    wallNo = "WALL_LEFT";
                    Back2_In = 0;
                    this.Display();
                    return;
                }
            }
            if (wallNo == "HIKIMIDORI" && Back2_In == 0)
            {
                wallNo = "WALL_RIGHT";
            }
            else if (wallNo == "HIKIMIDORI" && Back2_In == 1)
            {
                wallNo = "WALL_BACK";
                Back2_In = 0;
            }
            else if (Kabedenki_In == 1 && wallNo == "KABEDENKI")
            {
                // Maps the seven variants to their wall: 1 and 2 to NWALL_FRONT, 3 and 4 to
                // NWALL_RIGHT, 5 to NWALL_BACK, 6 and 7 to NWALL_LEFT.
                wallNo = "NWALL_FRONT";
            }
            else if (Kabedenki_In == 2 && wallNo == "KABEDENKI")
            {
                wallNo = "NWALL_FRONT";
            }
            else if (Kabedenki_In == 3 && wallNo == "KABEDENKI")
            {
                wallNo = "NWALL_RIGHT";
            }
            else if (Kabedenki_In == 4 && wallNo == "KABEDENKI")
            {
                wallNo = "NWALL_RIGHT";
            }
            else if (Kabedenki_In == 5 && wallNo == "KABEDENKI")
            {
                wallNo = "NWALL_BACK";
            }
            else if (Kabedenki_In == 6 && wallNo == "KABEDENKI")
            {
                wallNo = "NWALL_LEFT";
            }
            else if (Kabedenki_In == 7 && wallNo == "KABEDENKI")
            {
                wallNo = "NWALL_LEFT";
            }
            else if (wallNo == "BOUUP" || wallNo == "KAIDAN")
            {
                wallNo = "WALL_FRONT";
            }
            else if (wallNo == string.Empty || wallNo == "TUKIDAI")
            {
                wallNo = "WALL_RIGHT";
            }
            else if (wallNo == "HIBI1" && Back2_In == 0)
            {
                wallNo = "WALL_RIGHT";
            }
            else if (wallNo == "HIBI1" && Back2_In == 1)
            {
                wallNo = "WALL_FRONT";
                Back2_In = 0;
            }
            else if (wallNo == "IDOSP" || wallNo == string.Empty)
            {
                wallNo = "WALL_BACK";
            }
            else if (wallNo == "YUNA" && Back2_In == 0)
            {
                // Back2_In 0 to 3 pick WALL_FRONT, WALL_RIGHT, WALL_BACK or WALL_LEFT, and each
                // branch resets it to 0. Any other value matches no branch, and YUNA stays.
                wallNo = "WALL_FRONT";
                Back2_In = 0;
            }
            else if (wallNo == "YUNA" && Back2_In == 1)
            {
                wallNo = "WALL_RIGHT";
                Back2_In = 0;
            }
            else if (wallNo == "YUNA" && Back2_In == 2)
            {
                wallNo = "WALL_BACK";
                Back2_In = 0;
            }
            else if (wallNo == "YUNA" && Back2_In == 3)
            {
                wallNo = "WALL_LEFT";
                Back2_In = 0;
            }
            else if (wallNo == string.Empty || wallNo == "KADANHEYA")
            {
                wallNo = "WALL_LEFT";
            }
            else if (wallNo == "PANEL" && Back2_In == 0)
            {
                wallNo = "WALL_LEFT";
            }
            else if (wallNo == "PANEL" && Back2_In == 1)
            {
                Back2_In = 0;
                wallNo = "WALL_FRONT";
            }
            else if (wallNo == "MONPASSUP" || wallNo == string.Empty)
            {
                wallNo = "MONPASS";
            }
            else if (wallNo == "SEIZAPASSUP" || wallNo == string.Empty)
            {
                wallNo = "SEIZAPASS";
            }
            else if (wallNo == "SEIZA" || wallNo == string.Empty)
            {
                wallNo = "EN";
            }
            else if (wallNo == "BARA" || wallNo == string.Empty)
            {
                wallNo = "KADAN1";
            }
            else if (wallNo == "KABETANA" || wallNo == "KADAN1" || wallNo == "KADAN2" || wallNo == "KADAN3" || wallNo == "KADAN4" || wallNo == "DESK" || wallNo == "EPASS" || wallNo == "EPASSOPEN")
            {
                // Every view around this room returns to KADANHEYA, which itself returns to
                // WALL_LEFT through an earlier branch.
                wallNo = "KADANHEYA";
            }
            else if (wallNo == "SUTOBOOK" || wallNo == "TAIYOPASS" || wallNo == "TAIYOPASSOPEN" || wallNo == "CAP")
            {
                wallNo = "DESK";
            }
            else if (wallNo == "BOOK" || wallNo == "KADANPASS" || wallNo == "KADANPASSOPEN")
            {
                wallNo = "KABETANA";
            }
            else if (wallNo == "KADANPASSUP" || wallNo == string.Empty)
            {
                wallNo = "KADANPASS";
            }
            else if (wallNo == "TAIYOPASSUP" || wallNo == string.Empty)
            {
                wallNo = "TAIYOPASS";
            }
            else if (wallNo == "TAIYO" || wallNo == "KOUTYAPASSOPEN" || wallNo == "KOUTYAPASS" || wallNo == string.Empty)
            {
                wallNo = "EPASSOPEN";
            }
            else if (conect2.GetComponent<ItemManager>().haveItem15 == 0 && wallNo == "HUKU")
            {
                // HUKU returns to EPASSOPEN while haveItem15 is 0, or to KADANHEYA once it is 1.
                // ItemManager is read here only when every earlier branch has missed.
                wallNo = "EPASSOPEN";
            }
            else if (conect2.GetComponent<ItemManager>().haveItem15 == 1 && wallNo == "HUKU")
            {
                wallNo = "KADANHEYA";
            }
            else if (wallNo == "CAP1" || wallNo == "CAP2" || wallNo == "CAP3" || wallNo == "CAP4" || wallNo == "CAP5")
            {
                wallNo = "CAP";
            }
            else if (wallNo == "KOUTYAPASSUP" || wallNo == string.Empty)
            {
                wallNo = "KOUTYAPASS";
            }
            else if (wallNo == "IDO" || wallNo == "IDOTANA" || wallNo == "PLANT")
            {
                wallNo = "IDOSP";
            }
            else if (wallNo == "PLANTPASS" || wallNo == "PLANTPASSOPEN")
            {
                wallNo = "HIKIMIDORI";
            }
            else if (wallNo == "PLANTPASSUP" || wallNo == string.Empty)
            {
                wallNo = "PLANTPASS";
            }
            else if (wallNo == "PHOTO" || wallNo == "MARKPASS" || wallNo == "MARKPASSOPEN")
            {
                wallNo = "IDOTANA";
            }
            else if (wallNo == "MARKPASSUP")
            {
                wallNo = "MARKPASS";
            }
            else if (wallNo == "IDOGIA" || wallNo == "IDOUP")
            {
                wallNo = "IDO";
            }
            else if (wallNo == string.Empty || wallNo == "HIBI2")
            {
                wallNo = "NWALL_FRONT";
            }
            else if (wallNo == string.Empty || wallNo == "HIBI1UP")
            {
                wallNo = "HIBI1";
            }
            else if (wallNo == "HASIRA" || wallNo == "YOKONAGA" || wallNo == "TUTA")
            {
                wallNo = "NWALL_RIGHT";
            }
            else if (wallNo == "OOTANA" || wallNo == "OOTANASITA")
            {
                wallNo = "NWALL_LEFT";
            }
            else if (wallNo == "TUKIPASSOPEN" || wallNo == "TUKIPASS")
            {
                wallNo = "NWALL_BACK";
            }
            else if (wallNo == string.Empty || wallNo == "TUKIPASSUP")
            {
                wallNo = "TUKIPASS";
            }
            else if (wallNo == "TUTAPASS" || wallNo == "TUTAPASSOPEN" || wallNo == "KAKURE" || wallNo == "KAKUREOPEN" || wallNo == "HON" || wallNo == "HONOPEN")
            {
                wallNo = "OOTANA";
            }
            else if (wallNo == "TUTAPASSUP" || wallNo == string.Empty)
            {
                wallNo = "TUTAPASS";
            }
            else if (wallNo == "HON1" || wallNo == "HON2")
            {
                wallNo = "HONOPEN";
            }
            else if (wallNo == string.Empty || wallNo == "OOTANATOTTE")
            {
                wallNo = "OOTANASITA";
            }
            else if (wallNo == "HONPASS" || wallNo == "HONPASSOPEN" || wallNo == "PHOTO2")
            {
                wallNo = "YOKONAGA";
            }
            else if (wallNo == "HONPASSUP" || wallNo == string.Empty)
            {
                wallNo = "HONPASS";
            }
            else if (wallNo == "OOTANAHIDARI" || wallNo == "OOTANAMIGI")
            {
                wallNo = "OOTANASITA";
            }
            else if (wallNo == "DENKIPASS" || wallNo == "DENKIPASSOPEN")
            {
                wallNo = "OOTANAHIDARI";
            }
            else if (wallNo == "DENKIPASSUP" || wallNo == string.Empty)
            {
                wallNo = "DENKIPASS";
            }
            else if (wallNo == "YUNAUP" || wallNo == string.Empty)
            {
                wallNo = "YUNA";
            }
            else if (wallNo == "IWA" || wallNo == "KANEUP" || wallNo == "DAIZA")
            {
                // IWA, KANEUP and DAIZA return to KAIDAN, which returns to WALL_FRONT through the
                // BOUUP/KAIDAN branch earlier in the chain.
                wallNo = "KAIDAN";
            }
            else if (wallNo == "HASIRA1" || wallNo == "HASIRA2" || wallNo == "HASIRA3" || wallNo == "HASIRA1M" || wallNo == "HASIRA2M" || wallNo == "HASIRA3M")
            {
                wallNo = "HASIRA";
            }
            else if (wallNo == "TOUROU1" || wallNo == "TOUROU2")
            {
                // TOUROU1 and TOUROU2 return to WALL_FRONT, TOUROU3 to IDOSP, TOUROU4 to KAIDAN,
                // and TOUROU5 and TOUROU6 to NWALL_BACK; TOUROU4UP steps back to TOUROU4 first.
                wallNo = "WALL_FRONT";
            }
            else if (wallNo == "TOUROU3" || wallNo == string.Empty)
            {
                wallNo = "IDOSP";
            }
            else if (wallNo == "TOUROU4" || wallNo == string.Empty)
            {
                wallNo = "KAIDAN";
            }
            else if (wallNo == "TOUROU4UP" || wallNo == string.Empty)
            {
                wallNo = "TOUROU4";
            }
            else if (wallNo == "TOUROU5" || wallNo == "TOUROU6")
            {
                wallNo = "NWALL_BACK";
            }
        }
        // Runs after every branch, including no match, so the panel always matches wallNo after
        // Back.
        this.Display();
    }

    /// <summary>
    /// Pattern shared by the AButton_Pass_Open methods. When buttonNo equals the required value,
    /// the lock is still 0 and any item condition holds, the open view appears after 0.18 s, the
    /// unlock clip plays, the flag becomes 1 and buttonNo is cleared so the same input cannot fire
    /// twice. Otherwise nothing happens.
    /// </summary>
    public void AButton_Pass_Open1()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t1open == 0)
        {
            wallNo = "MONPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t1open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Also needs water_In from ItemManager; without it the correct button leaves the lock shut.
    /// </summary>
    public void AButton_Pass_Open2()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t2open == 0 && conect2.GetComponent<ItemManager>().water_In == 1)
        {
            wallNo = "SEIZAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t2open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open3()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t3open == 0)
        {
            wallNo = "KADANPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t3open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Expects buttonNo 6 rather than 1.
    /// </summary>
    public void AButton_Pass_Open4()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t4open == 0)
        {
            wallNo = "EPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t4open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Requires t4open, so this lock opens only after AButton_Pass_Open4 has run.
    /// </summary>
    public void AButton_Pass_Open5()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t5open == 0 && t4open == 1)
        {
            wallNo = "TAIYOPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t5open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Expects buttonNo 5 and needs tama_In.
    /// </summary>
    public void AButton_Pass_Open6()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 5 && t6open == 0 && conect2.GetComponent<ItemManager>().tama_In == 1)
        {
            wallNo = "KOUTYAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t6open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Also needs Plant4_In from ItemManager.
    /// </summary>
    public void AButton_Pass_Open7()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t7open == 0 && conect2.GetComponent<ItemManager>().Plant4_In == 1)
        {
            wallNo = "PLANTPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t7open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open8()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t8open == 0)
        {
            wallNo = "MARKPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t8open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Shows IDO after 0.5 s instead of the usual 0.18 s, and holds NoBack_In until T9OPEN at 1.5
    /// s. t9open is set at once, so the lock cannot fire again during the wait.
    /// </summary>
    public void AButton_Pass_Open9()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t9open == 0)
        {
            wallNo = "IDO";
            Invoke("Display", 0.5f);
            audioSource.PlayOneShot(unlock);
            t9open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
            NoBack_In = 1;
            Invoke("T9OPEN", 1.5f);

        }
    }
    /// <summary>
    /// Activates the same two objects that Start activates when t9open was saved as 1, so the
    /// opened state looks the same after a reload.
    /// </summary>
    private void T9OPEN()
    {
        Ido_Go.SetActive(true);
        IdoHiki_Go.SetActive(true);
        NoBack_In = 0;
        audioSource.PlayOneShot(Mizu_Oto);
    }
    /// <summary>
    /// Same as the other locks, but with a 0.5 s delay before the view changes.
    /// </summary>
    public void AButton_Pass_Open10()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t10open == 0)
        {
            wallNo = "TUTAPASSOPEN";
            Invoke("Display", 0.5f);
            audioSource.PlayOneShot(unlock);
            t10open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Needs key_In, the same flag that AAHonOpen checks.
    /// </summary>
    public void AButton_Pass_Open11()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t11open == 0 && conect2.GetComponent<ItemManager>().key_In == 1)
        {
            wallNo = "HONPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t11open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open12()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t12open == 0)
        {
            wallNo = "DENKIPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t12open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Sets no wallNo itself and leaves t13open at 0 until T13OPEN2. It also forces Tourou4_In to
    /// 1, which AAALastpass needs back at 0, and AAAPush_Tourou_4 allows that only with haveItem20.
    /// Timeline: at 0.18 s TUKIPASSOPEN is shown; at 1.18 s t13open is set, NoBack_In clears and
    /// nemu_Oto plays.
    /// </summary>
    public void AButton_Pass_Open13()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t13open == 0)
        {
            Invoke("T13OPEN", 0.18f);
            audioSource.PlayOneShot(unlock);
            Tourou4_In = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
            NoBack_In = 1;
        }
    }
    private void T13OPEN()
    {
        wallNo = "TUKIPASSOPEN";
        this.Display();

        Invoke("T13OPEN2", 1f);
    }
    private void T13OPEN2()
    {
        t13open = 1;
        NoBack_In = 0;
        audioSource.PlayOneShot(nemu_Oto);
    }
    /// <summary>
    /// Clears the stored lock and Tourou flags, plus kakure_In, kaidan_In and ring_In, and the next
    /// Update writes these zeros to PlayerPrefs. door, Kabedenki_In, Back2_In, Last_In, BGM_In and
    /// the busy flags keep their values.
    /// </summary>
    public void All()
    {
        t1open = 0;
        t2open = 0;
        t3open = 0;
        t4open = 0;
        t5open = 0;
        t6open = 0;
        t7open = 0;
        t8open = 0;
        t9open = 0;
        t10open= 0;
        t11open = 0;
        t12open = 0;
        t13open = 0;
        t14open = 0;
        t15open = 0;
        t16open = 0;
        t17open = 0;
        t18open = 0;
        t19open = 0;
        t20open = 0;
        t21open = 0;
        t22open = 0;
        t23open = 0;
        t24open = 0;
        t25open = 0;
        kakure_In = 0;
        kaidan_In = 0;
        Tourou1_In = 0;
        Tourou2_In = 0;
        Tourou3_In = 0;
        Tourou4_In = 0;
        Tourou5_In = 0;
        Tourou6_In = 0;
        ring_In = 0;
    }


    /// <summary>
    /// Loads saved flags, looks up the three manager objects by name and shows WALL_BACK. A saved
    /// value is applied only when it is exactly 1, so a saved 0 leaves a 1 set in the inspector in
    /// place.
    /// </summary>
    private void Start()
    {
        // With multi-touch off, Unity reports only one touch at a time.
        Input.multiTouchEnabled = false;
        int KeyT1 = PlayerPrefs.GetInt("KEY_T1OPEN", 0);
        if (KeyT1 == 1)
        {
            t1open = 1;
        }
        int KeyT2 = PlayerPrefs.GetInt("KEY_T2OPEN", 0);
        if (KeyT2 == 1)
        {
            t2open = 1;
        }
        int KeyT3 = PlayerPrefs.GetInt("KEY_T3OPEN", 0);
        if (KeyT3 == 1)
        {
            t3open = 1;
        }
        int KeyT4 = PlayerPrefs.GetInt("KEY_T4OPEN", 0);
        if (KeyT4 == 1)
        {
            t4open = 1;
        }
        int KeyT5 = PlayerPrefs.GetInt("KEY_T5OPEN", 0);
        if (KeyT5 == 1)
        {
            t5open = 1;
        }
        int KeyT6 = PlayerPrefs.GetInt("KEY_T6OPEN", 0);
        if (KeyT6 == 1)
        {
            t6open = 1;
        }
        int KeyT7 = PlayerPrefs.GetInt("KEY_T7OPEN", 0);
        if (KeyT7 == 1)
        {
            t7open = 1;
        }
        int KeyT8 = PlayerPrefs.GetInt("KEY_T8OPEN", 0);
        if (KeyT8 == 1)
        {
            t8open = 1;
        }
        int KeyT9 = PlayerPrefs.GetInt("KEY_T9OPEN", 0);
        if (KeyT9 == 1)
        {
            t9open = 1;
        }
        int KeyT10 = PlayerPrefs.GetInt("KEY_T10OPEN", 0);
        if (KeyT10 == 1)
        {
            t10open = 1;
        }
        int KeyT11 = PlayerPrefs.GetInt("KEY_T11OPEN", 0);
        if (KeyT11 == 1)
        {
            t11open = 1;
        }
        int KeyT12 = PlayerPrefs.GetInt("KEY_T12OPEN", 0);
        if (KeyT12 == 1)
        {
            t12open = 1;
        }
        int KeyT13 = PlayerPrefs.GetInt("KEY_T13OPEN", 0);
        if (KeyT13 == 1)
        {
            t13open = 1;
        }
        int KeyT14 = PlayerPrefs.GetInt("KEY_T14OPEN", 0);
        if (KeyT14 == 1)
        {
            t14open = 1;
        }
        int KeyT15 = PlayerPrefs.GetInt("KEY_T15OPEN", 0);
        if (KeyT15 == 1)
        {
            t15open = 1;
        }
        int KeyT16 = PlayerPrefs.GetInt("KEY_T16OPEN", 0);
        if (KeyT16 == 1)
        {
            t16open = 1;
        }
        int KeyT17 = PlayerPrefs.GetInt("KEY_T17OPEN", 0);
        if (KeyT17 == 1)
        {
            t17open = 1;
        }
        int KeyT18 = PlayerPrefs.GetInt("KEY_T18OPEN", 0);
        if (KeyT18 == 1)
        {
            t18open = 1;
        }
        int KeyT19 = PlayerPrefs.GetInt("KEY_T19OPEN", 0);
        if (KeyT19 == 1)
        {
            t19open = 1;
        }
        int KeyT20 = PlayerPrefs.GetInt("KEY_T20OPEN", 0);
        if (KeyT20 == 1)
        {
            t20open = 1;
        }
        int KeyT21 = PlayerPrefs.GetInt("KEY_T21OPEN", 0);
        if (KeyT21 == 1)
        {
            t21open = 1;
        }
        int KeyT22 = PlayerPrefs.GetInt("KEY_T22OPEN", 0);
        if (KeyT22 == 1)
        {
            t22open = 1;
        }
        int KeyT23 = PlayerPrefs.GetInt("KEY_T23OPEN", 0);
        if (KeyT23 == 1)
        {
            t23open = 1;
        }
        int KeyT24 = PlayerPrefs.GetInt("KEY_T24OPEN", 0);
        if (KeyT24 == 1)
        {
            t24open = 1;
        }
        int KeyT25 = PlayerPrefs.GetInt("KEY_T25OPEN", 0);
        if (KeyT25 == 1)
        {
            t25open = 1;
        }
        int KeyKakure = PlayerPrefs.GetInt("KEY_KAKURE", 0);
        if (KeyKakure == 1)
        {
            kakure_In = 1;
        }
        int KeyKaidan = PlayerPrefs.GetInt("KEY_KAIDAN", 0);
        if (KeyKaidan == 1)
        {
            kaidan_In = 1;
        }
        int KeyTourou1 = PlayerPrefs.GetInt("KEY_TOUROU1", 0);
        if (KeyTourou1 == 1)
        {
            Tourou1_In = 1;
        }
        int KeyTourou2 = PlayerPrefs.GetInt("KEY_TOUROU2", 0);
        if (KeyTourou2 == 1)
        {
            Tourou2_In = 1;
        }
        int KeyTourou3 = PlayerPrefs.GetInt("KEY_TOUROU3", 0);
        if (KeyTourou3 == 1)
        {
            Tourou3_In = 1;
        }
        int KeyTourou4 = PlayerPrefs.GetInt("KEY_TOUROU4", 0);
        if (KeyTourou4 == 1)
        {
            Tourou4_In = 1;
        }
        int KeyTourou5 = PlayerPrefs.GetInt("KEY_TOUROU5", 0);
        if (KeyTourou5 == 1)
        {
            Tourou5_In = 1;
        }
        int KeyTourou6 = PlayerPrefs.GetInt("KEY_TOUROU6", 0);
        if (KeyTourou6 == 1)
        {
            Tourou6_In = 1;
        }
        int KeyRing = PlayerPrefs.GetInt("KEY_RING", 0);
        if (KeyRing == 1)
        {
            ring_In = 1;
        }
        // Update reads conect2 on its first frame, so an object named ItemManager must exist in
        // the scene by then.
        audioSource = gameObject.GetComponent<AudioSource>();
        conect = GameObject.Find("SikakeManager");
        conect2 = GameObject.Find("ItemManager");
        conect3 = GameObject.Find("ButtonPassManager");
        // The view always starts at WALL_BACK; no stored key restores the last view.
        wallNo = "WALL_BACK";
        this.Display();
        // Reload counterpart of T9OPEN: the two objects are explicitly activated or deactivated
        // from the saved t9open.
        if (t9open == 1)
        {
            Ido_Go.SetActive(true);
            IdoHiki_Go.SetActive(true);
        }
        else
        {
            Ido_Go.SetActive(false);
            IdoHiki_Go.SetActive(false);
        }
    }

    /// <summary>
    /// Runs every frame in four parts: place the per-view overlays from wallNo, write all stored
    /// flags to PlayerPrefs, place the navigation buttons, and toggle objects from flags. Handlers
    /// only change fields; the screen follows on the next frame.
    /// </summary>
    private void Update()
    {
        // Each overlay sits at (0, 312) on its one view and at x 2000 otherwise. For example, on
        // NWALL_RIGHT only KabeDenkiHiki_Go[1] is at x 0.
        if (wallNo == "NWALL_FRONT")
        {
            KabeDenkiHiki_Go[0].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenkiHiki_Go[0].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NWALL_RIGHT")
        {
            KabeDenkiHiki_Go[1].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenkiHiki_Go[1].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NWALL_BACK")
        {
            KabeDenkiHiki_Go[2].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenkiHiki_Go[2].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NWALL_LEFT")
        {
            KabeDenkiHiki_Go[3].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenkiHiki_Go[3].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 1 )
        {
            KabeDenki_Go[0].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[0].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 2)
        {
            KabeDenki_Go[1].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[1].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 3)
        {
            KabeDenki_Go[2].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[2].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 4)
        {
            KabeDenki_Go[3].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[3].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 5)
        {
            KabeDenki_Go[4].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[4].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 6)
        {
            KabeDenki_Go[5].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[5].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KABEDENKI" && Kabedenki_In == 7)
        {
            KabeDenki_Go[6].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            KabeDenki_Go[6].transform.localPosition = new Vector3(2000, 312, 0);
        }
       if (wallNo == "TOUROU1")
        {
            PTourou_Go[0].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou_Go[0].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "TOUROU2")
        {
            PTourou_Go[1].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou_Go[1].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "TOUROU3")
        {
            PTourou_Go[2].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou_Go[2].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "TOUROU4")
        {
            PTourou_Go[3].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou_Go[3].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "TOUROU5")
        {
            PTourou_Go[4].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou_Go[4].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "TOUROU6")
        {
            PTourou_Go[5].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou_Go[5].transform.localPosition = new Vector3(2000, 312, 0);
        }

        // Wall-view overlays: PTourouHiki_Go[n] or PSTourouHiki_Go[n] is placed on its wall only
        // while flag n+1 is 1. Index 3 is the exception: it appears on KAIDAN while Tourou4_In is
        // 0.
        if (wallNo == "WALL_FRONT" && Tourou1_In == 1)
        {
            PTourouHiki_Go[0].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourouHiki_Go[0].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "WALL_FRONT" && Tourou2_In == 1)
        {
            PTourouHiki_Go[1].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourouHiki_Go[1].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "WALL_RIGHT" && Tourou2_In == 1)
        {
            PSTourouHiki_Go[1].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PSTourouHiki_Go[1].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "WALL_LEFT" && Tourou1_In == 1)
        {
            PSTourouHiki_Go[0].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PSTourouHiki_Go[0].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "IDOSP" && Tourou3_In == 1)
        {
            PTourouHiki_Go[2].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourouHiki_Go[2].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "WALL_BACK" && Tourou3_In == 1)
        {
            PSTourouHiki_Go[2].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PSTourouHiki_Go[2].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "KAIDAN" && Tourou4_In == 0)
        {
            PTourouHiki_Go[3].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourouHiki_Go[3].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NWALL_BACK" && Tourou5_In == 1)
        {
            PTourouHiki_Go[4].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourouHiki_Go[4].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NWALL_BACK" && Tourou6_In == 1)
        {
            PTourouHiki_Go[5].transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourouHiki_Go[5].transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "TOUROU4UP")
        {
            PTourou4up_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PTourou4up_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        // Both red-light overlays appear only once t13open is 1, which T13OPEN2 sets a second
        // after the open view is shown.
        if (wallNo == "TUKIPASSOPEN" && t13open == 1)
        {
            PRedlight_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PRedlight_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NWALL_BACK" && t13open == 1)
        {
            PRedlightHiki_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PRedlightHiki_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }


        // Writes every stored flag each frame, so PlayerPrefs follows any field change within one
        // frame. These keys must match the ones Start reads.
        PlayerPrefs.SetInt("KEY_T1OPEN", t1open);
        PlayerPrefs.SetInt("KEY_T2OPEN", t2open);
        PlayerPrefs.SetInt("KEY_T3OPEN", t3open);
        PlayerPrefs.SetInt("KEY_T4OPEN", t4open);
        PlayerPrefs.SetInt("KEY_T5OPEN", t5open);
        PlayerPrefs.SetInt("KEY_T6OPEN", t6open);
        PlayerPrefs.SetInt("KEY_T7OPEN", t7open);
        PlayerPrefs.SetInt("KEY_T8OPEN", t8open);
        PlayerPrefs.SetInt("KEY_T9OPEN", t9open);
        PlayerPrefs.SetInt("KEY_T10OPEN", t10open);
        PlayerPrefs.SetInt("KEY_T11OPEN", t11open);
        PlayerPrefs.SetInt("KEY_T12OPEN", t12open);
        PlayerPrefs.SetInt("KEY_T13OPEN", t13open);
        PlayerPrefs.SetInt("KEY_T14OPEN", t14open);
        PlayerPrefs.SetInt("KEY_T15OPEN", t15open);
        PlayerPrefs.SetInt("KEY_T16OPEN", t16open);
        PlayerPrefs.SetInt("KEY_T17OPEN", t17open);
        PlayerPrefs.SetInt("KEY_T18OPEN", t18open);
        PlayerPrefs.SetInt("KEY_T19OPEN", t19open);
        PlayerPrefs.SetInt("KEY_T20OPEN", t20open);
        PlayerPrefs.SetInt("KEY_T21OPEN", t21open);
        PlayerPrefs.SetInt("KEY_T22OPEN", t22open);
        PlayerPrefs.SetInt("KEY_T23OPEN", t23open);
        PlayerPrefs.SetInt("KEY_T24OPEN", t24open);
        PlayerPrefs.SetInt("KEY_T25OPEN", t25open);
        PlayerPrefs.SetInt("KEY_KAKURE", kakure_In);
        PlayerPrefs.SetInt("KEY_KAIDAN", kaidan_In);
        PlayerPrefs.SetInt("KEY_TOUROU1", Tourou1_In);
        PlayerPrefs.SetInt("KEY_TOUROU2", Tourou2_In);
        PlayerPrefs.SetInt("KEY_TOUROU3", Tourou3_In);
        PlayerPrefs.SetInt("KEY_TOUROU4", Tourou4_In);
        PlayerPrefs.SetInt("KEY_TOUROU5", Tourou5_In);
        PlayerPrefs.SetInt("KEY_TOUROU6", Tourou6_In);
        PlayerPrefs.SetInt("KEY_RING", ring_In);

        // The eight wall views keep the turn buttons at x 0; every other view moves them to x
        // -500.
        if (wallNo == "WALL_FRONT" || wallNo == "WALL_RIGHT" || wallNo == "WALL_BACK" || wallNo == "WALL_LEFT" || wallNo == "NWALL_FRONT" || wallNo == "NWALL_RIGHT" || wallNo == "NWALL_BACK" || wallNo == "NWALL_LEFT")
        {
            LeftRightBack.transform.localPosition = new Vector3(0f, -170f, 0f);
        }
        else if (wallNo == "1_2")
        {
            LeftRightBack.transform.localPosition = new Vector3(-1000f, -170f, 0f);
        }
        else
        {
            LeftRightBack.transform.localPosition = new Vector3(-500f, -170f, 0f);
        }

        // The two music objects are always opposite: BGM_In 0 leaves BGM on and BGM2 off.
        if (BGM_In == 0)
        {
            BGM.SetActive(true);
        }
        else
        {
            BGM.SetActive(false);
        }

        if (BGM_In == 0)
        {
            BGM2.SetActive(false);
        }
        else
        {
            BGM2.SetActive(true);
        }

        // No_Back stays active until both busy flags are 0, so overlapping sequences keep it up
        // until the last one finishes.
        if (NoBack_In == 1 || NoBack2_In == 1)
        {
            No_Back.SetActive(true);
        }
        else
        {
            No_Back.SetActive(false);
        }

        // The opened-lock objects follow t1open and t2open every frame, so a change by All or by a
        // reload shows without any extra call.
        if (t1open == 1)
        {
            t1open_Go.SetActive(true);
            t1openhiki_Go.SetActive(true);
        }
        else
        {
            t1open_Go.SetActive(false);
            t1openhiki_Go.SetActive(false);
        }

        if (t2open == 1)
        {
            t2open_Go.SetActive(true);
            t2openhiki_Go.SetActive(true);
        }
        else
        {
            t2open_Go.SetActive(false);
            t2openhiki_Go.SetActive(false);
        }
        // Same panel condition as AAAPanelopen, checked each frame.
        if (conect2.GetComponent<ItemManager>().panel1_In == 1 && conect2.GetComponent<ItemManager>().panel2_In == 1)
        {
            Ori1_Go.SetActive(true);
        }
        else
        {
            Ori1_Go.SetActive(false);
        }
        if (conect2.GetComponent<ItemManager>().tukipanel_In == 1)
        {
            Ori2_Go.SetActive(true);
            Ori2Hiki_Go.SetActive(true);
        }
        else
        {
            Ori2_Go.SetActive(false);
            Ori2Hiki_Go.SetActive(false);
        }
        if (kaidan_In == 1)
        {
            Kaidan_Go.SetActive(true);
        }
        else
        {
            Kaidan_Go.SetActive(false);
        }
        // Active state comes from the flag here, and position from the view tests above; a PTourou
        // overlay needs both to be seen.
        if (Tourou1_In == 1)
        {
            PTourou_Go[0].SetActive(true);
            PTourouHiki_Go[0].SetActive(true);
        }
        else
        {
            PTourou_Go[0].SetActive(false);
            PTourouHiki_Go[0].SetActive(false);
        }
        if (Tourou2_In == 1)
        {
            PTourou_Go[1].SetActive(true);
            PTourouHiki_Go[1].SetActive(true);
        }
        else
        {
          PTourou_Go[1].SetActive(false);
            PTourouHiki_Go[1].SetActive(false);
        }
        if (Tourou3_In == 1)
        {
            PTourou_Go[2].SetActive(true);
            PTourouHiki_Go[2].SetActive(true);
        }
        else
        {
            PTourou_Go[2].SetActive(false);
            PTourouHiki_Go[2].SetActive(false);
        }
        // Tourou4 is inverted: its three objects are active at 0 and inactive at 1. Any other
        // value leaves their state unchanged.
        if (Tourou4_In == 0)
        {
            PTourou_Go[3].SetActive(true);
            PTourouHiki_Go[3].SetActive(true);
            PTourou4up_Go.SetActive(true);
        }
        else if(Tourou4_In == 1)
        {
            PTourou_Go[3].SetActive(false);
            PTourouHiki_Go[3].SetActive(false);
            PTourou4up_Go.SetActive(false);
        }
        if (Tourou5_In == 1)
        {
            PTourou_Go[4].SetActive(true);
            PTourouHiki_Go[4].SetActive(true);
        }
        else
        {
            PTourou_Go[4].SetActive(false);
            PTourouHiki_Go[4].SetActive(false);
        }
        if (Tourou6_In == 1)
        {
            PTourou_Go[5].SetActive(true);
            PTourouHiki_Go[5].SetActive(true);
        }
        else
        {
            PTourou_Go[5].SetActive(false);
            PTourouHiki_Go[5].SetActive(false);
        }
        // RingHiki_Go follows ring_In, which becomes 1 during the AAAKane_ring sequence.
        if (ring_In == 1)
        {
            RingHiki_Go.SetActive(true);
        }
        else
        {
            RingHiki_Go.SetActive(false);
        }
    }

    /// <summary>
    /// Final lock. It runs only with Tourou flags 1 to 6 at 0,1,1,0,0,1, t13open at 1 and door at
    /// 0. Timeline from the call: at 1 s a fade starts; at 3 s lastunlock plays and door becomes 1;
    /// at 4 s a second fade starts and NoBack2_In clears, while NoBack_In still covers that fade.
    /// </summary>
    public void AAALastpass()
    {
        if (Tourou1_In == 0 && Tourou2_In == 1 && Tourou3_In == 1 && Tourou4_In == 0 && Tourou5_In == 0 && Tourou6_In == 1 && t13open == 1 && door == 0)
        {
            NoBack2_In = 1;
            Invoke("LASTPASS_1", 1f);
        }
    }
    private void LASTPASS_1()
    {
        AAAFADE_0();
        Invoke("LASTPASS_2", 2f);

    }
    private void LASTPASS_2()
    {
        audioSource.PlayOneShot(lastunlock);
        door = 1;
        Invoke("LASTPASS_3", 1f);
    }
    private void LASTPASS_3()
    {
        AAAFADE_0();
        NoBack2_In = 0;
    }

    /// <summary>
    /// Needs item_Flame_Set 3 and huku_In 1. Timeline: at 0.18 s it jumps to KAIDAN with Kane_Oto;
    /// at 3.18 s a fade starts, whose midpoint sends KAIDAN to DAIZA or to the TOUROU view in
    /// Last_In; at 5.18 s the second fade starts, whose midpoint sets ring_In to 1, and NoBack2_In
    /// clears.
    /// </summary>
    public void AAAKane_ring()
    {
        if (conect2.GetComponent<ItemManager>().item_Flame_Set == 3 && conect2.GetComponent<ItemManager>().huku_In == 1)
        {
            Ring_Go.SetActive(true);
            NoBack2_In = 1;
            Invoke("KANERING_1", 0.18f);
        }
    }
    private void KANERING_1()
    {
        wallNo = "KAIDAN";
        this.Display();
        audioSource.PlayOneShot(Kane_Oto);
        Invoke("KANERING_2", 3f);
    }
    private void KANERING_2()
    {
        AAAFADE_0();
        Invoke("KANERING_3", 2f);
    }
    private void KANERING_3()
    {
        AAAFADE2_0();
        NoBack2_In = 0;
        audioSource.PlayOneShot(nemu_Oto);
    }

    /// <summary>
    /// Needs haveItem21, item_Flame_Set 1 and door still 0, so the pattern is frozen once the final
    /// lock opens. Each press flips the flag, playing Fire_Oto when setting it to 1 and Fire2_Oto
    /// when setting it to 0.
    /// </summary>
    public void AAAPush_Tourou_1()
    {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            if (Tourou1_In == 0)
            {
                Tourou1_In = 1;
                audioSource.PlayOneShot(Fire_Oto);
            }
            else
            {
                Tourou1_In = 0;
                audioSource.PlayOneShot(Fire2_Oto);
            }
        }
    }
    public void AAAPush_Tourou_2()
    {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            if (Tourou2_In == 0)
            {
                Tourou2_In = 1;
                audioSource.PlayOneShot(Fire_Oto);
            }
            else
            {
                Tourou2_In = 0;
                audioSource.PlayOneShot(Fire2_Oto);
            }
        }
    }
    public void AAAPush_Tourou_3()
    {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            if (Tourou3_In == 0)
            {
                Tourou3_In = 1;
                audioSource.PlayOneShot(Fire_Oto);
            }
            else
            {
                Tourou3_In = 0;
                audioSource.PlayOneShot(Fire2_Oto);
            }
        }
    }
    /// <summary>
    /// Reversed compared with the other five: going from 0 to 1 plays Fire2_Oto, and going from 1
    /// to 0 plays Fire_Oto and also needs haveItem20. Because Update shows this flag's objects at
    /// 0, setting it to 1 hides them.
    /// </summary>
    public void AAAPush_Tourou_4()
    {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            if (Tourou4_In == 0)
            {
                Tourou4_In = 1;
                audioSource.PlayOneShot(Fire2_Oto);
            }
            else if (Tourou4_In == 1 && conect2.GetComponent<ItemManager>().haveItem20 == 1)
            {
                Tourou4_In = 0;
                audioSource.PlayOneShot(Fire_Oto);
            }
        }
    }
    public void AAAPush_Tourou_5()
    {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            if (Tourou5_In == 0)
            {
                Tourou5_In = 1;
                audioSource.PlayOneShot(Fire_Oto);
            }
            else
            {
                Tourou5_In = 0;
                audioSource.PlayOneShot(Fire2_Oto);
            }
        }
    }
    public void AAAPush_Tourou_6()
    {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            if (Tourou6_In == 0)
            {
                Tourou6_In = 1;
                audioSource.PlayOneShot(Fire_Oto);
            }
            else
            {
                Tourou6_In = 0;
                audioSource.PlayOneShot(Fire2_Oto);
            }
        }
    }

    /// <summary>
    /// Needs yuna_In 1 and kaidan_In 0. When started on WALL_FRONT: the fade at 0 s runs with
    /// NoBack2_In set, so its midpoint turns WALL_FRONT into YUNAUP; at 1.5 s kaidan_In becomes 1;
    /// at 3.5 s a second fade turns YUNAUP back into WALL_FRONT; at 5 s NoBack2_In clears.
    /// Kaidan_Go is already active when the view returns.
    /// </summary>
    public void AAAKaidanopen()
    {
        if (conect2.GetComponent<ItemManager>().yuna_In == 1 && kaidan_In == 0)
        {
            NoBack2_In = 1;
            AAAFADE_0();
            Invoke("KAIDANOPEN_1", 1.5f);

        }
    }

    private void KAIDANOPEN_1()
    {
        kaidan_In = 1;
        Invoke("AAAFADE_0", 2f);
        Invoke("KAIDANOPEN_2", 3.5f);
    }
    private void KAIDANOPEN_2()
    {
        NoBack2_In = 0;
    }

    /// <summary>
    /// Steps Gia1_Sp frames 1 to 7 at 0.03 s intervals and ends back on frame 0 about 0.21 s after
    /// the call, holding NoBack_In the whole time.
    /// </summary>
    public void AAGia_Move1()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[1];
        Invoke("Gia_Move2", 0.03f);
        NoBack_In = 1;
    }
    private void Gia_Move2()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[2];
        Invoke("Gia_Move3", 0.03f);
    }
    private void Gia_Move3()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[3];
        Invoke("Gia_Move4", 0.03f);
    }
    private void Gia_Move4()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[4];
        Invoke("Gia_Move5", 0.03f);
    }
    private void Gia_Move5()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[5];
        Invoke("Gia_Move6", 0.03f);
    }
    private void Gia_Move6()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[6];
        Invoke("Gia_Move7", 0.03f);
    }
    private void Gia_Move7()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[7];
        Invoke("Gia_Move8", 0.03f);
    }
    private void Gia_Move8()
    {
        Gia1_Go.GetComponent<Image>().sprite = Gia1_Sp[0];
        NoBack_In = 0;
    }



    /// <summary>
    /// Same eight-frame, 0.21 s cycle as AAGia_Move1, on Gia2_Go with Gia2_Sp.
    /// </summary>
    public void AAGia2_Move1()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[1];
        Invoke("Gia2_Move2", 0.03f);
        NoBack_In = 1;
    }
    private void Gia2_Move2()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[2];
        Invoke("Gia2_Move3", 0.03f);
    }
    private void Gia2_Move3()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[3];
        Invoke("Gia2_Move4", 0.03f);
    }
    private void Gia2_Move4()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[4];
        Invoke("Gia2_Move5", 0.03f);
    }
    private void Gia2_Move5()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[5];
        Invoke("Gia2_Move6", 0.03f);
    }
    private void Gia2_Move6()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[6];
        Invoke("Gia2_Move7", 0.03f);
    }
    private void Gia2_Move7()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[7];
        Invoke("Gia2_Move8", 0.03f);
    }
    private void Gia2_Move8()
    {
        Gia2_Go.GetComponent<Image>().sprite = Gia2_Sp[0];
        NoBack_In = 0;
    }

    /// <summary>
    /// Must run before PushButtonBack is pressed on the view it applies to. The value lasts until a
    /// branch that reads it resets it, so a shared view entered later can still see it.
    /// </summary>
    public void AAABack2()
    {
        Back2_In = 1;
    }
    public void AAABack3()
    {
        Back2_In = 2;
    }
    public void AAABack4()
    {
        Back2_In = 3;
    }


    /// <summary>
    /// Plays the open clip, then after 0.18 s redraws the current view (wallNo is not changed here)
    /// and steps DoorMove_Go through frames 1 to 5 at 0.2 s each, ending on frame 5 at about 0.98
    /// s.
    /// </summary>
    public void AButton_Move()
    {
        audioSource.PlayOneShot(open);
        Invoke("MOVE_1", 0.18f);
    }

    private void MOVE_1()
    {
        this.Display();
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[1];
        Invoke("MOVE_2", 0.2f);
        audioSource.PlayOneShot(Gi_Oto);
    }
    private void MOVE_2()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[2];
        Invoke("MOVE_3", 0.2f);
    }
    private void MOVE_3()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[3];
        Invoke("MOVE_4", 0.2f);
    }
    private void MOVE_4()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[4];
        Invoke("MOVE_5", 0.2f);

    }
    private void MOVE_5()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[5];
    }


    /// <summary>
    /// Cycles the book page forward through sprites 0, 1, 2, 3 and back to 0. AAPush_Book1_2 steps
    /// backward, 3, 2, 1, 0 and back to 3. A sprite outside 0 to 3 matches nothing, and only the
    /// sound plays. ASutoBook resets the page to 0.
    /// </summary>
    public void AAPush_Book1_1()
    {

        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        audioSource.PlayOneShot(book_Oto);
    }

    public void AAPush_Book1_2()
    {
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        audioSource.PlayOneShot(book_Oto);
    }

    /// <summary>
    /// Does nothing until door is 1. Timeline: Clear_fadeout now, CLEAR_Display at 4.5 s,
    /// congratulation at 8.5 s and OPENURL at 12.5 s.
    /// </summary>
    public void AApushButton_Door()
    {
        if (door == 1)
        {
            Clear_fadeout.SetActive(true);
            Invoke("CLEAR_Display", 4.5f);
        }
    }

    /// <summary>
    /// Setting BGM_In to 1 makes the next Update switch from BGM to BGM2; Title_Clear moves to x
    /// 500 as the clear song starts.
    /// </summary>
    public void CLEAR_Display()
    {
        BGM_In = 1;
        Title_Clear.transform.localPosition = new Vector3(500f, 0f, 0f);
        Clear_fadein.SetActive(true);
        Invoke("congratulation", 4f);
        audioSource.PlayOneShot(clearsong);
    }

    public void congratulation()
    {
        Congratulation.SetActive(true);
        Invoke("OPENURL", 4f);
    }

    /// <summary>
    /// Only activates OPENURL_Gamen; no address is opened here.
    /// </summary>
    public void OPENURL()
    {
        OPENURL_Gamen.SetActive(true);
    }


    /// <summary>
    /// LoadScene by name needs TitleScene to be in the build's scene list. The current scene, and
    /// this component with it, is unloaded.
    /// </summary>
    public void AAPush_Another()
    {
        SceneManager.LoadScene("TitleScene");
    }

    /// <summary>
    /// Passes a fixed address to Application.OpenURL, which hands it to the system's default
    /// handler.
    /// </summary>
    public void AAPush_Review()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kane");
    }

    public void AABgmOnOff()
    {
        if (BGM_In == 0)
        {
            BGM_In = 1;
        }
        else
        {
            BGM_In = 0;
        }
    }

    /// <summary>
    /// Turns within the ring that a wall view belongs to (FRONT, RIGHT, BACK, LEFT, then FRONT
    /// again) separately for the WALL_ and NWALL_ sets, so a turn never crosses between them. On
    /// any other view, wallNo keeps its value and Display redraws it.
    /// </summary>
    public void PushButtonRight()
    {
    if (wallNo == "WALL_FRONT")
    {
        wallNo = "WALL_RIGHT";
    }
    else if (wallNo == "WALL_RIGHT")
    {
        wallNo = "WALL_BACK";
    }
    else if (wallNo == "WALL_BACK")
    {
        wallNo = "WALL_LEFT";
    }
    else if (wallNo == "WALL_LEFT")
    {
        wallNo = "WALL_FRONT";
    }
    else if (wallNo == "NWALL_FRONT")
    {
        wallNo = "NWALL_RIGHT";
    }
    else if (wallNo == "NWALL_RIGHT")
    {
        wallNo = "NWALL_BACK";
    }
    else if (wallNo == "NWALL_BACK")
    {
        wallNo = "NWALL_LEFT";
    }
    else if (wallNo == "NWALL_LEFT")
    {
        wallNo = "NWALL_FRONT";
        }
        this.Display();
    }

    /// <summary>
    /// Opposite order to PushButtonRight: FRONT, LEFT, BACK, RIGHT, then FRONT again, with the same
    /// handling of non-wall views.
    /// </summary>
    public void PushButtonLeft()
    {
        if (wallNo == "WALL_FRONT")
        {
            wallNo = "WALL_LEFT";
        }
        else if (wallNo == "WALL_RIGHT")
        {
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "WALL_BACK")
        {
            wallNo = "WALL_RIGHT";
        }
        else if (wallNo == "WALL_LEFT")
        {
            wallNo = "WALL_BACK";
        }
        else if (wallNo == "NWALL_FRONT")
        {
            wallNo = "NWALL_LEFT";
        }
        else if (wallNo == "NWALL_RIGHT")
        {
            wallNo = "NWALL_FRONT";
        }
        else if (wallNo == "NWALL_BACK")
        {
            wallNo = "NWALL_RIGHT";
        }
        else if (wallNo == "NWALL_LEFT")
        {
            wallNo = "NWALL_BACK";
        }
        this.Display();
    }



    /// <summary>
    /// Fade-out, view switch and fade-in on Fade_Go. Frames 0 to 13 run at 0.02 s steps, FADE_13
    /// changes wallNo at about 0.26 s, then frames 12 down to 0 run, ending at about 0.52 s when
    /// NoBack_In clears. The delays are Invoke times, so each step lands on the next frame after
    /// its delay.
    /// </summary>
    public void AAAFADE_0()
    {
        NoBack_In = 1;
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        Invoke("FADE_1", 0.02f);
    }
    private void FADE_1()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_2", 0.02f);
    }
    private void FADE_2()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_3", 0.02f);
    }
    private void FADE_3()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_4", 0.02f);
    }
    private void FADE_4()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_5", 0.02f);
    }
    private void FADE_5()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_6", 0.02f);
    }
    private void FADE_6()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_7", 0.02f);
    }
    private void FADE_7()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_8", 0.02f);
    }
    private void FADE_8()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_9", 0.02f);
    }
    private void FADE_9()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_10", 0.02f);
    }
    private void FADE_10()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_11", 0.02f);
    }
    private void FADE_11()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_12", 0.02f);
    }
    private void FADE_12()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_13", 0.02f);
    }
    private void FADE_13()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[13];
        Invoke("FADE_14", 0.02f);
        // Picks the fade's destination from the current view. YUNAUP and WALL_FRONT swap, with
        // NoBack2_In choosing YUNAUP over KAIDAN. A TOUROU view goes to KAIDAN and stores its
        // number in Last_In, and KAIDAN goes back to that view, or to DAIZA when Last_In is 0. For
        // example, a fade on TOUROU3 gives KAIDAN with Last_In 3. Other views stay.
        if (wallNo == "YUNAUP")
        {
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "WALL_FRONT" && NoBack2_In == 1)
        {
            wallNo = "YUNAUP";
        }
        else if (wallNo == "WALL_FRONT" && NoBack2_In == 0)
        {
            wallNo = "KAIDAN";
        }
        else if (wallNo == "TOUROU1")
        {
            wallNo = "KAIDAN";
            Last_In = 1;
        }
        else if (wallNo == "TOUROU2")
        {
            wallNo = "KAIDAN";
            Last_In = 2;
        }
        else if (wallNo == "TOUROU3")
        {
            wallNo = "KAIDAN";
            Last_In = 3;
        }
        else if (wallNo == "TOUROU4")
        {
            wallNo = "KAIDAN";
            Last_In = 4;
        }
        else if (wallNo == "TOUROU5")
        {
            wallNo = "KAIDAN";
            Last_In = 5;
        }
        else if (wallNo == "TOUROU6")
        {
            wallNo = "KAIDAN";
            Last_In = 6;
        }
        else if (wallNo == "KAIDAN" && Last_In == 0)
        {
            wallNo = "DAIZA";
        }
        else if (wallNo == "KAIDAN" && Last_In == 1)
        {
            wallNo = "TOUROU1";
        }
        else if (wallNo == "KAIDAN" && Last_In == 2)
        {
            wallNo = "TOUROU2";
        }
        else if (wallNo == "KAIDAN" && Last_In == 3)
        {
            wallNo = "TOUROU3";
        }
        else if (wallNo == "KAIDAN" && Last_In == 4)
        {
            wallNo = "TOUROU4";
        }
        else if (wallNo == "KAIDAN" && Last_In == 5)
        {
            wallNo = "TOUROU5";
        }
        else if (wallNo == "KAIDAN" && Last_In == 6)
        {
            wallNo = "TOUROU6";
        }
        this.Display();
    }
    private void FADE_14()
    {
        // The fade-in starts at frame 12, not 13, so the peak frame is shown only once.
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_15", 0.02f);
    }
    private void FADE_15()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_16", 0.02f);
    }
    private void FADE_16()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_17", 0.02f);
    }
    private void FADE_17()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_18", 0.02f);
    }
    private void FADE_18()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_19", 0.02f);
    }
    private void FADE_19()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_20", 0.02f);
    }
    private void FADE_20()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_21", 0.02f);
    }
    private void FADE_21()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_22", 0.02f);
    }
    private void FADE_22()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_23", 0.02f);
    }
    private void FADE_23()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_24", 0.02f);
    }
    private void FADE_24()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_25", 0.02f);
    }
    private void FADE_25()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_26", 0.02f);
    }
    private void FADE_26()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        NoBack_In = 0;
    }

    /// <summary>
    /// Same 0.52 s frame pattern on Fade2_Go, but its peak sets ring_In to 1 and redraws the
    /// current view instead of changing wallNo.
    /// </summary>
    public void AAAFADE2_0()
    {
        NoBack_In = 1;
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        Invoke("FADE2_1", 0.02f);
    }
    private void FADE2_1()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_2", 0.02f);
    }
    private void FADE2_2()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_3", 0.02f);
    }
    private void FADE2_3()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_4", 0.02f);
    }
    private void FADE2_4()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_5", 0.02f);
    }
    private void FADE2_5()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_6", 0.02f);
    }
    private void FADE2_6()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_7", 0.02f);
    }
    private void FADE2_7()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_8", 0.02f);
    }
    private void FADE2_8()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_9", 0.02f);
    }
    private void FADE2_9()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_10", 0.02f);
    }
    private void FADE2_10()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_11", 0.02f);
    }
    private void FADE2_11()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_12", 0.02f);
    }
    private void FADE2_12()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_13", 0.02f);
    }
    private void FADE2_13()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[13];
        Invoke("FADE2_14", 0.02f);
        ring_In = 1;
        this.Display();
    }
    private void FADE2_14()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_15", 0.02f);
    }
    private void FADE2_15()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_16", 0.02f);
    }
    private void FADE2_16()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_17", 0.02f);
    }
    private void FADE2_17()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_18", 0.02f);
    }
    private void FADE2_18()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_19", 0.02f);
    }
    private void FADE2_19()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_20", 0.02f);
    }
    private void FADE2_20()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_21", 0.02f);
    }
    private void FADE2_21()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_22", 0.02f);
    }
    private void FADE2_22()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_23", 0.02f);
    }
    private void FADE2_23()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_24", 0.02f);
    }
    private void FADE2_24()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_25", 0.02f);
    }
    private void FADE2_25()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_26", 0.02f);
    }
    private void FADE2_26()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        NoBack_In = 0;
    }
}
