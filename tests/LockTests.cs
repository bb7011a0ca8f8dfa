/*
 * Checks the code locks: entering a code with Push_Button, opening a lock with the move script's
 * AButton_Pass_OpenN, and what each lock shows or sets once open. Push_Button counts a press only
 * when it is one more than buttonNo, and any other press sets buttonNo to 0. The number of places
 * pressed gives each lock's code length.
 */
using System;
using Xunit;

public class LockTests
{
    [Fact]
    public void TheRightCodeOpensTheFirstLock()
    {
        Play play = Play.Fresh();
        play.moves.PushButtonRight();
        play.moves.PushButtonRight();
        play.moves.AMonpass();
        play.Printed();
        play.pass.Push_Button(1);
        play.moves.AButton_Pass_Open1();
        play.Frame().Wait(1);
        Assert.Equal("sound: unlock\n", play.Printed());
        Assert.Equal("(-2100, 0, 0)", play.View);
        Assert.True(play.moves.t1open_Go.activeSelf);

        // Once open, the lock view opens on its open state.
        play.moves.PushButtonBack();
        play.moves.AMonpass();
        Assert.Equal("(-2100, 0, 0)", play.View);
    }

    [Fact]
    public void AWrongOrderStartsTheEntryOver()
    {
        Play play = Play.Fresh();
        play.moves.AATutapass();
        // Traced through Push_Button: 1 gives 1, 2 gives 2, and 4 is not 3, so buttonNo drops to 0
        // and lock 10 stays shut.
        play.Code(1, 2, 4);
        Assert.Equal(0, play.pass.buttonNo);
        play.moves.AButton_Pass_Open10();
        play.Wait(1);
        Assert.Equal(0, play.moves.t10open);
        Assert.Equal("(-11900, 1316, 0)", play.View);

        // A button in no code starts it over too, and the next entry counts from 1.
        play.Code(1, 2, 0, 1, 2, 3, 4, 5, 6);
        // The entry 1, 2, 0 ends at 0, so the six presses after it count 1 to 6, lock 10's full
        // code.
        play.moves.AButton_Pass_Open10();
        play.Wait(1);
        Assert.Equal(1, play.moves.t10open);
        Assert.Equal("(-13300, 1316, 0)", play.View);
    }

    [Fact]
    public void BackClearsAHalfEnteredCode()
    {
        Play play = Play.Fresh();
        play.moves.AMonpass();
        play.pass.Push_Button(1);
        // Back sets buttonNo to 0, so the one press made before it no longer opens lock 1.
        play.moves.PushButtonBack();
        play.moves.AMonpass();
        play.moves.AButton_Pass_Open1();
        play.Wait(1);
        Assert.Equal(0, play.moves.t1open);
    }

    [Fact]
    public void AnOpenedLockUsesUpTheEntryAndOpensOnce()
    {
        Play play = Play.Fresh();
        play.Code(1);
        play.moves.AButton_Pass_Open1();
        // Opening lock 1 used up the entry, so lock 3 finds buttonNo at 0.
        play.moves.AButton_Pass_Open3();
        Assert.Equal(0, play.moves.t3open);

        play.Printed();
        play.Code(1);
        play.moves.AButton_Pass_Open1();
        Assert.Equal("", play.Printed());
        // A lock that is already open neither plays its sound again nor uses up the entry.
        Assert.Equal(1, play.pass.buttonNo);
    }

    [Fact]
    public void LocksThatNeedAnItemOrAnotherLockStayShutWithoutIt()
    {
        Play play = Play.Fresh();
        // Each row holds the code length, the open call, a read of the lock's flag and the step
        // that supplies its condition.
        var locks = new (int code, Action open, Func<int> opened, Action condition)[]
        {
            (1, play.moves.AButton_Pass_Open2, () => play.moves.t2open, () => play.items.water_In = 1),
            (1, play.moves.AButton_Pass_Open5, () => play.moves.t5open, () => play.moves.t4open = 1),
            (5, play.moves.AButton_Pass_Open6, () => play.moves.t6open, () => play.items.tama_In = 1),
            (1, play.moves.AButton_Pass_Open7, () => play.moves.t7open, () => play.items.Plant4_In = 1),
            (1, play.moves.AButton_Pass_Open11, () => play.moves.t11open, () => play.items.key_In = 1),
        };
        foreach (var lockOf in locks)
        {
            // Each row starts from an empty entry, whatever the row before it left.
            play.pass.buttonNo = 0;
            for (int place = 1; place <= lockOf.code; place++)
            {
                play.pass.Push_Button(place);
            }
            lockOf.open();
            Assert.Equal(0, lockOf.opened());
            lockOf.condition();
            // The second open works without entering the code again, so a refused open leaves
            // buttonNo as it was.
            lockOf.open();
            Assert.Equal(1, lockOf.opened());
        }
    }

    [Fact]
    public void LockNineRevealsTheWellAfterItsDelay()
    {
        Play play = Play.Fresh();
        play.Code(1, 2, 3, 4, 5, 6);
        play.moves.AButton_Pass_Open9();
        // Lock 9 turns the view within 0.6 seconds and keeps No_Back up, and it shows the well
        // only between 0.6 and 1.6 seconds.
        play.Wait(0.6);
        Assert.Equal("(-1400, 1316, 0)", play.View);
        Assert.True(play.moves.No_Back.activeSelf);
        Assert.False(play.moves.Ido_Go.activeSelf);
        play.Wait(1);
        Assert.True(play.moves.Ido_Go.activeSelf);
        Assert.True(play.moves.IdoHiki_Go.activeSelf);
        Assert.False(play.moves.No_Back.activeSelf);
    }

    [Fact]
    public void LockThirteenHidesLanternFourAtOnceAndOpensAfterTheDelay()
    {
        Play play = Play.Fresh();
        play.Code(1, 2, 3, 4, 5, 6);
        play.moves.AButton_Pass_Open13();
        Assert.Equal(1, play.moves.Tourou4_In);
        play.Frame();
        // Lantern 4 is index 3 of PTourou_Go and is hidden after one frame, while t13open turns 1
        // only between about 1.1 and 1.3 seconds.
        Assert.False(play.moves.PTourou_Go[3].activeSelf);
        play.Wait(0.2);
        Assert.Equal("(-9800, 3116, 0)", play.View);
        play.Wait(0.9);
        Assert.Equal(0, play.moves.t13open);
        play.Wait(0.2);
        Assert.Equal(1, play.moves.t13open);
        Assert.Equal("(0, 312, 0)", play.moves.PRedlight_Go.transform.localPosition.ToString());
    }
}
