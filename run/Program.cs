// The start: does the engine's part only. It creates the GameObject that holds Boot, as Unity would
// from the first scene, then runs frames; the game's log goes to the console.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 60;
        new GameObject("Boot").AddComponent<Boot>();
        for (int i = 0; i < frames; i++)
            EngineLoop.RunFrame();
        Console.WriteLine("ran " + frames + " frames, " + Time.time.ToString("0.00") + " s; root state machine "
            + (Boot.GetInstance().RootStateMachine != null ? "ready" : "missing"));
    }
}
