/*
 * Checks the late-game sequences of the move script: the stairs opening, the bell, the last door
 * with the ending screens, the music switch and the two buttons shown after the ending. A timed
 * step is checked from both sides, with a wait just short of the moment and a short one after, so
 * each assertion pins an event to a window of about 0.2 seconds.
 */
using UnityEngine;
using Xunit;

public class EndingTests
{
    [Fact]
    public void TheStairsOpenOnlyOnceYunaIsThere()
    {
        Play play = Play.Fresh();
        play.moves.AAAKaidanopen();
        Assert.Equal(0, play.moves.NoBack2_In);

        play.items.yuna_In = 1;
        play.moves.AAAKaidanopen();
        // With yuna_In set, the stairs open between 1.4 and 1.6 seconds after the call, and the
        // open state is saved under KEY_KAIDAN.
        play.Wait(1.4);
        Assert.Equal(0, play.moves.kaidan_In);
        play.Wait(0.2);
        Assert.Equal(1, play.moves.kaidan_In);
        Assert.True(play.moves.Kaidan_Go.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("KEY_KAIDAN", 0));
        Assert.Equal(1, play.moves.NoBack2_In);
        // NoBack2_In, set while the stairs open, is 0 again, with No_Back hidden, by 5.2 seconds
        // after the call.
        play.Wait(3.6);
        Assert.Equal(0, play.moves.NoBack2_In);
        Assert.False(play.moves.No_Back.activeSelf);
    }

    [Fact]
    public void TheBellRingsWithTheClothesSelectedAndSetsRingIn()
    {
        Play play = Play.Fresh();
        play.items.Push_Item3Get();
        play.Frame();
        play.items.PushItem3sentaku();
        play.moves.AAAKane_ring();
        play.Wait(6);
        // Item 3 selected without huku_In is not enough: ring_In stays 0 even after six seconds.
        Assert.Equal(0, play.moves.ring_In);

        play.items.huku_In = 1;
        // Ring_Go is hidden first so that the next assertion shows the call switching it on.
        play.moves.Ring_Go.SetActive(false);
        play.Printed();
        play.moves.AAAKane_ring();
        Assert.True(play.moves.Ring_Go.activeSelf);
        play.Wait(0.2);
        Assert.Equal("(-8400, 2516, 0)", play.View);
        Assert.Equal("sound: Kane_Oto\n", play.Printed());
        // ring_In turns 1 between 5.4 and 6.0 seconds after the ring.
        play.Wait(5.2);
        Assert.Equal(0, play.moves.ring_In);
        play.Wait(0.6);
        Assert.Equal(1, play.moves.ring_In);
        Assert.True(play.moves.RingHiki_Go.activeSelf);
        Assert.True(play.items.Item21Hiki_Ari.activeSelf);
        Assert.Equal(0, play.moves.NoBack2_In);
    }

    [Fact]
    public void TheRightLanternsOpenTheDoorAndTheEndingRunsOnTime()
    {
        Play play = Play.Fresh();
        play.moves.t13open = 1;
        play.moves.Tourou2_In = 1;
        play.moves.Tourou3_In = 1;
        play.moves.AAALastpass();
        // Lanterns 2 and 3 with t13open are not enough; with Tourou6_In as well the door opens
        // between 2.9 and 3.1 seconds after the call.
        play.Wait(4);
        Assert.Equal(0, play.moves.door);

        play.moves.Tourou6_In = 1;
        play.moves.AAALastpass();
        play.Wait(2.9);
        Assert.Equal(0, play.moves.door);
        play.Wait(0.2);
        Assert.Equal(1, play.moves.door);

        // The ending screens are hidden first so that each one's switching on can be timed:
        // Clear_fadein by 4.6 seconds, Congratulation by 8.6 and OPENURL_Gamen by 12.6.
        GameObject[] ending = { play.moves.Clear_fadeout, play.moves.Clear_fadein, play.moves.Congratulation, play.moves.OPENURL_Gamen };
        foreach (GameObject screen in ending)
        {
            screen.SetActive(false);
        }
        play.moves.AApushButton_Door();
        Assert.True(play.moves.Clear_fadeout.activeSelf);
        play.Wait(4.4);
        Assert.False(play.moves.Clear_fadein.activeSelf);
        play.Wait(0.2);
        Assert.True(play.moves.Clear_fadein.activeSelf);
        Assert.Equal("(500, 0, 0)", play.moves.Title_Clear.transform.localPosition.ToString());
        Assert.True(play.moves.BGM2.activeSelf);
        play.Wait(3.8);
        Assert.False(play.moves.Congratulation.activeSelf);
        play.Wait(0.2);
        Assert.True(play.moves.Congratulation.activeSelf);
        play.Wait(3.8);
        Assert.False(play.moves.OPENURL_Gamen.activeSelf);
        play.Wait(0.2);
        Assert.True(play.moves.OPENURL_Gamen.activeSelf);
    }

    [Fact]
    public void TheMusicSwitchesBetweenTheTwoTracks()
    {
        Play play = Play.Fresh();
        Assert.True(play.moves.BGM.activeSelf);
        Assert.False(play.moves.BGM2.activeSelf);
        play.moves.AABgmOnOff();
        // Each switch is checked after one frame has run.
        play.Frame();
        Assert.False(play.moves.BGM.activeSelf);
        Assert.True(play.moves.BGM2.activeSelf);
        play.moves.AABgmOnOff();
        play.Frame();
        Assert.True(play.moves.BGM.activeSelf);
    }

    [Fact]
    public void AfterTheEndingTheButtonsLoadTheTitleAndOpenTheStorePage()
    {
        Play play = Play.Fresh();
        play.Printed();
        play.moves.AAPush_Another();
        Assert.Equal("load scene: TitleScene\n", play.Printed());
        play.moves.AAPush_Review();
        Assert.StartsWith("open URL: https://", play.Printed());
    }
}
