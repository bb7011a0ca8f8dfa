// Builds the scene as the console start does, on a fresh store, and watches what the player sees.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's stand-in is one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Play
{
    public readonly ItemManager items;
    public readonly MoveManager moves;
    public readonly ButtonPassManager pass;
    private readonly StringWriter output = new StringWriter();

    // A new scene on the same store, as a second run of the game.
    public Play()
    {
        Console.SetOut(output);
        MonoBehaviour[] scripts = Scene.Build();
        items = (ItemManager)scripts[0];
        moves = (MoveManager)scripts[1];
        pass = (ButtonPassManager)scripts[2];
    }

    // A new scene on an empty store, started.
    public static Play Fresh()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "escape-room-tests-" + Environment.ProcessId + ".txt"));
        PlayerPrefs.DeleteAll();
        return new Play().Frame();
    }

    public Play Frame()
    {
        PlayerLoop.Frame();
        return this;
    }

    public Play Wait(double seconds)
    {
        PlayerLoop.Run(seconds);
        return this;
    }

    // The view shown: the move container's position.
    public string View => moves.move.transform.localPosition.ToString();

    public static string Sprite(GameObject gameObject) => gameObject.GetComponent<Image>().sprite?.name;

    // The sounds played and lines printed so far; reading them clears them.
    public string Printed()
    {
        string printed = output.ToString();
        output.GetStringBuilder().Clear();
        return printed;
    }

    public void Code(params int[] places)
    {
        foreach (int place in places)
        {
            pass.Push_Button(place);
        }
    }
}
