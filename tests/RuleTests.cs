/*
 * Checks the game's save file, Brain's number and shuffle helpers, ColorController's palettes and
 * AddRockController's spawning, mostly by driving a launched scene through members inherited from
 * SceneTest. Spawner tests start levels through GameMain's private level order, then run frames
 * and compare each obstacle's local pose with its starting pose. After each level they stop
 * spawning and remove the pieces, so the next level starts from an empty container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

/// <summary>The rules the game rests on: the save file, Brain's helpers, the palettes and the spawner.</summary>
public class RuleTests : SceneTest
{
    /// <summary>A serializable type that is not GameData, with the same fields, as a forged save would hold.</summary>
    [Serializable]
    private sealed class NotGameData
    {
        /// <summary>
        /// Non-zero values, so a load that accepted this object would show 5 plays and level 50
        /// instead of the zeros asserted below.
        /// </summary>
        public int countPlay = 5, lastScore = 99, bestScore = 99, currentLevel = 50;
    }

    [Fact]
    public void TheSaveFileKeepsWhatTheGameWroteAndRefusesAnotherType()
    {
        LaunchWith(d =>
        {
            d.SetCountPlay(4);
            // Writing 25 and then 9 checks that the last score follows the latest write while the
            // best score keeps the higher 25.
            d.SetLastScore(25);
            d.SetLastScore(9);
            d.SetCurrentLevel(7);
            d.SetIsRemoveAds(true);
            d.SetIsOffSound(true);
            d.SetIsOffMusic(true);
            d.SetIsOffTaptic(false);
        });
        Assert.Equal(4, Data.GetCountPlay());
        Assert.Equal(9, Data.GetLastScore());
        Assert.Equal(25, Data.GetBestScore());
        Assert.Equal(7, Data.GetCurrentLevel());
        Assert.True(Data.GetIsRemoveAds());
        Assert.True(Data.GetIsOffSound());
        Assert.True(Data.GetIsOffMusic());
        Assert.False(Data.GetIsOffTaptic());

#pragma warning disable SYSLIB0011
        // Overwrites the save with another serializable type; after relaunch the counts must read
        // 0 rather than this object's 5 and 50.
        using (FileStream file = File.Create(SaveFile))
            new BinaryFormatter().Serialize(file, new NotGameData());
#pragma warning restore SYSLIB0011
        Launch();
        Assert.Equal(0, Data.GetCountPlay());
        Assert.Equal(0, Data.GetCurrentLevel());
    }

    [Fact]
    public void NumToStringPadsOneDigitAndShuffleArrayKeepsTheArrayAndItsElements()
    {
        // The last padded number, the first unpadded one, and a negative as documented.
        Assert.Equal("09", Brain.NumToString(9));
        Assert.Equal("10", Brain.NumToString(10));
        Assert.Equal("0-3", Brain.NumToString(-3));

        // Repeated values (1, 3, 5) make the sorted comparison check how many of each survive, not
        // just which values.
        int[] values = { 3, 1, 4, 1, 5, 9, 2, 6, 5, 3, 5 };
        int[] sorted = values.OrderBy(v => v).ToArray();
        int[] shuffled = Brain.ShuffleArray(values);
        // The shuffle works in place and returns the same array instance.
        Assert.Same(values, shuffled);
        Assert.Equal(sorted, shuffled.OrderBy(v => v).ToArray());
        int[] empty = new int[0];
        Assert.Same(empty, Brain.ShuffleArray(empty));
    }

    [Fact]
    public void GetBgColorGivesEachLevelItsPaletteAndNothingForAnUnknownNumber()
    {
        var colors = new ColorController();
        Assert.Equal(new Color(0f, 147 / 255f, 72 / 255f, 1f), colors.GetBgColor(0)[0]);
        // The loop includes -1, which still gets a seven-colour palette; only levels 26 and 36
        // have nine colours, and 100 gets an empty list.
        for (int level = -1; level < 100; level++)
            Assert.True((level == 26 || level == 36 ? 9 : 7) == colors.GetBgColor(level).Count, "level " + level);
        Assert.Empty(colors.GetBgColor(100));
        // Each call builds a new list: changing one leaves the next call whole.
        colors.GetBgColor(5).Clear();
        Assert.Equal(7, colors.GetBgColor(5).Count);
    }

    [Fact]
    public void StopAddRockStopsSpawningAndStartAddRockKillsTheLastLevelsObstacleTweens()
    {
        LaunchPlayed();
        AddRockController add = scene.addRock;
        StartLevel(5);
        Assert.True(WaitFor(() => AllPieces() > 0, 1), "level 5 spawns no piece");
        // Within 0.2 seconds both of level 5's obstacles must move.
        Assert.Equal(2, Movers(0.2f, add.obs_stage5_0, add.obs_stage5_1).Count);

        add.StopAddRock();
        // With spawning stopped and the pieces removed, four seconds must pass without a new
        // piece.
        RemovePieces();
        Wait(4);
        Assert.Equal(0, AllPieces());

        // Another level's start kills level 5's tweens; the next kills that level's sequence.
        add.StartAddRock(40);
        Assert.True(WaitFor(() => AllPieces() > 0, 1), "no piece after a restart");
        // Only level 40's obstacle may move, so level 5's tweens must already be dead.
        Assert.Equal(new[] { add.obs_stage40_0 }, Movers(0.8f, add.obs_stage5_0, add.obs_stage5_1, add.obs_stage40_0));
        add.StopAddRock();
        add.StartAddRock(0);
        Assert.Empty(Movers(0.8f, add.obs_stage40_0));
    }

    [Fact]
    public void EveryLevelsPatternSpawnsPiecesAndMovesItsObstacles()
    {
        LaunchPlayed();
        // Groups obs_stage fields by level: "obs_stage40_0" splits to "stage40", which gives 40.
        // Levels without fields get an empty group.
        var obstacles = typeof(AddRockController).GetFields().Where(f => f.Name.StartsWith("obs_stage"))
            .ToLookup(f => int.Parse(f.Name.Split('_')[1].Substring("stage".Length)), f => (GameObject)f.GetValue(scene.addRock));
        var failures = new List<string>();
        for (int level = 0; level < 100; level++)
        {
            StartLevel(level);
            GameObject[] own = obstacles[level].ToArray();
            var start = own.ToDictionary(o => o, Pose);
            var moved = new HashSet<GameObject>();
            WaitFor(() =>
            {
                // Movement is collected across frames, because an obstacle may return to its start
                // pose by the time the wait ends.
                moved.UnionWith(own.Where(o => !Pose(o).Equals(start[o])));
                // A level without obstacles only needs a piece, since 0 moved equals 0 owned.
                return AllPieces() > 0 && moved.Count == own.Length;
            }, 2.5f);
            if (AllPieces() == 0) failures.Add("level " + level + " spawns no piece");
            failures.AddRange(own.Except(moved).Select(o => o.name + " does not move"));
            scene.addRock.StopAddRock();
            RemovePieces();
            // Hides this level's stage so its objects do not carry into the next level.
            Main.listGameStage[level].SetActive(false);
        }
        Assert.True(failures.Count == 0, string.Join("; ", failures));
    }

    /// <summary>Starts the level with that number as the game does, through its index in GameMain's level order.</summary>
    private void StartLevel(int level)
    {
        // Levels are started by their position in this array, not by their number.
        var order = (int[])typeof(GameMain).GetField("indexLevel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        Main.StartGameStage(Array.IndexOf(order, level), "new");
    }

    /// <summary>
    /// Counts only the container's direct children.
    /// </summary>
    private int AllPieces() => Main.currentContainerRocks.transform.Cast<Transform>().Count();

    private static (Vector3, Vector3, Vector3) Pose(GameObject o) =>
        (o.transform.localPosition, o.transform.localEulerAngles, o.transform.localScale);

    /// <summary>Those of the objects whose local pose changes in some frame of the given seconds.</summary>
    private static List<GameObject> Movers(float seconds, params GameObject[] objects)
    {
        var start = objects.Select(Pose).ToArray();
        var moved = new bool[objects.Length];
        // Treats a second as 60 frames, so 0.2 gives 12 frames and 0.8 gives 48.
        for (int i = 0; i < seconds * 60; i++)
        {
            Engine.RunFrame();
            // Once set, a flag stays set even if the object later returns to its start pose.
            for (int k = 0; k < objects.Length; k++) moved[k] |= !Pose(objects[k]).Equals(start[k]);
        }
        return objects.Where((o, k) => moved[k]).ToList();
    }
}
