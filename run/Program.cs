// The start: does the engine's part for the game in src/. It builds the scene, then runs the
// commands typed on standard input, one a line, until the input ends:
//   wait SECONDS   runs frames for that long
//   press/release  the mouse button on the play area, nothing selected
//   click NAME     clicks the button in GameScene's field NAME, if it is active
//   choose TITLE   picks that action on the popup shown
//   show           prints each active screen with its texts and buttons, and the player's x
// An optional first argument seeds the engine's Random.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length > 0) UnityEngine.Random.InitState(int.Parse(args[0]));
        StartScene scene = StartScene.Build();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split(' ', 2);
            string argument = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "": break;
                case "wait": Engine.Run(float.Parse(argument, CultureInfo.InvariantCulture)); break;
                case "press": Engine.Press(); break;
                case "release": Engine.Release(); break;
                case "click": Click(scene, argument); break;
                case "choose":
                    if (!MNPopup.Choose(argument)) Console.WriteLine("no popup action " + argument);
                    break;
                case "show": Console.WriteLine(scene.Show()); break;
                default: Console.WriteLine("unknown command " + parts[0]); break;
            }
        }
    }

    private static void Click(StartScene scene, string name)
    {
        var button = typeof(GameScene).GetField(name)?.GetValue(scene.gameScene) as Button;
        if (button != null && button.IsActive()) button.onClick.Invoke();
        else Console.WriteLine("no active button " + name);
    }
}
