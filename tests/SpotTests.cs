/*
 * Presses MoveManager spots whose outcome depends on ItemManager flags, lantern state or the door,
 * checking each before and after its condition is met. Views are read through Play.View after
 * Play.Wait runs the player loop for 0.2 seconds. Lantern toggles are read from the Tourou*_In
 * fields and from the sounds Play.Printed returns.
 */
using System;
using Xunit;

public class SpotTests
{
    [Fact]
    public void ItemGatedSpotsOpenOnlyWithTheirFlags()
    {
        Play play = Play.Fresh();
        // Each entry pairs a handler with the flag assignment meant to open it and the views
        // expected before and after; five share the shut view (-14000, 1316, 0).
        var spots = new (Action press, Action condition, string shut, string open)[]
        {
            (play.moves.AAHonOpen, () => play.items.key_In = 1, "(-14000, 1316, 0)", "(-10500, 1916, 0)"),
            (play.moves.AAOotanatotte, () => play.items.totte_In = 1, "(-13300, 1916, 0)", "(-14000, 1916, 0)"),
            (play.moves.AABara, () => play.items.yogore_In = 1, "(-14000, 1316, 0)", "(-3500, 2516, 0)"),
            (play.moves.AAAOotanamigi, () => play.items.key2_In = 1, "(-14000, 1316, 0)", "(-4200, 2516, 0)"),
            (play.moves.AAAPanelopen, () => { play.items.panel1_In = 1; play.items.panel2_In = 1; }, "(-14000, 1316, 0)", "(0, 1916, 0)"),
            (play.moves.AAAtukidaiopen, () => play.items.tukipanel_In = 1, "(-14000, 1316, 0)", "(0, 716, 0)"),
        };
        foreach (var spot in spots)
        {
            // Every press starts from AAOotana; flags set by earlier entries are left set.
            play.moves.AAOotana();
            spot.press();
            play.Wait(0.2);
            Assert.Equal(spot.shut, play.View);
            spot.condition();
            spot.press();
            play.Wait(0.2);
            Assert.Equal(spot.open, play.View);
        }
        // Only one panel is not enough.
        play.items.panel2_In = 0;
        play.moves.AAOotana();
        play.moves.AAAPanelopen();
        play.Wait(0.2);
        Assert.Equal("(-14000, 1316, 0)", play.View);
    }

    [Fact]
    public void LanternsToggleOnlyWithItem21SelectedAndTheDoorShut()
    {
        Play play = Play.Fresh();
        play.moves.AAAPush_Tourou_1();
        Assert.Equal(0, play.moves.Tourou1_In);

        // Item 21 is fetched, a frame runs, and PushItem1sentaku is pressed; Printed then discards
        // earlier output so only the two lantern sounds are compared.
        play.items.Push_Item21Get();
        play.Frame();
        play.items.PushItem1sentaku();
        play.Printed();
        play.moves.AAAPush_Tourou_1();
        Assert.Equal(1, play.moves.Tourou1_In);
        play.moves.AAAPush_Tourou_1();
        Assert.Equal(0, play.moves.Tourou1_In);
        Assert.Equal("sound: Fire_Oto\nsound: Fire2_Oto\n", play.Printed());

        // Lantern 4 is lit at the start and goes out; it is lit again only with item 20.
        play.moves.AAAPush_Tourou_4();
        play.moves.AAAPush_Tourou_4();
        Assert.Equal(1, play.moves.Tourou4_In);
        play.items.Push_Item20Get();
        play.items.PushItem1sentaku();
        play.moves.AAAPush_Tourou_4();
        Assert.Equal(0, play.moves.Tourou4_In);

        // With door set to 1, the lantern 2 press leaves Tourou2_In at 0 despite the selection
        // made above.
        play.moves.door = 1;
        play.moves.AAAPush_Tourou_2();
        Assert.Equal(0, play.moves.Tourou2_In);
    }

    [Fact]
    public void EachWallLampViewShowsItsOwnOverlay()
    {
        Play play = Play.Fresh();
        Action[] lamps =
        {
            play.moves.AAAKabedenki1, play.moves.AAAKabedenki2, play.moves.AAAKabedenki3, play.moves.AAAKabedenki4,
            play.moves.AAAKabedenki5, play.moves.AAAKabedenki6, play.moves.AAAKabedenki7,
        };
        // All seven lamp handlers open the same view, (-700, 3116, 0); they differ in which
        // KabeDenki_Go overlay moves to (0, 312, 0), while the other six sit at (2000, 312, 0).
        for (int lamp = 0; lamp < lamps.Length; lamp++)
        {
            lamps[lamp]();
            play.Frame();
            Assert.Equal("(-700, 3116, 0)", play.View);
            for (int overlay = 0; overlay < lamps.Length; overlay++)
            {
                string expected = overlay == lamp ? "(0, 312, 0)" : "(2000, 312, 0)";
                Assert.Equal(expected, play.moves.KabeDenki_Go[overlay].transform.localPosition.ToString());
            }
        }
    }
}
