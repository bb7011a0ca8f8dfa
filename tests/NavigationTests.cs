/*
 * Drives navigation through MoveManager's button handlers and checks the view shown, read as the
 * move container's local position string. Each test begins with Play.Fresh, which empties the
 * saved store and runs one frame. Tests of restored progress then write PlayerPrefs keys and frame
 * a second Play on the same store, so its start logic reads them. The constants hold the starting
 * room's four wall positions; other positions are compared as literals.
 */
using UnityEngine;
using Xunit;

public class NavigationTests
{
    /// <summary>
    /// Pressing right from the back wall visits left, front, right and then back, as the second
    /// test checks.
    /// </summary>
    private const string WallFront = "(0, 0, 0)";
    private const string WallRight = "(0, 716, 0)";
    private const string WallBack = "(0, 1316, 0)";
    private const string WallLeft = "(0, 1916, 0)";

    [Fact]
    public void StartShowsWallBackAndRestoresSavedProgress()
    {
        // A fresh start shows the back wall, with Ido_Go hidden and Item1_Ari shown; the saved
        // keys written below reverse both.
        Play play = Play.Fresh();
        Assert.Equal(WallBack, play.View);
        Assert.False(play.moves.Ido_Go.activeSelf);
        Assert.True(play.items.Item1_Ari.activeSelf);

        PlayerPrefs.SetInt("KEY_T9OPEN", 1);
        PlayerPrefs.SetInt("KEY_HAVEITEM1", 1);
        // Only a stored 1 switches a flag on.
        PlayerPrefs.SetInt("KEY_HAVEITEM2", 2);
        // A framed second Play on the same store reads the keys: T9OPEN shows Ido_Go, HAVEITEM1
        // hides Item1_Ari, and haveItem2 stays 0.
        play = new Play().Frame();
        Assert.True(play.moves.Ido_Go.activeSelf);
        Assert.False(play.items.Item1_Ari.activeSelf);
        Assert.Equal(0, play.items.haveItem2);
    }

    [Fact]
    public void RightAndLeftCycleTheFourWallsOfEachRoom()
    {
        Play play = Play.Fresh();
        string[] seen = new string[4];
        for (int i = 0; i < 4; i++)
        {
            play.moves.PushButtonRight();
            seen[i] = play.View;
        }
        // Four right presses return to the start, and left runs the other way, so left from the
        // back wall gives the right wall.
        Assert.Equal(new[] { WallLeft, WallFront, WallRight, WallBack }, seen);
        play.moves.PushButtonLeft();
        Assert.Equal(WallRight, play.View);

        // AAANwall_back moves to a second room whose walls cycle in the same pattern, so left from
        // (0, 3716, 0) gives (0, 3116, 0).
        play.moves.AAANwall_back();
        Assert.Equal("(0, 3716, 0)", play.View);
        for (int i = 0; i < 4; i++)
        {
            play.moves.PushButtonRight();
            seen[i] = play.View;
        }
        Assert.Equal(new[] { "(0, 4316, 0)", "(0, 2516, 0)", "(0, 3116, 0)", "(0, 3716, 0)" }, seen);
        play.moves.PushButtonLeft();
        Assert.Equal("(0, 3116, 0)", play.View);

        // Away from the walls the side buttons change nothing.
        play.moves.AATuta();
        play.moves.PushButtonRight();
        Assert.Equal("(-11200, 1316, 0)", play.View);
    }

    [Fact]
    public void BackReturnsToTheWallTheViewWasEnteredFrom()
    {
        Play play = Play.Fresh();
        // The left press shows the right wall, yet Back from En lands on the front wall. After
        // AAABack2 it lands on the right wall instead, so the return wall follows the AAABack call
        // made before entering, not the wall last shown.
        play.moves.PushButtonLeft();
        play.moves.AEn();
        Assert.Equal("(-2800, 0, 0)", play.View);
        play.moves.PushButtonBack();
        Assert.Equal(WallFront, play.View);

        play.moves.PushButtonRight();
        play.moves.AAABack2();
        play.moves.AEn();
        play.moves.PushButtonBack();
        Assert.Equal(WallRight, play.View);

        // AAABack3 and AAABack4 set the return for Yuna to the back and left walls in the same
        // way.
        play.moves.AAABack3();
        play.moves.AAAYuna();
        Assert.Equal("(-7000, 2516, 0)", play.View);
        play.moves.PushButtonBack();
        Assert.Equal(WallBack, play.View);

        play.moves.AAABack4();
        play.moves.AAAYuna();
        play.moves.PushButtonBack();
        Assert.Equal(WallLeft, play.View);
    }

    [Fact]
    public void BackFromEnEnteredFromTheRightClearsTheWallItCameFrom()
    {
        Play play = Play.Fresh();
        play.moves.PushButtonLeft();
        play.moves.AAABack2();
        play.moves.AEn();
        play.moves.PushButtonBack();
        Assert.Equal(WallRight, play.View);
        // Three right presses go right, back, left, front; Monpass then Back lands on the front
        // wall, so the earlier AAABack2 choice no longer applies.
        play.moves.PushButtonRight();
        play.moves.PushButtonRight();
        play.moves.PushButtonRight();
        play.moves.AMonpass();
        play.moves.PushButtonBack();
        Assert.Equal(WallFront, play.View);
    }

    [Fact]
    public void BackStepsOutOfNestedViewsOneLevelAtATime()
    {
        Play play = Play.Fresh();
        // Each call opens a view one level deeper, and Back unwinds them in reverse order.
        play.moves.AKadanHeya();
        play.moves.ADesk();
        play.moves.ACap();
        play.moves.ACap3();
        string[] seen = new string[4];
        for (int i = 0; i < 4; i++)
        {
            play.moves.PushButtonBack();
            seen[i] = play.View;
        }
        // CAP, DESK, KADANHEYA, WALL_LEFT
        Assert.Equal(new[] { "(-8400, 716, 0)", "(-9800, 0, 0)", "(-6300, 0, 0)", WallLeft }, seen);

        // Back from this lamp view lands on (0, 3116, 0), a wall of the second room.
        play.moves.AAAKabedenki3();
        play.moves.PushButtonBack();
        Assert.Equal("(0, 3116, 0)", play.View);
    }

    [Fact]
    public void BackFromTheClothesDependsOnItem15AndTheLockViewCloses()
    {
        Play play = Play.Fresh();
        // Without item 15, Huku then Back goes to (-4900, 716, 0); with haveItem15 set to 1 it
        // goes to the KADANHEYA position from the nested test.
        play.moves.AEpass();
        Assert.Equal("(-4200, 716, 0)", play.View);
        play.moves.AAAHuku();
        play.moves.PushButtonBack();
        Assert.Equal("(-4900, 716, 0)", play.View);

        play.items.haveItem15 = 1;
        play.moves.AAAHuku();
        play.moves.PushButtonBack();
        Assert.Equal("(-6300, 0, 0)", play.View);
        // With item 15 held the lock view no longer opens.
        play.moves.AEpass();
        Assert.Equal("(-6300, 0, 0)", play.View);
    }

    [Fact]
    public void ViewsGatedOnTheBellStayShutOnceItHasRung()
    {
        // Fresh clears the store first, so only KEY_RING is set when the second Play starts.
        Play.Fresh();
        PlayerPrefs.SetInt("KEY_RING", 1);
        Play play = new Play().Frame();
        play.moves.PushButtonRight();
        play.moves.PushButtonRight();
        play.moves.AMonpass();
        play.moves.AEn();
        // Two right presses reach the front wall; Monpass and En leave the view there and
        // RingHiki_Go is shown, while Seiza still opens its view.
        Assert.Equal(WallFront, play.View);
        Assert.True(play.moves.RingHiki_Go.activeSelf);
        play.moves.ASeiza();
        Assert.Equal("(-3500, 0, 0)", play.View);
    }
}
