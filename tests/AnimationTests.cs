/*
 * Checks the animations that the move script plays frame by frame: the two gears, the book pages,
 * the opening door and the fade to the stairs. Each test calls the script's button methods
 * directly, then steps frames or waits, and reads sprite names and the view position as strings.
 * Sprite names have the form field[index], the form Scene gives its placeholders, so each
 * assertion names the array element on show.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AnimationTests
{
    // The sprites that an object shows, frame by frame, until it stops changing for a while.
    private static List<string> Frames(Play play, GameObject gameObject)
    {
        // Records the sprite before any frame runs, so a sprite set by the button call itself
        // comes first; null stands for an Image that has no sprite yet.
        List<string> frames = new List<string> { Play.Sprite(gameObject) };
        for (int i = 0; i < 50; i++)
        {
            play.Frame();
            // Only a change is recorded, so a sprite held over several frames appears once, while
            // a sprite that comes back after another appears again; the loop always runs its 50
            // frames.
            if (Play.Sprite(gameObject) != frames[frames.Count - 1])
            {
                frames.Add(Play.Sprite(gameObject));
            }
        }
        return frames;
    }

    [Fact]
    public void GearsRunTheirEightFramesAndEndOnFrameZero()
    {
        Play play = Play.Fresh();
        play.moves.AAGia_Move1();
        Assert.Equal(1, play.moves.NoBack_In);
        // The list starts at Gia1_Sp[1], already set by the call, and NoBack_In is back to 0 once
        // the last frame has shown.
        Assert.Equal(new[] { "Gia1_Sp[1]", "Gia1_Sp[2]", "Gia1_Sp[3]", "Gia1_Sp[4]", "Gia1_Sp[5]", "Gia1_Sp[6]", "Gia1_Sp[7]", "Gia1_Sp[0]" }, Frames(play, play.moves.Gia1_Go));
        Assert.Equal(0, play.moves.NoBack_In);

        play.moves.AAGia2_Move1();
        Assert.Equal(new[] { "Gia2_Sp[1]", "Gia2_Sp[2]", "Gia2_Sp[3]", "Gia2_Sp[4]", "Gia2_Sp[5]", "Gia2_Sp[6]", "Gia2_Sp[7]", "Gia2_Sp[0]" }, Frames(play, play.moves.Gia2_Go));
        Assert.Equal(0, play.moves.NoBack_In);
    }

    [Fact]
    public void BookPagesTurnForwardAndBackAndWrapBothWays()
    {
        Play play = Play.Fresh();
        play.moves.ASutoBook();
        Assert.Equal("(-10500, 0, 0)", play.View);
        Assert.Equal("Book1_Sp[0]", Play.Sprite(play.moves.Book1_Go));
        string[] pages = new string[4];
        for (int i = 0; i < 4; i++)
        {
            play.moves.AAPush_Book1_1();
            pages[i] = Play.Sprite(play.moves.Book1_Go);
        }
        // Four presses forward wrap from page 3 to page 0, and four back from 0 reach 3 first, so
        // the pages run in a ring of four.
        Assert.Equal(new[] { "Book1_Sp[1]", "Book1_Sp[2]", "Book1_Sp[3]", "Book1_Sp[0]" }, pages);
        for (int i = 0; i < 4; i++)
        {
            play.moves.AAPush_Book1_2();
            pages[i] = Play.Sprite(play.moves.Book1_Go);
        }
        Assert.Equal(new[] { "Book1_Sp[3]", "Book1_Sp[2]", "Book1_Sp[1]", "Book1_Sp[0]" }, pages);

        play.moves.AAPush_Book1_1();
        // Opening the book again shows page 0, although page 1 was the last one turned to.
        play.moves.ASutoBook();
        Assert.Equal("Book1_Sp[0]", Play.Sprite(play.moves.Book1_Go));
    }

    [Fact]
    public void DoorOpensFrameByFrameAfterItsSound()
    {
        Play play = Play.Fresh();
        play.Printed();
        play.moves.AButton_Move();
        Assert.Equal("sound: open\n", play.Printed());
        Assert.Equal(new[] { null, "DoorMove_Sp[1]", "DoorMove_Sp[2]", "DoorMove_Sp[3]", "DoorMove_Sp[4]", "DoorMove_Sp[5]" }, Frames(play, play.moves.DoorMove_Go));
        Assert.Equal("sound: Gi_Oto\n", play.Printed());
    }

    [Fact]
    public void TheFadeToTheStairsSwitchesTheViewAtItsDarkestFrame()
    {
        Play play = Play.Fresh();
        play.moves.PushButtonRight();
        play.moves.PushButtonRight();
        play.moves.AAAKaidan();
        Assert.Equal(1, play.moves.NoBack_In);
        play.Wait(0.24);
        Assert.Equal("(0, 0, 0)", play.View);
        // The view is still (0, 0, 0) at 0.24 seconds and has switched by 0.28, the moment the
        // fade shows Fade_Sp[13].
        play.Wait(0.04);
        Assert.Equal("(-8400, 2516, 0)", play.View);
        Assert.Equal("Fade_Sp[13]", Play.Sprite(play.moves.Fade_Go));
        play.Wait(0.3);
        Assert.Equal("Fade_Sp[0]", Play.Sprite(play.moves.Fade_Go));
        Assert.Equal(0, play.moves.NoBack_In);
    }

    [Fact]
    public void TheStairsFadeGoesToTheStandOrBackToTheLanternItCameFrom()
    {
        Play play = Play.Fresh();
        play.moves.PushButtonRight();
        play.moves.PushButtonRight();
        play.moves.AAAKaidan();
        play.Wait(0.6);
        play.moves.AAAKaidan();
        play.Wait(0.6);
        Assert.Equal("(-5600, 3116, 0)", play.View);

        // After AAATourou3 the second fade leads to (-2800, 3116, 0) instead of (-5600, 3116, 0),
        // and after AAAYunaup the fade leads to (0, 0, 0).
        play.moves.AAATourou3();
        play.moves.AAAKaidan();
        play.Wait(0.6);
        Assert.Equal("(-8400, 2516, 0)", play.View);
        play.moves.AAAKaidan();
        play.Wait(0.6);
        Assert.Equal("(-2800, 3116, 0)", play.View);

        play.moves.AAAYunaup();
        play.moves.AAAKaidan();
        play.Wait(0.6);
        Assert.Equal("(0, 0, 0)", play.View);
    }
}
