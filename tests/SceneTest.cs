using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's scene is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the start's scene on a save folder of its own, reads what the game and the stand-ins
/// print, and gives input as the start gives it.
/// </summary>
public abstract class SceneTest : IDisposable
{
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter output = new StringWriter();
    protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "swing-test-" + Guid.NewGuid().ToString("N"));
    protected StartScene scene;

    protected SceneTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath);
        Console.SetOut(output);
        UnityEngine.Purchasing.StandInStore.answerPaid = false;
        UnityEngine.Random.InitState(7);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }

    protected GameScene Screens => scene.gameScene;
    protected GameMain Main => scene.gameMain;
    protected GameData Data => scene.controller.gameData;
    protected string SaveFile => Path.Combine(dataPath, "gameData.dat");

    /// <summary>A launch is a new process: the store is initialised again, for this scene's controller.</summary>
    protected StartScene Launch()
    {
        ForgetStore();
        return scene = StartScene.Build();
    }

    protected static void ForgetStore()
    {
        typeof(GameController).GetField("storeController", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>Launches once with the save data changed as given, then launches again on it.</summary>
    protected StartScene LaunchWith(Action<GameData> change)
    {
        Launch();
        change(Data);
        scene.controller.SaveData();
        return Launch();
    }

    /// <summary>A launch after a first game: no tutorial.</summary>
    protected StartScene LaunchPlayed(int level = 0) { return LaunchWith(d => { d.SetCountPlay(1); d.SetCurrentLevel(level); }); }

    /// <summary>What was printed since the last call.</summary>
    protected string Printed()
    {
        string text = output.ToString();
        output.GetStringBuilder().Clear();
        return text;
    }

    protected static int Count(string text, string part) { return Regex.Matches(text, Regex.Escape(part)).Count; }

    protected static void Click(Button button)
    {
        Assert.True(button.IsActive(), button.name + " is not active");
        button.onClick.Invoke();
    }

    protected static void Wait(float seconds) { Engine.Run(seconds); }

    /// <summary>Starts a game from the home screen, with no pieces spawning, so that the test places them.</summary>
    protected void StartQuietGame()
    {
        Click(Screens.homeBtBg);
        Engine.RunFrame();
        scene.addRock.StopAddRock();
        RemovePieces();
        // The other screens' exit tweens end before the test plays on.
        Wait(0.5f);
    }

    protected void RemovePieces()
    {
        foreach (Transform piece in Main.currentContainerRocks.transform) piece.GetComponent<Rock>().Die();
        Engine.RunFrame();
    }

    /// <summary>Drops a small piece beside the player's path, through HideBox: from then on arrivals score.</summary>
    protected void PassPieceBelow()
    {
        Place(new Vector3(4.5f, -1.5f, 0));
        Wait(0.3f);
    }

    /// <summary>Puts a piece on the player, so that the next physics step is a hit.</summary>
    protected Rock HitPlayer()
    {
        Rock rock = Place(Main.classPlayer.transform.position);
        Engine.RunFrame();
        return rock;
    }

    protected Rock Place(Vector3 position)
    {
        Rock rock = UnityEngine.Object.Instantiate(scene.addRock.rockSquare, Main.currentContainerRocks.transform);
        rock.transform.position = position;
        rock.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        return rock;
    }

    /// <summary>Runs frames until the condition holds, at most the given seconds of game time.</summary>
    protected static bool WaitFor(Func<bool> condition, float seconds)
    {
        for (int i = 0; i < seconds * 60; i++)
        {
            if (condition()) return true;
            Engine.RunFrame();
        }
        return condition();
    }

    protected static bool Active(GameObject screen) => screen.activeInHierarchy;

    protected int Pieces(string name) => Main.currentContainerRocks.transform.Cast<Transform>().Count(t => t.gameObject.name == name);
}
