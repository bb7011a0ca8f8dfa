using UnityEngine;


/// <summary>
/// The code entry of the locks. Each lock's button carries its place in that lock's code (set on
/// the button in the scene, 0 for a button in no code). MoveManager's AButton_Pass_OpenN opens a
/// lock when buttonNo has reached the length of its code, and sets buttonNo back to 0.
/// </summary>
public class ButtonPassManager : MonoBehaviour
{
    //正しい順で押したボタンの数（0はまだ押していない）
    public int buttonNo;


    //ボタンを押したとき
    public void Push_Button(int no)
    {
        //次の番号なら進む、それ以外は最初から
        if (no == buttonNo + 1)
        {
            buttonNo = no;
        }
        else
        {
            buttonNo = 0;
        }
    }
}
