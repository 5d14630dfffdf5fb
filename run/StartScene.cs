// The scene that the engine would load, built in code: the four controllers, the screens with the
// texts, images and buttons that GameScene's and GameMain's fields name, the play area, the 100
// levels with their obstacles, and the prefabs. Art and sound are blank: named objects with the
// components the scripts use. The start (Program.cs) and the tests both build it here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Build fills the four public fields with the components it makes and wires together; Show reads
/// GameScene's and GameMain's fields back to describe what is on screen.
/// </summary>
public sealed class StartScene
{
    public GameController controller;
    public GameScene gameScene;
    public GameMain gameMain;
    public AddRockController addRock;

    /// <summary>
    /// Show lists screens in this order; each name must match a GameScene field named stage plus
    /// the name with its first letter raised.
    /// </summary>
    private static readonly string[] screens = { "home", "gameUi", "gameOver", "continue", "clear", "allClear", "random", "tutorial", "loader" };

    /// <summary>GameScene's field of a screen: stageHome for "home".</summary>
    private static FieldInfo StageField(string screen)
    {
        // "gameUi" gives stageGameUi; GetField gives null when no such public field exists, and
        // the callers then throw on it.
        return typeof(GameScene).GetField("stage" + char.ToUpper(screen[0]) + screen.Substring(1));
    }

    /// <summary>Clears the engine, builds the scene and runs its first frame, which starts the scripts.</summary>
    public static StartScene Build()
    {
        Engine.Clear();
        var scene = new StartScene();
        scene.controller = new GameObject("GameControllerObject").AddComponent<GameController>();
        scene.gameScene = new GameObject("GameSceneObject", typeof(AudioSource)).AddComponent<GameScene>();
        scene.gameMain = new GameObject("GameMainObject").AddComponent<GameMain>();
        scene.addRock = new GameObject("AddRockControllerObject").AddComponent<AddRockController>();
        scene.controller.gameSceneObject = scene.gameScene.gameObject;
        // Each Build gives the controller a new GameData object of its own.
        scene.controller.gameData = new GameData();
        scene.BuildScreens();
        scene.BuildPlayArea();
        scene.BuildPrefabs();
        // Kept last: the scripts start on this frame, so everything they read must already be
        // assigned above.
        Engine.RunFrame();
        return scene;
    }

    private static GameObject Child(Transform parent, string name, params Type[] types)
    {
        var go = new GameObject(name, types);
        go.transform.SetParent(parent, false);
        return go;
    }

    private static Text Label(Transform parent, string name)
    {
        return Child(parent, name, typeof(RectTransform), typeof(Text)).GetComponent<Text>();
    }

    private void BuildScreens()
    {
        GameScene s = gameScene;
        Transform canvas = new GameObject("Canvas", typeof(RectTransform)).transform;
        s.mainCamera = new GameObject("Main Camera", typeof(Camera)).GetComponent<Camera>();
        var stages = new Dictionary<string, GameObject>();
        foreach (string screen in screens)
        {
            FieldInfo field = StageField(screen);
            stages[screen] = Child(canvas, field.Name, typeof(RectTransform));
            field.SetValue(s, stages[screen]);
        }
        // Each text, image and button sits on the screen whose name begins its field's name.
        foreach (FieldInfo field in typeof(GameScene).GetFields())
        {
            Type type = field.FieldType;
            // Skips every stage field, both the screen roots made above and stageGame and stageBg,
            // which BuildPlayArea makes; fields of other types, such as the camera and audio
            // clips, are set by hand.
            if (field.Name.StartsWith("stage") || !(type == typeof(GameObject) || typeof(Graphic).IsAssignableFrom(type) || type == typeof(Button))) continue;
            // The longest screen name that the field's name starts with wins, so gameUiScore goes
            // under stageGameUi; First throws if a placed field's name starts with no screen name.
            string screen = screens.Where(field.Name.StartsWith).OrderByDescending(p => p.Length).First();
            GameObject go = Child(stages[screen].transform, field.Name, typeof(RectTransform));
            // A GameObject field gets the child itself; a Graphic or Button field gets a new
            // component of its declared type on that child.
            field.SetValue(s, type == typeof(GameObject) ? go : go.AddComponent(type));
        }
        // The settings row starts hidden.
        foreach (Button hidden in new[] { s.homeBtSound, s.homeBtSoundOff, s.homeBtTaptic, s.homeBtTapticOff, s.homeBtRestore })
            hidden.gameObject.SetActive(false);
        // The loop gives buttons no text, so this one gets a child Text; it is held in no field,
        // so Show never lists it.
        Label(s.continueBtNoThanks.transform, "Text").text = "NO THANKS";
        s.homeLabelStart.text = "TAP TO START";
        s.tutorialLabelStart.text = "START!";
        s.continueLabelContinue.text = "CONTINUE?";
        s.clearCleared.text = "CLEARED";
        s.allClearComing.text = "MORE LEVELS COMING SOON";
        s.allClearCleared.text = "ALL CLEARED";
        s.randomMode.text = "RANDOM MODE";
        s.randomUnlock.text = "UNLOCKED";

        GameMain m = gameMain;
        // Both classes point at the same Text and gage bar, and Show lists each once, under the
        // GameScene name.
        m.labelScore = s.gameUiScore;
        m.gageBar = s.gameUiGageBar;
        Transform ui = s.stageGameUi.transform;
        // These are GameMain fields only, so the loop over GameScene's fields does not make them.
        m.labelCountLeft = Label(ui, "labelCountLeft");
        m.labelCountRight = Label(ui, "labelCountRight");
        m.labelLevel0 = Label(ui, "labelLevel0");
        m.labelLevel1 = Label(ui, "labelLevel1");

        s.audio_button = new AudioClip { name = "button" };
        s.audio_stop = new AudioClip { name = "stop" };
        s.audio_score = new AudioClip { name = "score" };
        s.audio_die = new AudioClip { name = "die" };
        s.audio_clear = new AudioClip { name = "clear" };
    }

    private void BuildPlayArea()
    {
        GameMain m = gameMain;
        gameScene.stageGame = new GameObject("stageGame");
        gameScene.stageBg = new GameObject("stageBg");
        for (int i = 0; i < 9; i++)
            typeof(GameMain).GetField("quad" + i).SetValue(m, Child(gameScene.stageBg.transform, "quad" + i, typeof(MeshRenderer)));

        // The player swings at y -1.2; pieces pass HideBox just below its row, and KillBox removes them.
        m.hideBox = Box("HideBox", new Vector3(0, -1.9f, 0), new Vector3(12, 0.5f, 10));
        Box("KillBox", new Vector3(0, -9, 0), new Vector3(40, 2, 40));

        m.listGameStage = new List<GameObject>();
        // Levels 0 to 99 go in order, so listGameStage[level] is that level's stage; the obstacle
        // loop finds ContainerObstacles by this exact name.
        for (int level = 0; level < 100; level++)
        {
            GameObject stage = Child(gameScene.stageGame.transform, "Stage" + level);
            Child(stage.transform, "ContainerRocks");
            Child(stage.transform, "ContainerObstacles");
            stage.SetActive(false);
            m.listGameStage.Add(stage);
        }
        foreach (FieldInfo field in typeof(AddRockController).GetFields().Where(f => f.Name.StartsWith("obs_stage")))
        {
            // obs_stage7 splits into obs and stage7, and dropping stage leaves 7; a level outside
            // 0 to 99 or a part that is not a number throws.
            int level = int.Parse(field.Name.Split('_')[1].Substring("stage".Length));
            GameObject obstacle = Child(m.listGameStage[level].transform.Find("ContainerObstacles"), field.Name, typeof(MeshRenderer), typeof(BoxCollider), typeof(Rock));
            obstacle.transform.localPosition = new Vector3(0, 3, 0);
            obstacle.transform.localScale = new Vector3(1, 0.3f, 1);
            // The field receives the GameObject, not its Rock, so obs_stage fields must be typed
            // GameObject or SetValue throws.
            field.SetValue(addRock, obstacle);
        }
    }

    private static GameObject Box(string name, Vector3 position, Vector3 size)
    {
        var go = new GameObject(name, typeof(BoxCollider));
        go.GetComponent<BoxCollider>().isTrigger = true;
        go.transform.localPosition = position;
        go.transform.localScale = size;
        return go;
    }

    /// <summary>Prefabs sit under an inactive root, out of the running scene.</summary>
    private void BuildPrefabs()
    {
        GameObject prefabs = new GameObject("Prefabs");
        // Made inactive before any child is added, so every prefab below is inactive in the
        // hierarchy.
        prefabs.SetActive(false);
        Transform root = prefabs.transform;

        GameObject fly = Child(root, "fly", typeof(LineRenderer));
        GameObject explosion = Child(root, "explosion");
        Child(explosion.transform, "CubeCenter", typeof(MeshRenderer));

        GameObject player = Child(root, "player", typeof(MeshRenderer), typeof(BoxCollider), typeof(LineRenderer), typeof(Rigidbody));
        player.GetComponent<Rigidbody>().isKinematic = true;
        Player script = player.AddComponent<Player>();
        script.explosion = explosion;
        script.fly = fly;
        script.effectBottom0 = Child(player.transform, "effectBottom0", typeof(MeshRenderer));
        script.effectBottom1 = Child(player.transform, "effectBottom1", typeof(MeshRenderer));
        gameMain.player = player;
        gameMain.fly = fly;

        // Only fields typed Rock; each gets its own prefab named after the field, while the
        // obs_stage GameObject fields are left to BuildPlayArea.
        foreach (FieldInfo field in typeof(AddRockController).GetFields().Where(f => f.FieldType == typeof(Rock)))
            field.SetValue(addRock, Child(root, field.Name, typeof(MeshRenderer), typeof(BoxCollider), typeof(Rigidbody), typeof(Rock)).GetComponent<Rock>());
    }

    /// <summary>Each active screen with its active texts and buttons, and the player's x.</summary>
    public string Show()
    {
        var lines = new List<string>();
        // GameScene's fields come before GameMain's; only Component values are kept, and grouping
        // by component keeps the first name of one held twice, as gameUiScore over labelScore.
        var fields = typeof(GameScene).GetFields().Select(f => (f.Name, value: f.GetValue(gameScene)))
            .Concat(typeof(GameMain).GetFields().Select(f => (f.Name, value: f.GetValue(gameMain))))
            .Where(f => f.value is Component).GroupBy(f => f.value).Select(g => (g.First().Name, component: (Component)g.Key)).ToList();
        foreach (string screen in screens)
        {
            FieldInfo stageField = StageField(screen);
            var stage = (GameObject)stageField.GetValue(gameScene);
            // A screen that is inactive, itself or through a parent, is left out with all it
            // holds.
            if (!stage.activeInHierarchy) continue;
            lines.Add(stageField.Name);
            var on = fields.Where(f => f.component.gameObject.activeInHierarchy && Under(f.component.transform, stage.transform)).ToList();
            // Texts need an enabled Text component; buttons are listed by field name on one line
            // after them, with no enabled check.
            foreach (var (name, component) in on.Where(f => f.component is Text t && t.enabled))
                lines.Add("  " + name + ": " + ((Text)component).text);
            string buttons = string.Join(" ", on.Where(f => f.component is Button).Select(f => f.Name));
            if (buttons.Length > 0) lines.Add("  buttons: " + buttons);
        }
        // Skipped while classPlayer is unset; an x of -1.234 prints as -1.23.
        if (gameMain.classPlayer) lines.Add("player x: " + gameMain.classPlayer.transform.position.x.ToString("0.00"));
        return string.Join(Environment.NewLine, lines);
    }

    private static bool Under(Transform t, Transform ancestor)
    {
        // Starts at t itself, so a component on the screen root counts as under it.
        for (; t != null; t = t.parent) if (t == ancestor) return true;
        return false;
    }
}
