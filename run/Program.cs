// The start: does the engine's part only. It creates the GameObject that holds Boot, as Unity would
// from the first scene, then runs frames; the game's log goes to the console, and at the end the modules that are up.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 60;
        new GameObject("Boot").AddComponent<Boot>();
        for (int i = 0; i < frames; i++)
            EngineLoop.RunFrame();
        foreach (Type t in typeof(Boot).Assembly.GetTypes().Where(t => t.BaseType != null && t.BaseType.IsGenericType
            && t.BaseType.GetGenericTypeDefinition() == typeof(Assets.Scripts.Common.Singleton<>)).OrderBy(t => t.Name))
            if (t.BaseType.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) != null)
                Console.WriteLine("module up: " + t.Name);
        Console.WriteLine("ran " + frames + " frames, " + Time.time.ToString("0.00") + " s; root state machine "
            + (Boot.GetInstance().RootStateMachine != null ? "ready" : "missing"));
    }
}
