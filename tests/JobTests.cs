using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One test for each thing the game does, through the scene that the start builds.</summary>
public class JobTests : SceneTest
{
    [Fact]
    public void LaunchWritesTheSaveFileAndShowsTheHomeScreen()
    {
        Launch();
        Assert.True(File.Exists(SaveFile));
        Assert.True(Active(Screens.stageHome));
        Assert.Equal("BEST 0 / LV 1", Screens.homeLabelBest.text);
        Assert.True(Screens.homeTitle.IsActive() && Screens.homeLabelStart.IsActive());
        Assert.All(new[] { Screens.homeBtSetting, Screens.homeBtRank, Screens.homeBtRate, Screens.homeBtAds }, b => Assert.True(b.IsActive()));
        float x = Main.classPlayer.transform.position.x;
        Wait(0.5f);
        Assert.NotEqual(x, Main.classPlayer.transform.position.x);
        // Level 0 is the level numbered 98; its first colour is the bottom strip's.
        Color expected = Screens.colorController.GetBgColor(98)[0];
        Assert.Equal(expected, Main.quad0.GetComponent<Renderer>().material.color);
        Assert.Equal(9, Screens.stageBg.GetComponentsInChildren<LineRenderer>().Length);

        LaunchWith(d => d.SetLastScore(12));
        Assert.Equal("BEST 12 / LV 1", Screens.homeLabelBest.text);

        // A truncated save gives way to the defaults, and the launch still starts the store and the ads.
        File.WriteAllBytes(SaveFile, File.ReadAllBytes(SaveFile).Take(40).ToArray());
        Printed();
        Launch();
        Assert.Equal("BEST 0 / LV 1", Screens.homeLabelBest.text);
        Assert.Contains("ads: started", Printed());
        Wait(1.5f);
        Click(Screens.homeBtAds);
        Assert.Contains("popup: Sorry / Try again.", Printed());
    }

    [Fact]
    public void TapOnThePlayAreaStartsTheGame()
    {
        LaunchPlayed();
        Wait(2.5f);
        Engine.Press();
        Wait(0.1f);
        Assert.True(Active(Screens.stageGameUi));
        Assert.Equal("00", Main.labelScore.text);
        Assert.Equal("1", Main.labelLevel0.text);
        Assert.Equal("2", Main.labelLevel1.text);
        Transform obstacles = Main.listGameStage[98].transform.Find("ContainerObstacles");
        Assert.True(obstacles.position.z < -3);
        Wait(2);
        Assert.False(Active(Screens.stageHome));
        Assert.True(Main.listGameStage[98].activeSelf);
        Assert.Equal(0, obstacles.position.z, 3);
        Assert.True(Pieces("rock") > 0);
    }

    [Fact]
    public void FirstPlayRunsTheTutorial()
    {
        Launch();
        Engine.Press();
        Assert.True(Active(Screens.stageTutorial));
        Assert.False(Main.listGameStage[98].activeSelf);
        Printed();
        // The first right-edge arrival, 1.8 s in, starts the level and the hand hints.
        Assert.True(WaitFor(() => Main.listGameStage[98].activeSelf, 2.5f));
        scene.addRock.StopAddRock();
        RemovePieces();
        Wait(8.6f);
        Assert.Equal(5, Count(Printed(), "sound stop"));
        Assert.True(Active(Screens.stageTutorial));
        Wait(2.2f);
        Assert.False(Active(Screens.stageTutorial));
    }

    [Fact]
    public void EdgeArrivalsScoreOnceAPieceHasPassed()
    {
        LaunchPlayed(1);
        StartQuietGame();
        Wait(2);
        Assert.Equal("00", Main.labelScore.text);
        Printed();
        PassPieceBelow();
        Assert.False(Main.hideBox.activeSelf);
        Assert.True(WaitFor(() => Main.labelScore.text == "02", 1));
        Text shown = Main.labelCountLeft.enabled ? Main.labelCountLeft : Main.labelCountRight;
        Assert.Equal("+2", shown.text);
        Assert.Contains("sound score 1", Printed());
        Wait(0.2f);
        Assert.True(Main.gageBar.rectTransform.sizeDelta.x > 0);
        Assert.True(WaitFor(() => Main.labelScore.text == "04", 1));
    }

    private float Travel(float seconds)
    {
        float path = 0;
        for (int i = 0; i < seconds * 60; i++)
        {
            float x = Main.classPlayer.transform.position.x;
            Engine.RunFrame();
            path += System.Math.Abs(Main.classPlayer.transform.position.x - x);
        }
        return path;
    }

    [Fact]
    public void HoldingSlowsThePlayer()
    {
        LaunchPlayed();
        StartQuietGame();
        Printed();
        Engine.Press();
        Wait(0.3f);
        float held = Travel(0.5f);
        Assert.Contains("sound stop 1", Printed());
        Assert.True(Main.classPlayer.effectBottom0.transform.localScale.x > 1);
        Engine.Release();
        Wait(0.3f);
        float free = Travel(0.5f);
        Assert.True(held < 0.3f && free > 2, held + " held, " + free + " free");
    }

    [Fact]
    public void ReachingTheGoalClearsTheLevel()
    {
        LaunchPlayed();
        StartQuietGame();
        PassPieceBelow();
        Place(new Vector3(4.5f, 10, 0));
        Assert.True(WaitFor(() => Active(Screens.stageClear), 16));
        Assert.Equal("LEVEL 1", Screens.clearlevel.text);
        Assert.False(Main.listGameStage[98].activeSelf);
        Engine.RunFrame();
        Assert.Empty(Main.listGameStage[98].transform.Find("ContainerRocks").transform.Cast<Transform>());
        Wait(2.1f);
        Assert.False(Active(Screens.stageClear));
        Assert.True(Main.listGameStage[99].activeSelf);
        Assert.Equal("2", Main.labelLevel0.text);
        Assert.True(Pieces("rock") > 0);
        Assert.Equal(Screens.colorController.GetBgColor(99)[0], Main.quad0.GetComponent<Renderer>().material.color);
        Launch();
        Assert.Equal("BEST 0 / LV 2", Screens.homeLabelBest.text);
    }

    [Fact]
    public void AHitEndsTheGame()
    {
        LaunchWith(d => d.SetCountPlay(8));
        for (int game = 1; game <= 3; game++)
        {
            StartQuietGame();
            if (game == 1)
            {
                PassPieceBelow();
                Assert.True(WaitFor(() => Main.labelScore.text == "02", 2));
            }
            Printed();
            HitPlayer();
            string log = Printed();
            Assert.Contains("sound die 1", log);
            Assert.False(Main.classPlayer.GetComponent<MeshRenderer>().enabled);
            Wait(1.5f);
            log += Printed();
            Assert.True(Active(Screens.stageGameOver));
            Assert.Equal(game == 1 ? "02" : "00", Screens.gameOverScore.text);
            Assert.Equal("BEST 2 / LV 1", Screens.gameOverBest.text);
            Assert.Equal(8 + game, Data.GetCountPlay());
            Assert.Equal(game == 2, log.Contains("Please take a moment to rate it"));
            Assert.Equal(game == 3, log.Contains("ads: video ad plays"));
            Click(Screens.gameOverBtRestart);
            Wait(1);
        }
        Launch();
        Assert.Equal(11, Data.GetCountPlay());
        Assert.Equal("BEST 2 / LV 1", Screens.homeLabelBest.text);
    }

    [Fact]
    public void ARewardedAdContinuesTheLevelOnce()
    {
        LaunchPlayed();
        StartQuietGame();
        PassPieceBelow();
        Assert.True(WaitFor(() => Main.labelScore.text == "09", 10));
        Player first = Main.classPlayer;
        HitPlayer();
        Assert.True(Active(Screens.stageContinue));
        Assert.Equal("60% COMPLETED", Screens.continueLabelPercent.text);
        Assert.Equal("5", Screens.continueLabelCount.text);
        Wait(1.05f);
        Assert.Equal("4", Screens.continueLabelCount.text);
        Printed();
        Click(Screens.continueBtContinue);
        Assert.Contains("ads: rewarded ad plays", Printed());
        Engine.RunFrame();
        Assert.False(Active(Screens.stageContinue));
        Assert.NotEqual(first, Main.classPlayer);
        Assert.True(Main.listGameStage[98].activeSelf);
        scene.addRock.StopAddRock();
        RemovePieces();
        PassPieceBelow();
        // The level keeps its 9 points: the next arrival makes 10 of 15.
        Assert.True(WaitFor(() => Main.labelScore.text == "10", 2));
        Assert.Equal(66, Main.percent);
        Wait(0.5f);
        HitPlayer();
        Wait(1.5f);
        Assert.True(Active(Screens.stageGameOver));
        Assert.False(Active(Screens.stageContinue));
    }

    [Fact]
    public void TheCountdownsEndOrNoThanksLeadsToGameOver()
    {
        LaunchPlayed();
        foreach (bool noThanks in new[] { false, true })
        {
            StartQuietGame();
            PassPieceBelow();
            Assert.True(WaitFor(() => Main.labelScore.text == "09", 10));
            HitPlayer();
            Wait(2);
            Assert.False(Screens.continueBtNoThanks.IsActive());
            Wait(1);
            if (noThanks) Click(Screens.continueBtNoThanks);
            else Wait(2.1f);
            Assert.False(Active(Screens.stageContinue));
            Assert.True(Active(Screens.stageGameOver));
            Wait(1);
            Click(Screens.gameOverBtRestart);
            Wait(1);
        }
    }

    [Fact]
    public void RestartReturnsToTheHomeScreen()
    {
        LaunchPlayed();
        StartQuietGame();
        HitPlayer();
        Wait(1.5f);
        Click(Screens.gameOverBtRestart);
        Wait(0.5f);
        Assert.True(Active(Screens.stageHome));
        Assert.False(Active(Screens.stageGameOver));
        Assert.False(Active(Screens.stageGameUi));
        Assert.Equal("BEST 0 / LV 1", Screens.homeLabelBest.text);
        Assert.True(Main.classPlayer.GetComponent<MeshRenderer>().enabled);
        StartQuietGame();
        Assert.True(Active(Screens.stageGameUi));
    }

    [Fact]
    public void AGemStartsFeverOncePerLevel()
    {
        // Level 81 is pattern 1, a wave every 0.5 s. Pieces are removed as they come, so the
        // player lives on, and no piece passes to score.
        LaunchPlayed(81);
        Click(Screens.homeBtBg);
        var gems = new System.Collections.Generic.HashSet<Rock>();
        Rock gem = null;
        for (int i = 0; i < 300 * 60 && (gem == null || i < 60 * 60); i++)
        {
            Engine.RunFrame();
            foreach (Rock piece in Main.currentContainerRocks.GetComponentsInChildren<Rock>())
            {
                if (piece.name != "gem") piece.Die();
                else if (gems.Add(piece)) gem = gem ?? piece;
            }
        }
        Assert.Single(gems);

        LaunchPlayed(81);
        Click(Screens.homeBtBg);
        Wait(0.5f);
        scene.addRock.StopAddRock();
        RemovePieces();
        Rock falling = Place(new Vector3(4.5f, 10, 0));
        gem = UnityEngine.Object.Instantiate(scene.addRock.gem, Main.currentContainerRocks.transform);
        gem.name = "gem";
        gem.transform.position = Main.classPlayer.transform.position;
        int strips = Screens.stageBg.GetComponentsInChildren<LineRenderer>().Length;
        Engine.RunFrame();
        Player player = Main.classPlayer;
        Assert.True(player.isFever);
        Assert.Equal(new Color(1f, 0.9882353f, 0f, 1f), player.GetComponent<Renderer>().material.color);
        Assert.Equal(-30, Physics.gravity.y);
        Assert.Equal("fever", falling.name);
        Assert.Equal(strips + 50, Screens.stageBg.GetComponentsInChildren<LineRenderer>().Length);
        // Six arrivals at 2.5 times the speed take about 2.2 s.
        Wait(2.6f);
        Assert.False(player.isFever);
        Assert.Equal(-9.8f, Physics.gravity.y);
        Wait(1);
        Assert.True(Pieces("rock") > 0);
    }

    [Fact]
    public void ClearingTheLastLevelStartsBonusMode()
    {
        LaunchPlayed(99);
        StartQuietGame();
        PassPieceBelow();
        Assert.True(WaitFor(() => Active(Screens.stageAllClear), 15));
        Assert.Equal(100, Data.GetCurrentLevel());
        Wait(2.1f);
        Assert.False(Active(Screens.stageAllClear));
        Assert.True(Active(Screens.stageRandom));
        Click(Screens.randomBtstart);
        Wait(0.5f);
        Assert.True(Active(Screens.stageGameUi));
        Assert.Equal(new Color(1, 246 / 255f, 0, 1), Main.gageBar.color);
        scene.addRock.StopAddRock();
        RemovePieces();
        PassPieceBelow();
        // The first bonus level gives 100 + 0 + 1 points an arrival, towards a goal of 101 * 15.
        Assert.True(WaitFor(() => Main.labelScore.text == "1601", 1));
        Assert.Equal(6, Main.percent);

        Launch();
        Assert.True(Main.isBonus);
        Assert.Equal("BEST 0 / LV 100", Screens.homeLabelBest.text);
    }

    [Fact]
    public void SettingsToggleSoundAndHapticsAndAreSaved()
    {
        LaunchPlayed();
        Wait(1.5f);
        Click(Screens.homeBtSetting);
        Assert.False(Screens.homeBtRank.IsActive());
        Click(Screens.homeBtSound);
        Click(Screens.homeBtTapticOff);
        Assert.True(Screens.homeBtSoundOff.IsActive() && Screens.homeBtTaptic.IsActive());

        Launch();
        Wait(1.5f);
        Click(Screens.homeBtSetting);
        Assert.True(Screens.homeBtSoundOff.IsActive() && Screens.homeBtTaptic.IsActive());
        Assert.False(Screens.homeBtSound.IsActive() || Screens.homeBtTapticOff.IsActive());
        Click(Screens.homeBtSetting);
        Assert.True(Screens.homeBtRank.IsActive());
        Assert.False(Screens.homeBtSoundOff.IsActive());
        StartQuietGame();
        Printed();
        Engine.Press();
        string log = Printed();
        Assert.DoesNotContain("sound ", log);
        Assert.Contains("haptic impact Heavy", log);
    }

    [Fact]
    public void TheRankButtonsShowTheLeaderboard()
    {
        LaunchPlayed();
        Wait(1.5f);
        Printed();
        Click(Screens.homeBtRank);
        Assert.Contains("leaderboard: signed in", Printed());
        StartQuietGame();
        PassPieceBelow();
        Assert.True(WaitFor(() => Main.labelScore.text == "03", 3));
        HitPlayer();
        Wait(1.5f);
        Printed();
        Click(Screens.gameOverBtRank);
        string board = Printed().Split("leaderboard YOUR_LEADERBOARD_ID: ")[1].Trim();
        long[] scores = board.Split(", ").Select(long.Parse).ToArray();
        Assert.Contains(3L, scores);
        Assert.Equal(scores.OrderByDescending(s => s), scores);
    }

    [Fact]
    public void TheRateButtonOpensTheStorePage()
    {
        Launch();
        Wait(1.5f);
        Click(Screens.homeBtRate);
        Assert.Contains("Please take a moment to rate it [RATE NOW] [NO,THANKS]", Printed());
        Assert.True(MNPopup.Choose("RATE NOW"));
        Assert.Contains("open market://details?id=", Printed());
    }

    [Fact]
    public void RemovingAdsTakesAPaidPurchase()
    {
        LaunchPlayed();
        Wait(1.5f);
        Click(Screens.homeBtAds);
        Assert.Contains("popup: Sorry / Try again.", Printed());
        Assert.False(Active(Screens.stageLoader));
        Assert.False(Data.GetIsRemoveAds());

        UnityEngine.Purchasing.StandInStore.answerPaid = true;
        Click(Screens.homeBtAds);
        Assert.Contains("popup: NO ADS / Completed.", Printed());
        Launch();
        Assert.True(Data.GetIsRemoveAds());
        for (int game = 0; game < 3; game++)
        {
            StartQuietGame();
            HitPlayer();
            Wait(1.5f);
            Click(Screens.gameOverBtRestart);
            Wait(1);
        }
        Assert.DoesNotContain("ads: video ad plays", Printed());
    }

    [Fact]
    public void RestoringIsNotSupportedHere()
    {
        Launch();
        Printed();
        // The settings row keeps the restore button hidden on this platform; its listener is wired.
        Screens.homeBtRestore.onClick.Invoke();
        Assert.Contains("popup: Restore failed / Not supported on this platform.", Printed());
        ForgetStore();
        Screens.homeBtRestore.onClick.Invoke();
        Assert.Contains("popup: Restore failed / Not initialized", Printed());
    }

    [Fact]
    public void TheShareButtonOpensThePage()
    {
        LaunchPlayed();
        StartQuietGame();
        HitPlayer();
        Wait(1.5f);
        Printed();
        Click(Screens.gameOverBtShare);
        Assert.Contains("open https://www.facebook.com/", Printed());
    }

    private sealed class NetworkExtras : GoogleMobileAds.Api.Mediation.MediationExtras
    {
        public override string AndroidMediationExtraBuilderClassName => "android.Builder";
        public override string IOSMediationExtraBuilderClassName => "IOSBuilder";
    }

    [Fact]
    public void AdPluginTypesHoldWhatTheyAreGiven()
    {
        var ad = new GoogleMobileAds.Api.CustomNativeTemplateAd();
        Assert.Same(ad, new GoogleMobileAds.Api.CustomNativeEventArgs { nativeAd = ad }.nativeAd);
        Assert.Equal("no fill", new GoogleMobileAds.Api.AdFailedToLoadEventArgs { Message = "no fill" }.Message);
        var reward = new GoogleMobileAds.Api.Reward { Type = "coins", Amount = 2.5 };
        Assert.Equal(("coins", 2.5), (reward.Type, reward.Amount));
        var extras = new NetworkExtras();
        extras.Extras.Add("key", "value");
        Assert.Equal("value", extras.Extras["key"]);
    }
}
