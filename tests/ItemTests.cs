/*
 * Checks the item script: picking items up, selecting inventory slots, using a selected item on a
 * spot in the scene, the description panel with its flip and combine button, and progress saved
 * between sessions. As these tests use them, item N goes to slot N mod 10, with item 20 in slot
 * 10, and a later item in the same slot shows a higher tier of that slot's icon. Item_Flame marks
 * the selected slot and sits at FrameParked while none is selected.
 */
using UnityEngine;
using Xunit;

public class ItemTests
{
    /// <summary>
    /// Where Item_Flame stands while item_Flame_Set is 0.
    /// </summary>
    private const string FrameParked = "(300, -252, 0)";

    private static string FramePosition(Play play) => play.items.Item_Flame.transform.localPosition.ToString();

    [Fact]
    public void PickingUpAnItemHoldsItOnceAndSavesIt()
    {
        Play play = Play.Fresh();
        play.Printed();
        play.items.Push_Item1Get();
        play.Frame();
        Assert.Equal("sound: ItemGet\n", play.Printed());
        Assert.Equal(1, PlayerPrefs.GetInt("KEY_HAVEITEM1", 0));
        Assert.False(play.items.Item1_Ari.activeSelf);
        Assert.Equal("item1[1]", Play.Sprite(play.items.Item1_Icon));
        // A second pickup of the same item plays no sound.
        play.items.Push_Item1Get();
        Assert.Equal("", play.Printed());
    }

    [Fact]
    public void GatedItemsStayPutWithoutTheirCondition()
    {
        Play play = Play.Fresh();
        play.items.Push_Item4Get();
        play.items.Push_Item5Get();
        // nezi_In alone does not release item 15; it also needs slot 9 selected, as the second
        // half shows.
        play.items.nezi_In = 1;
        play.items.Push_Item15Get();
        play.items.Push_Item20Get();
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { play.items.haveItem4, play.items.haveItem5, play.items.haveItem15, play.items.haveItem20 });

        // The conditions in turn: item 3 selected for item 4, Plant1_In for item 5, slot 9
        // selected for item 15 and Tourou4_In for item 20.
        play.items.Push_Item3Get();
        play.items.Push_Item9Get();
        play.Frame();
        play.items.PushItem3sentaku();
        play.items.Push_Item4Get();
        play.items.Plant1_In = 1;
        play.items.Push_Item5Get();
        play.items.PushItem9sentaku();
        play.items.Push_Item15Get();
        play.moves.Tourou4_In = 1;
        play.items.Push_Item20Get();
        Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { play.items.haveItem4, play.items.haveItem5, play.items.haveItem15, play.items.haveItem20 });
        // Item 20 clears the selection; the frame follows on the next frame.
        Assert.Equal(0, play.items.item_Flame_Set);
        // (72, -339, 0) is where the selection of slot 9 put the frame.
        Assert.Equal("(72, -339, 0)", FramePosition(play));
        play.Frame();
        Assert.Equal(FrameParked, FramePosition(play));
    }

    [Fact]
    public void SelectingMovesTheFrameToAHeldSlotOnly()
    {
        Play play = Play.Fresh();
        play.items.PushItem2sentaku();
        Assert.Equal(0, play.items.item_Flame_Set);
        Assert.Equal(FrameParked, FramePosition(play));

        // Item 17 lands in slot 7, so slot 7 can be selected while slot 2 stays empty; selecting
        // the empty slot afterwards leaves the frame on slot 7.
        play.items.Push_Item17Get();
        play.Frame();
        play.items.PushItem7sentaku();
        Assert.Equal(7, play.items.item_Flame_Set);
        Assert.Equal("(-72, -339, 0)", FramePosition(play));
        play.items.PushItem2sentaku();
        Assert.Equal("(-72, -339, 0)", FramePosition(play));
    }

    [Fact]
    public void UsingTheSelectedItemSetsTheFlagAndTheBarMovesOn()
    {
        Play play = Play.Fresh();
        play.items.Push_Item1Get();
        play.items.Push_Item17Get();
        play.Frame();
        // Slot 1 has no effect on Yogore, so yogore_In stays 0.
        play.items.PushItem1sentaku();
        play.items.AYogore_ari();
        Assert.Equal(0, play.items.yogore_In);

        play.items.PushItem7sentaku();
        play.Printed();
        play.items.AYogore_ari();
        play.Frame();
        Assert.Equal("sound: yogore_Oto\n", play.Printed());
        Assert.Equal(1, PlayerPrefs.GetInt("KEY_YOGORE", 0));
        // Using the item clears the selection, and Item_Kesi[6], for slot 7 (the index is the slot
        // minus 1), is switched on.
        Assert.Equal(FrameParked, FramePosition(play));
        Assert.True(play.items.Yogore_Go.activeSelf);
        Assert.True(play.items.Item_Kesi[6].activeSelf);

        play.items.Push_Item27Get();
        play.Frame();
        // Item 27 moves slot 7 to tier 3 and switches Item_Kesi[6] off again.
        Assert.Equal("item7[3]", Play.Sprite(play.items.Item7_Icon));
        Assert.False(play.items.Item_Kesi[6].activeSelf);
    }

    [Fact]
    public void ThePlantGrowsOneStageAPress()
    {
        Play play = Play.Fresh();
        play.items.Push_Item1Get();
        play.items.Push_Item2Get();
        play.items.Push_Item6Get();
        play.Frame();
        play.items.PushItem6sentaku();
        play.items.APlant1_ari();
        Assert.Equal(0, play.items.Plant1_In);
        play.items.PushItem2sentaku();
        play.items.APlant1_ari();
        // Slot 6 does nothing before the first stage and slot 2 gives it; a second press with slot
        // 2 does not give the next stage.
        Assert.Equal(1, play.items.Plant1_In);
        play.items.APlant1_ari();
        Assert.Equal(0, play.items.Plant2_In);
        play.items.PushItem6sentaku();
        play.items.APlant1_ari();
        Assert.Equal(0, play.items.Plant3_In);
        // The third stage needs no selection.
        play.items.APlant1_ari();
        Assert.Equal(1, play.items.Plant3_In);
        play.items.PushItem1sentaku();
        play.items.APlant1_ari();
        // Slot 1 needs water: without water_In, Plant4_In stays 0.
        Assert.Equal(0, play.items.Plant4_In);

        // Drawing water opens the description on the water.
        play.items.AKumi_ari();
        Assert.Equal(1, play.items.water_In);
        Assert.Equal("about_Item[34]", Play.Sprite(play.items.About_Item));
        play.items.PushItem1sentaku();
        play.items.APlant1_ari();
        play.Frame();
        Assert.Equal(1, play.items.Plant4_In);
        // With water the fourth stage is reached and Item_Kesi[0], for slot 1, is shown.
        Assert.True(play.items.Item_Kesi[0].activeSelf);
    }

    [Fact]
    public void TheMoonPanelIsPlacedWithItem20AndTakenBackByAnyPress()
    {
        Play play = Play.Fresh();
        play.moves.Tourou4_In = 1;
        play.items.Push_Item20Get();
        play.Frame();
        play.items.PushItem10sentaku();
        play.items.ATukipanel_ari();
        // With slot 10 selected the panel is placed; the next press takes it back, and slot 10 is
        // still selected afterwards.
        Assert.Equal(1, play.items.tukipanel_In);
        play.items.PushItem10sentaku();
        play.items.ATukipanel_ari();
        Assert.Equal(0, play.items.tukipanel_In);
        Assert.Equal(10, play.items.item_Flame_Set);
    }

    [Fact]
    public void TheDescriptionShowsTheHeldTierOfTheSelectedSlot()
    {
        Play play = Play.Fresh();
        play.items.Push_Item1Get();
        play.Frame();
        play.items.PushItem1sentaku();
        play.items.Push_About_Item();
        Assert.Equal("about_Item[1]", Play.Sprite(play.items.About_Item));
        Assert.Equal("(0, 40, 0)", play.items.Item_Panel.transform.localPosition.ToString());
        // Item 11 joins slot 1, and the reopened description shows about_Item[11] with no frame in
        // between.
        play.items.Push_Item11Get();
        play.items.Push_About_Item();
        Assert.Equal("about_Item[11]", Play.Sprite(play.items.About_Item));

        play.items.Push_About_Item_End();
        Assert.Equal("(-500, 0, 0)", play.items.Item_Panel.transform.localPosition.ToString());
        Assert.False(play.items.About_Item_Modori.activeSelf);
    }

    [Fact]
    public void TheDescriptionFlipsAndCombinesItems()
    {
        Play play = Play.Fresh();
        play.items.Push_Item3Get();
        play.items.Push_Item9Get();
        play.items.Push_Item14Get();
        play.items.Push_Item22Get();
        play.Frame();
        play.items.PushItem3sentaku();
        play.items.Push_About_Item();
        // With slot 3 selected, Change flips the description from about_Item[3] to about_Item[38]
        // and back.
        play.items.Push_About_Item_Change();
        Assert.Equal("about_Item[38]", Play.Sprite(play.items.About_Item));
        play.items.Push_About_Item_Change();
        Assert.Equal("about_Item[3]", Play.Sprite(play.items.About_Item));

        // The screw: item 14's description, then slot 9.
        play.items.PushItem4sentaku();
        play.items.Push_About_Item();
        // A combination: with item 14's description open, selecting slot 9 and pressing Change
        // sets nezi_In and moves slot 9 to tier 4.
        play.items.PushItem9sentaku();
        play.items.Push_About_Item_Change();
        play.Frame();
        Assert.Equal(1, play.items.nezi_In);
        Assert.Equal("item9[4]", Play.Sprite(play.items.Item9_Icon));

        // The clothes: the flipped slot 3 with item 15 in slot 5, and undone again.
        play.items.PushItem9sentaku();
        play.items.Push_Item15Get();
        play.Frame();
        play.items.PushItem3sentaku();
        play.items.Push_About_Item();
        play.items.Push_About_Item_Change();
        play.items.PushItem5sentaku();
        // Slot 5 selected on the flipped slot 3 makes the clothes, and two more Change presses
        // take them apart, setting huku_In back to 0.
        play.items.Push_About_Item_Change();
        play.Frame();
        Assert.Equal(1, play.items.huku_In);
        Assert.Equal("item3[4]", Play.Sprite(play.items.Item3_Icon));
        play.items.Push_About_Item_Change();
        play.items.Push_About_Item_Change();
        Assert.Equal(0, play.items.huku_In);

        // The pickaxe: item 22 in slot 2 on the flipped slot 3.
        play.items.PushItem2sentaku();
        // Slot 2 with Change from this state sets turuhasi_In, shows about_Item[35] and puts slot
        // 3 at tier 3.
        play.items.Push_About_Item_Change();
        play.Frame();
        Assert.Equal(1, play.items.turuhasi_In);
        Assert.Equal("about_Item[35]", Play.Sprite(play.items.About_Item));
        Assert.Equal("item3[3]", Play.Sprite(play.items.Item3_Icon));
    }

    [Fact]
    public void ProgressIsThereInTheNextSessionUntilBothScriptsReset()
    {
        Play play = Play.Fresh();
        play.items.Push_Item1Get();
        // One press, place 1, is lock 1's whole code.
        play.Code(1);
        play.moves.AButton_Pass_Open1();
        play.Frame();

        // A new Play, not Play.Fresh, stands for the next session, and the asserts check what it
        // reads back.
        play = new Play().Frame();
        Assert.Equal(1, play.items.haveItem1);
        Assert.Equal(1, play.moves.t1open);
        Assert.True(play.moves.t1open_Go.activeSelf);

        // Item 1's second state, set by another script, is kept too.
        play.items.haveItem1 = 2;
        play.items.Save();
        play = new Play().Frame();
        Assert.Equal(2, play.items.haveItem1);

        // Only after both scripts have reset does the next session find nothing held and lock 1
        // shut.
        play.items.All();
        play.moves.All();
        play.Frame();
        play = new Play().Frame();
        Assert.Equal(0, play.items.haveItem1);
        Assert.Equal(0, play.moves.t1open);
        Assert.True(play.items.Item1_Ari.activeSelf);
    }
}
