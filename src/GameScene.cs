/*
 * Drives what the player sees and feels: a set of UI panels (home, tutorial, in-game HUD, continue
 * countdown, game over, bonus-mode offer, level clear, all clear, loader), plus camera moves,
 * sound effects and haptics. Each panel has an InOutStage method that takes a command string. Its
 * "in" branch activates the panel, starts its DOTween entry animation and sends "out" to the other
 * panels it lists. Start finds GameController and GameMain by object name, builds the reusable
 * tween sequences and button listeners in the Init methods, then opens the home panel. Play count,
 * best score, level and the sound and haptic switches are read from, and saved to,
 * gameController.gameData.
 */
using System.Collections;
using DG.Tweening;
using TapticPlugin;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every InOutStage method ignores a command string it does not recognise, so a misspelled command
/// does nothing rather than throwing.
/// </summary>
public class GameScene : MonoBehaviour
{
    public Camera mainCamera;
    public GameObject stageGame;
    public GameObject stageBg;
    public GameObject stageTutorial;
    public Image tutorialHand01;
    public Image tutorialHand02;
    public Text tutorialLabelStart;
    public GameObject tutorialBtBg;
    /// <summary>
    /// Built once by InitStageTutorial and kept paused. StartTutorial plays it and
    /// InOutStageTutorial("out") pauses it, so it must exist before either is called.
    /// </summary>
    private Sequence seqTutorial;
    /// <summary>
    /// Set true only when the saved play count is zero; the first game over clears it.
    /// </summary>
    public bool isPossibleTutorial;
    public GameObject stageContinue;
    public Button continueBtContinue;
    public Button continueBtNoThanks;
    public Text continueLabelContinue;
    public Text continueLabelCount;
    public Text continueLabelPercent;
    /// <summary>
    /// Replaced with a new sequence on each InOutStageContinue("in") and killed on "out", so a
    /// countdown never outlives the panel.
    /// </summary>
    private Sequence seqContinue;
    public GameObject stageGameOver;
    public Button gameOverBtRestart;
    public Button gameOverBtRank;
    public Button gameOverBtShare;
    public Text gameOverBest;
    public Text gameOverScore;
    public Image gameOverPanel;
    public GameObject stageRandom;
    public Button randomBtstart;
    public Text randomMode;
    public Text randomUnlock;
    public Image randomPanel;
    public GameObject stageClear;
    public Text clearlevel;
    public Text clearCleared;
    public GameObject stageAllClear;
    public Text allClearComing;
    public Text allClearCleared;
    public GameObject stageLoader;
    public GameObject loaderCircle;
    /// <summary>
    /// Endless spin loop for the loader panel, played on "in" and paused on "out".
    /// </summary>
    private Sequence seqRotateLoader;
    public GameObject stageGameUi;
    public Image gameUiGage;
    public Text gameUiScore;
    public Image gameUiGageFever;
    public Image gameUiGageLeft;
    public Image gameUiGageBar;
    public GameObject stageHome;
    public RawImage homeTitle;
    public Text homeLabelBest;
    public Text homeLabelStart;
    public Button homeBtSetting;
    public Button homeBtRank;
    public Button homeBtRate;
    public Button homeBtAds;
    public Button homeBtSound;
    public Button homeBtSoundOff;
    public Button homeBtTaptic;
    public Button homeBtTapticOff;
    public Button homeBtRestore;
    public Button homeBtBg;
    /// <summary>
    /// Endless blink of the home start label. SetStageHome plays it, and closing the home panel
    /// pauses it.
    /// </summary>
    private Sequence seqStart;
    public AudioClip audio_button;
    public AudioClip audio_stop;
    public AudioClip audio_score;
    public AudioClip audio_die;
    public AudioClip audio_clear;
    public GameMain gameMain;
    public GameController gameController;
    public ColorController colorController;
    private AudioSource audioSource;
    /// <summary>
    /// Cached copy of the saved haptic switch. SetBtTaptic calls InitTaptic after every change, so
    /// PlayTaptic sees the new value at once.
    /// </summary>
    private bool isTapticOff;

    private void InitTaptic()
    {
        isTapticOff = gameController.gameData.GetIsOffTaptic();
    }

    /// <summary>
    /// Maps an index to a haptic pattern: 0 to 2 are light, medium and heavy impacts, 3 is success,
    /// 4 is a device vibration plus a warning notification, 5 is error and 6 is selection. Any
    /// other index does nothing, and so does every index while the haptic switch is off.
    /// </summary>
    public void PlayTaptic(int index)
    {
        if (isTapticOff)
        {
            return;
        }
        switch (index)
        {
            case 0:
                TapticManager.Impact(ImpactFeedback.Light);
                break;

            case 1:
                TapticManager.Impact(ImpactFeedback.Midium);
                break;

            case 2:
                TapticManager.Impact(ImpactFeedback.Heavy);
                break;

            case 3:
                TapticManager.Notification(NotificationFeedback.Success);
                break;

            case 4:
                Handheld.Vibrate();
                TapticManager.Notification(NotificationFeedback.Warning);
                break;

            case 5:
                TapticManager.Notification(NotificationFeedback.Error);
                break;

            case 6:
                TapticManager.Selection();
                break;
        }
    }

    /// <summary>
    /// Cached copy of the saved sound switch, refreshed by InitSound after each change made through
    /// SetBtSound.
    /// </summary>
    private bool isSoundOff;

    private void InitSound()
    {
        isSoundOff = gameController.gameData.GetIsOffSound();
    }

    /// <summary>
    /// Plays one of the five clips as a one-shot on this object's AudioSource: 0 is the button clip
    /// at volume 0.2, 1 stop, 2 score and 4 die at full volume, and 3 clear at 0.5. One-shots
    /// overlap rather than cut each other off. Other indexes play nothing, and nothing plays while
    /// sound is off.
    /// </summary>
    public void PlaySound(int index)
    {
        if (isSoundOff)
        {
            return;
        }
        switch (index)
        {
            case 0:
                audioSource.PlayOneShot(audio_button, 0.2f);
                break;

            case 1:
                audioSource.PlayOneShot(audio_stop, 1f);
                break;

            case 2:
                audioSource.PlayOneShot(audio_score, 1f);
                break;

            case 3:
                audioSource.PlayOneShot(audio_clear, 0.5f);
                break;

            case 4:
                audioSource.PlayOneShot(audio_die, 1f);
                break;
        }
    }

    /// <summary>
    /// Starts stage 0 as a new game, then runs the scripted hand animation. seqTutorial must
    /// already have been built by InitStageTutorial, which Start does.
    /// </summary>
    public void StartTutorial()
    {
        Debug.Log("튜토리얼 발동");
        gameMain.StartGameStage(0, "new");
        
        seqTutorial.Play();
    }

    /// <summary>
    /// Runs after the tutorial sequence's five loops. The start label slides in from the right over
    /// 0.5 s and leaves to the left after 1.7 s; when that exit tween completes, the tutorial panel
    /// closes. The background button and both hands are hidden straight away.
    /// </summary>
    private void ViewStart()
    {
        tutorialLabelStart.transform.position = new Vector3(Brain.screenWidth + Brain.Pixel2Scale(200), tutorialLabelStart.transform.position.y, 0);
        tutorialLabelStart.transform.DOMoveX(Brain.screenWidth / 2, 0.5f, false).SetDelay(0).SetEase(Ease.OutBack);
        tutorialLabelStart.transform.DOMoveX(Brain.Pixel2Scale(-300), 0.2f, false).SetDelay(1.7f).SetEase(Ease.InOutSine).OnComplete(() => { InOutStageTutorial("out"); });
        tutorialBtBg.SetActive(false);
        tutorialHand01.DOFade(0, 0.2f);
        tutorialHand02.DOFade(0, 0.2f);
    }

    /// <summary>
    /// Opening only fades hand 1 in after 0.2 s; the looping hand animation itself runs from
    /// StartTutorial.
    /// </summary>
    public void InOutStageTutorial(string str)
    {
        // "in" is ignored once the tutorial is disabled; "out" still closes a tutorial that a game
        // over cut short. InitStageTutorial hides it at startup.
        if (!isPossibleTutorial && str == "in")
        {
            return;
        }
        if (str == "in")
        {
            stageTutorial.SetActive(true);
            tutorialHand01.DOFade(1, 0.4f).SetDelay(0.2f);
        }
        else if (str == "out")
        {
            seqTutorial.Pause();
            stageTutorial.SetActive(false);
        }
    }

    /// <summary>
    /// Decides whether the tutorial may show (only when the saved play count is zero) and builds
    /// its looping sequence, which stays paused until StartTutorial.
    /// </summary>
    private void InitStageTutorial()
    {
        if (gameController.gameData.GetCountPlay() > 0)
        {
            isPossibleTutorial = false;
        }
        else
        {
            isPossibleTutorial = true;
        }
        // Zero-duration fades make both hands invisible immediately.
        tutorialHand01.DOFade(0, 0f);
        tutorialHand02.DOFade(0, 0f);
        // One loop lasts 0.3 + 0.6 + 0.8 = 1.7 s. Hand 1 shows, then hand 2 replaces it and the
        // player is stopped, and 0.8 s later the player restarts. The zero-length fades take no
        // time, so five loops take about 8.5 s before ViewStart runs.
        seqTutorial = DOTween.Sequence();
        seqTutorial.AppendInterval(0.3f);
        seqTutorial.Append(tutorialHand01.DOFade(1, 0f));
        seqTutorial.Append(tutorialHand02.DOFade(0, 0f));
        seqTutorial.AppendInterval(0.6f);
        seqTutorial.Append(tutorialHand01.DOFade(0, 0f));
        seqTutorial.Append(tutorialHand02.DOFade(1, 0f));
        seqTutorial.AppendCallback(delegate()
        {
            gameMain.classPlayer.StopOrRestartPlayer("stop");
        });
        seqTutorial.AppendInterval(0.8f);
        seqTutorial.AppendCallback(delegate()
        {
            gameMain.classPlayer.StopOrRestartPlayer("restart");
        });
        seqTutorial.SetLoops(5).OnComplete(ViewStart);
        seqTutorial.Pause();
        // Parks the start label off-screen to the right so that ViewStart's slide-in starts from
        // outside the view.
        tutorialLabelStart.transform.position = new Vector3(Brain.screenWidth + Brain.Pixel2Scale(200), tutorialLabelStart.transform.position.y, 0);
        stageTutorial.SetActive(false);
    }

    /// <summary>
    /// Bonus-mode offer panel. "in" shows it and animates it in after 0.1 s. "start" hides it at
    /// once without animation, for setup. "out" slides the button and labels off to the left and
    /// fades the panel; the stage is deactivated only when the button's tween completes.
    /// </summary>
    public void InOutStageRandom(string str)
    {
        if (str == "in")
        {
            stageRandom.SetActive(true);
            // Starting the coroutine by name lets SetStageRandom receive its delay as the single
            // object argument.
            StartCoroutine("SetStageRandom", 0.1f);
            InOutStageLoader("out");
            InOutStageHome("out");
            InOutStageContinue("out");
            InOutStageGameOver("out");
            InOutStageAllClear("out");
        }
        else
        {
            if (str != "out" && str != "start")
            {
                return;
            }
            if (str == "start")
            {
                stageRandom.SetActive(false);
                return;
            }
            randomBtstart.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetEase(Ease.InOutSine).OnComplete(delegate()
            {
                stageRandom.SetActive(false);
            });
            randomUnlock.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetDelay(0).SetEase(Ease.InOutSine);
            randomMode.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetDelay(0).SetEase(Ease.InOutSine);
            randomPanel.DOFade(0, 0.35f);
        }
    }

    /// <summary>
    /// Resets every element to its hidden start state: button scale 0, labels and panel at alpha 0,
    /// labels below their targets. After the delay it pops the button in elastically and lifts the
    /// labels to their targets, the unlock label from Pixel2Scale(370) to 410 and the mode label
    /// from 290 to 330, 0.15 s later. The panel only fades up to 0.2 alpha.
    /// </summary>
    private IEnumerator SetStageRandom(float delay)
    {
        // The x is re-centred because the "out" animation leaves the button at minus half the
        // screen width.
        randomBtstart.transform.position = new Vector2(Brain.screenWidth / 2, randomBtstart.transform.position.y);
        randomBtstart.transform.localScale = new Vector3(0f, 0f, 0f);
        Text labelScore = randomUnlock.GetComponent<Text>();
        Color colorScore = labelScore.color;
        colorScore.a = 0f;
        labelScore.color = colorScore;
        randomUnlock.transform.position = new Vector2(Brain.screenWidth / 2, Brain.screenHeight / 2 + Brain.Pixel2Scale(370));
        Text labelBest = randomMode.GetComponent<Text>();
        Color colorBest = labelBest.color;
        colorBest.a = 0f;
        labelBest.color = colorBest;
        randomMode.transform.position = new Vector2(Brain.screenWidth / 2, Brain.screenHeight / 2 + Brain.Pixel2Scale(290));
        Image imageBg = randomPanel.GetComponent<Image>();
        Color imageColor = imageBg.color;
        imageColor.a = 0f;
        imageBg.color = imageColor;
        yield return new WaitForSeconds(delay);
        randomBtstart.transform.DOScale(1f, 1.5f).SetEase(Ease.OutElastic);
        randomUnlock.DOFade(1, 0.35f);
        randomMode.DOFade(1, 0.35f);
        randomUnlock.transform.DOMoveY(Brain.screenHeight / 2 + Brain.Pixel2Scale(410), 0.35f, false).SetDelay(0).SetEase(Ease.OutBack);
        randomMode.transform.DOMoveY(Brain.screenHeight / 2 + Brain.Pixel2Scale(330), 0.35f, false).SetDelay(0.15f).SetEase(Ease.OutBack);
        randomPanel.DOFade(0.2f, 1f);
    }

    /// <summary>
    /// Wires the start button to GameMain.CallBonusMode and hides the panel without animation.
    /// </summary>
    private void InitStageRandom()
    {
        randomBtstart.onClick.AddListener(gameMain.CallBonusMode);
        InOutStageRandom("start");
    }

    /// <summary>
    /// Game-over panel. Both "in" and "inToContinue" open it and record the finished game;
    /// "inToContinue", sent from the continue panel on timeout or No thanks, shows the results
    /// without the 1 s wait. "start" hides the panel instantly, and "out" slides it away.
    /// </summary>
    public void InOutStageGameOver(string str)
    {
        if (str == "in" || str == "inToContinue")
        {
            stageGameOver.SetActive(true);
            // Clears GameMain's continue flag and, when the game was in bonus mode, calls
            // InitBonusStage before the results appear.
            gameMain.isContinue = false;
            if (gameMain.isBonus)
            {
                gameMain.InitBonusStage();
            }
            // Each opening of this panel counts as one play: a saved count of 3 becomes 4 and is
            // saved at once. The count also gates the tutorial on the next launch, and
            // SetStageGameOver passes it to the notification and review calls.
            int countPlay = gameController.gameData.GetCountPlay();
            countPlay++;
            gameController.gameData.SetCountPlay(countPlay);
            gameController.SaveData();
            // The tutorial is turned off for the rest of this session, so a later
            // InOutStageTutorial("in") call becomes a no-op.
            isPossibleTutorial = false;
            gameController.CallPopupAd();
            float delay = 1f;
            if (str == "inToContinue")
            {
                delay = 0f;
            }
            // The panels below close in this same call and do not wait for the coroutine's delay.
            StartCoroutine("SetStageGameOver", delay);
            InOutStageLoader("out");
            InOutStageHome("out");
            InOutStageContinue("out");
            InOutStageClear("out");
            InOutStageGameUi("out");
            InOutStageAllClear("out");
            InOutStageRandom("out");
            return;
        }
        if (str != "out" && str != "start")
        {
            return;
        }
        if (str == "start")
        {
            stageGameOver.SetActive(false);
            return;
        }
        // Every element slides to minus half the screen width over 0.35 s. Only the restart
        // button's tween deactivates the stage on completion, so the panel stays active until
        // then.
        gameOverBtRestart.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetEase(Ease.InOutSine).OnComplete(delegate()
        {
            stageGameOver.SetActive(false);
        });
        gameOverScore.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetDelay(0).SetEase(Ease.InOutSine);
        gameOverBest.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetDelay(0).SetEase(Ease.InOutSine);
        gameOverBtRank.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetDelay(0).SetEase(Ease.InOutSine);
        gameOverBtShare.transform.DOMoveX(-Brain.screenWidth / 2, 0.35f, false).SetDelay(0).SetEase(Ease.InOutSine);
        gameOverPanel.DOFade(0, 0.35f);
    }

    /// <summary>
    /// Fills in the texts and puts each element in its hidden start position before the wait, so
    /// nothing shows at its old place. After the wait it asks GameController for the notification
    /// and review prompts with the play count, then animates everything in.
    /// </summary>
    private IEnumerator SetStageGameOver(float delay)
    {
        gameOverScore.text = string.Empty + Brain.NumToString(gameController.gameData.GetLastScore());
        // The level is shown one-based: a stored level of 4 gives " / LV 5". At or past
        // listGameStage.Count the suffix is dropped; with 20 stages, a stored level of 20 shows
        // only the best score.
        string strLv = " / LV " + (gameController.gameData.GetCurrentLevel() + 1);
        if (gameController.gameData.GetCurrentLevel() >= gameMain.listGameStage.Count)
        {
            strLv = string.Empty;
        }
        gameOverBest.text = "BEST " + gameController.gameData.GetBestScore() + strLv;
        gameOverBtRestart.transform.position = new Vector2(Brain.screenWidth / 2, gameOverBtRestart.transform.position.y);
        gameOverBtRestart.transform.localScale = new Vector3(0f, 0f, 0f);
        Text labelScore = gameOverScore.GetComponent<Text>();
        Color colorScore = labelScore.color;
        colorScore.a = 0f;
        labelScore.color = colorScore;
        gameOverScore.transform.position = new Vector2(Brain.screenWidth / 2, Brain.screenHeight / 2 + Brain.Pixel2Scale(460));
        Text labelBest = gameOverBest.GetComponent<Text>();
        Color colorBest = labelBest.color;
        colorBest.a = 0f;
        labelBest.color = colorBest;
        gameOverBest.transform.position = new Vector2(Brain.screenWidth / 2, Brain.screenHeight / 2 + Brain.Pixel2Scale(260));
        // Rank and share buttons start at a negative height and rise to Pixel2Scale(160), 0.5 s
        // and 0.6 s after the wait.
        gameOverBtRank.transform.position = new Vector2(Brain.screenWidth / 2 + Brain.Pixel2Scale(-13), Brain.Pixel2Scale(-130));
        gameOverBtShare.transform.position = new Vector2(Brain.screenWidth / 2 + Brain.Pixel2Scale(13), Brain.Pixel2Scale(-130));
        Image imageBg = gameOverPanel.GetComponent<Image>();
        Color imageColor = imageBg.color;
        imageColor.a = 0f;
        imageBg.color = imageColor;
        yield return new WaitForSeconds(delay);
        gameController.RegisterNoty(gameController.gameData.GetCountPlay());
        gameController.GoReviewPopup(gameController.gameData.GetCountPlay());
        gameOverBtRestart.transform.DOScale(1f, 1.5f).SetEase(Ease.OutElastic);
        labelScore.DOFade(1, 0.35f);
        labelBest.DOFade(1, 0.35f);
        gameOverScore.transform.DOMoveY(Brain.screenHeight / 2 + Brain.Pixel2Scale(500), 0.35f, false).SetDelay(0).SetEase(Ease.OutBack);
        gameOverBest.transform.DOMoveY(Brain.screenHeight / 2 + Brain.Pixel2Scale(300), 0.35f, false).SetDelay(0.15f).SetEase(Ease.OutBack);
        gameOverBtRank.transform.DOMoveY(Brain.Pixel2Scale(160), 0.35f, false).SetDelay(0.5f).SetEase(Ease.OutBack);
        gameOverBtShare.transform.DOMoveY(Brain.Pixel2Scale(160), 0.35f, false).SetDelay(0.6f).SetEase(Ease.OutBack);
        gameOverPanel.DOFade(0.2f, 1f);
    }

    private void InitStageGameOver()
    {
        gameOverBtRestart.onClick.AddListener(gameMain.RestartGame);
        gameOverBtRank.onClick.AddListener(gameController.ShowLeaderboardUI);
        gameOverBtShare.onClick.AddListener(gameController.GoFacebook);
    }

    /// <summary>
    /// All-clear banner. "in" shows it, runs the two label slides and closes the panels listed;
    /// "out" hides it at once. No tween deactivates it, so it stays active until something sends
    /// "out".
    /// </summary>
    public void InOutStageAllClear(string str)
    {
        if (str == "in")
        {
            stageAllClear.SetActive(true);
            SetStageAllClear();
            InOutStageLoader("out");
            InOutStageHome("out");
            InOutStageContinue("out");
            InOutStageGameOver("out");
            InOutStageRandom("out");
            return;
        }
        if (str != "out")
        {
            return;
        }
        stageAllClear.SetActive(false);
    }

    /// <summary>
    /// Each label enters from the right over 0.5 s with an overshoot, holds, and leaves to x =
    /// Pixel2Scale(-300). The second label trails by 0.1 s on entry and 0.05 s on exit.
    /// </summary>
    private void SetStageAllClear()
    {
        allClearComing.transform.position = new Vector3(Brain.screenWidth + Brain.Pixel2Scale(200), allClearComing.transform.position.y, 0);
        allClearComing.transform.DOMoveX(Brain.screenWidth / 2, 0.5f, false).SetDelay(0).SetEase(Ease.OutBack);
        allClearComing.transform.DOMoveX(Brain.Pixel2Scale(-300), 0.2f, false).SetDelay(1.7f).SetEase(Ease.InOutSine);
        allClearCleared.transform.position = new Vector3(Brain.screenWidth + Brain.Pixel2Scale(300), allClearCleared.transform.position.y, 0);
        allClearCleared.transform.DOMoveX(Brain.screenWidth / 2, 0.5f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
        allClearCleared.transform.DOMoveX(Brain.Pixel2Scale(-300), 0.2f, false).SetDelay(1.75f).SetEase(Ease.InOutSine);
    }

    /// <summary>
    /// Level-clear banner, handled like the all-clear one. Neither "in" closes the in-game UI, so
    /// the HUD stays up behind the banner.
    /// </summary>
    public void InOutStageClear(string str)
    {
        if (str == "in")
        {
            stageClear.SetActive(true);
            SetStageClear();
            InOutStageLoader("out");
            InOutStageHome("out");
            InOutStageContinue("out");
            InOutStageGameOver("out");
            InOutStageAllClear("out");
            InOutStageRandom("out");
            return;
        }
        if (str != "out")
        {
            return;
        }
        stageClear.SetActive(false);
    }

    private void SetStageClear()
    {
        // indexStage is shown as stored, with no +1, unlike the level text on the home and
        // game-over panels.
        clearlevel.text = "LEVEL " + gameMain.indexStage;
        clearlevel.transform.position = new Vector3(Brain.screenWidth + Brain.Pixel2Scale(200), clearlevel.transform.position.y, 0);
        clearlevel.transform.DOMoveX(Brain.screenWidth / 2, 0.5f, false).SetDelay(0).SetEase(Ease.OutBack);
        clearlevel.transform.DOMoveX(Brain.Pixel2Scale(-300), 0.2f, false).SetDelay(1.5f).SetEase(Ease.InOutSine);
        clearCleared.transform.position = new Vector3(Brain.screenWidth + Brain.Pixel2Scale(300), clearCleared.transform.position.y, 0);
        clearCleared.transform.DOMoveX(Brain.screenWidth / 2, 0.5f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
        clearCleared.transform.DOMoveX(Brain.Pixel2Scale(-300), 0.2f, false).SetDelay(1.55f).SetEase(Ease.InOutSine);
    }

    /// <summary>
    /// In-game HUD. "in" only activates it, while "outIn" also replays the drop-in of the gauge,
    /// score and fever gauge. Both close the other panels listed, and "out" hides the HUD.
    /// </summary>
    public void InOutStageGameUi(string str)
    {
        if (str == "in" || str == "outIn")
        {
            stageGameUi.SetActive(true);
            if (str == "outIn")
            {
                SetStageGameUi();
            }
            InOutStageLoader("out");
            InOutStageHome("out");
            InOutStageContinue("out");
            InOutStageClear("out");
            InOutStageGameOver("out");
            InOutStageAllClear("out");
            InOutStageRandom("out");
            return;
        }
        if (str != "out")
        {
            return;
        }
        stageGameUi.SetActive(false);
    }

    /// <summary>
    /// Tints the gauge's left cap and bar with the same color; the main gauge image and the fever
    /// gauge keep their own.
    /// </summary>
    public void ChangeGageColor(Color color)
    {
        Image leftImage = gameUiGageLeft.GetComponent<Image>();
        Image barImage = gameUiGageBar.GetComponent<Image>();
        leftImage.color = color;
        barImage.color = color;
    }

    /// <summary>
    /// Drops the gauge, score and fever gauge from above the top edge into their slots. The gauge
    /// and fever gauge start after 0.5 s, the score after 0.6 s.
    /// </summary>
    private void SetStageGameUi()
    {
        int offsetY = 0;
        int offsetX = 0;
        // At a screen height of at least 2436 or exactly 1792, offsetY = -50 pushes targets lower:
        // the gauge stops at screenHeight - Pixel2Scale(146) instead of Pixel2Scale(96), and the
        // score at Pixel2Scale(70) instead of 20. offsetX shifts the fever gauge 15 units left,
        // unscaled, and its y target ignores offsetY.
        if (Brain.screenHeight >= 2436f || Brain.screenHeight == 1792f)
        {
            offsetX = -15;
            offsetY = -50;
        }
        gameUiGage.transform.position = new Vector3(Brain.screenWidth / 2, Brain.screenHeight + Brain.Pixel2Scale(100), 0);
        gameUiGage.transform.DOMoveY(Brain.screenHeight - Brain.Pixel2Scale(96 - offsetY), 0.5f, false).SetDelay(0.5f).SetEase(Ease.InOutSine);
        gameUiScore.transform.position = new Vector3(Brain.screenWidth / 2, Brain.screenHeight + Brain.Pixel2Scale(100), 0);
        gameUiScore.transform.DOMoveY(Brain.screenHeight - Brain.Pixel2Scale(20 - offsetY), 0.5f, false).SetDelay(0.6f).SetEase(Ease.InOutSine);
        gameUiGageFever.transform.position = new Vector3(Brain.screenWidth - 30 + offsetX, Brain.screenHeight + Brain.Pixel2Scale(100), 0);
        gameUiGageFever.transform.DOMoveY(Brain.screenHeight - Brain.Pixel2Scale(23), 0.5f, false).SetDelay(0.5f).SetEase(Ease.InOutSine);
    }

    /// <summary>
    /// The spin sequence is paused rather than killed, so the next "in" can play it again.
    /// </summary>
    public void InOutStageLoader(string str)
    {
        if (str == "in")
        {
            stageLoader.SetActive(true);
            seqRotateLoader.Play();
            return;
        }
        if (str != "out")
        {
            return;
        }
        seqRotateLoader.Pause();
        stageLoader.SetActive(false);
    }

    /// <summary>
    /// One loop turns the circle to 90 degrees on z in 0.2 s, then holds for 0.6 s; SetLoops(-1)
    /// repeats this forever. It must exist before the first InOutStageHome("in"), which sends "out"
    /// to the loader.
    /// </summary>
    private void InitStageLoader()
    {
        seqRotateLoader = DOTween.Sequence();
        seqRotateLoader.Append(loaderCircle.transform.DOLocalRotate(new Vector3(0, 0, 90), 0.2f, RotateMode.Fast));
        seqRotateLoader.AppendInterval(0.6f);
        seqRotateLoader.SetLoops(-1);
        seqRotateLoader.Pause();
    }

    /// <summary>
    /// Closing the continue panel first kills its countdown, so the countdown's OnComplete cannot
    /// open the game-over panel during the ad.
    /// </summary>
    public void StartContinueAd()
    {
        InOutStageContinue("out");
        gameController.ShowContinueAd();
    }

    /// <summary>
    /// Continue offer. "in" creates an empty seqContinue and starts SetStageContinue, which appends
    /// the countdown before StartCoroutine returns. "out" kills the sequence without completing it,
    /// so its OnComplete (the move to game over) never runs.
    /// </summary>
    public void InOutStageContinue(string str)
    {
        if (str == "in")
        {
            stageContinue.SetActive(true);
            seqContinue = DOTween.Sequence();
            StartCoroutine("SetStageContinue", 2.5f);
            InOutStageLoader("out");
            InOutStageHome("out");
            InOutStageClear("out");
            InOutStageGameOver("out");
            InOutStageAllClear("out");
            InOutStageRandom("out");
            return;
        }
        if (str != "out")
        {
            return;
        }
        seqContinue.Kill(false);
        stageContinue.SetActive(false);
    }

    /// <summary>
    /// Countdown. In each of five loops the label is set from count, count is decremented, the
    /// continue button pulses to 1.2 and back over 0.7 s, and then 0.3 s passes. Loop 1 shows 5 and
    /// leaves count at 4; loop 5 shows 1. After about 5 s, OnComplete opens the game-over panel
    /// with "inToContinue".
    /// </summary>
    private IEnumerator SetStageContinue(float delay)
    {
        int count = 5;
        continueLabelCount.text = string.Empty + count;
        // These appends come before the first yield, so they run inside the StartCoroutine call,
        // in the same frame that seqContinue was created.
        seqContinue.AppendCallback(delegate()
        {
            continueLabelCount.text = string.Empty + count;
            count--;
        });
        seqContinue.Append(continueBtContinue.transform.DOScale(1.2f, 0.1f));
        seqContinue.Append(continueBtContinue.transform.DOScale(1f, 0.6f));
        seqContinue.AppendInterval(0.3f);
        seqContinue.SetLoops(5).OnComplete(delegate()
        {
            InOutStageGameOver("inToContinue");
        });
        Text labelContinue = continueLabelContinue.GetComponent<Text>();
        Color colorContinue = labelContinue.color;
        colorContinue.a = 0f;
        labelContinue.color = colorContinue;
        continueLabelContinue.transform.position = new Vector2(Brain.screenWidth / 2, Brain.screenHeight / 2 + Brain.Pixel2Scale(330));
        continueLabelContinue.transform.DOMoveY(Brain.screenHeight / 2 + Brain.Pixel2Scale(450), 0.35f, false).SetEase(Ease.OutBack);
        labelContinue.DOFade(1, 0.35f);
        // percent comes from GameMain; a value of 63 shows "63% COMPLETED".
        continueLabelPercent.text = gameMain.percent + "% COMPLETED";
        Text labelPercent = continueLabelPercent.GetComponent<Text>();
        Color colorPercent = labelPercent.color;
        colorPercent.a = 0f;
        labelPercent.color = colorPercent;
        continueLabelPercent.transform.position = new Vector2(Brain.screenWidth / 2, Brain.screenHeight / 2 + Brain.Pixel2Scale(210));
        continueLabelPercent.transform.DOMoveY(Brain.screenHeight / 2 + Brain.Pixel2Scale(350), 0.35f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
        labelPercent.DOFade(1, 0.35f);
        // No thanks stays hidden for the delay (2.5 s from InOutStageContinue), then its label
        // fades in over 1 s. Until then, the player can only continue or let the countdown run
        // out.
        Text labelNoThanks = continueBtNoThanks.GetComponentInChildren<Text>();
        Color colorNoThanks = labelNoThanks.color;
        colorNoThanks.a = 0;
        labelNoThanks.color = colorNoThanks;
        continueBtNoThanks.gameObject.SetActive(false);
        yield return new WaitForSeconds(delay);
        continueBtNoThanks.gameObject.SetActive(true);
        labelNoThanks.DOFade(1, 1f);
    }

    /// <summary>
    /// Continue starts the ad flow; No thanks goes straight to the game-over panel, skipping its 1
    /// s wait.
    /// </summary>
    private void InitStageContinue()
    {
        continueBtContinue.onClick.AddListener(StartContinueAd);
        continueBtNoThanks.onClick.AddListener(delegate()
        {
            InOutStageGameOver("inToContinue");
        });
    }

    /// <summary>
    /// Shows the button that matches the new state, saves the flag and refreshes isTapticOff. Any
    /// string other than "on" or "off" only does the refresh.
    /// </summary>
    private void SetBtTaptic(string str)
    {
        if (str == "on")
        {
            homeBtTaptic.gameObject.SetActive(true);
            homeBtTapticOff.gameObject.SetActive(false);
            gameController.gameData.SetIsOffTaptic(false);
            gameController.SaveData();
        }
        else if (str == "off")
        {
            homeBtTaptic.gameObject.SetActive(false);
            homeBtTapticOff.gameObject.SetActive(true);
            gameController.gameData.SetIsOffTaptic(true);
            gameController.SaveData();
        }
        InitTaptic();
    }

    /// <summary>
    /// Sound version of SetBtTaptic. The visible button reflects the current state, and clicking it
    /// switches to the other state, as wired in InitStageHome.
    /// </summary>
    private void SetBtSound(string str)
    {
        if (str == "on")
        {
            homeBtSound.gameObject.SetActive(true);
            homeBtSoundOff.gameObject.SetActive(false);
            gameController.gameData.SetIsOffSound(false);
            gameController.SaveData();
        }
        else if (str == "off")
        {
            homeBtSound.gameObject.SetActive(false);
            homeBtSoundOff.gameObject.SetActive(true);
            gameController.gameData.SetIsOffSound(true);
            gameController.SaveData();
        }
        InitSound();
    }

    /// <summary>
    /// Toggles the home bottom row between two sets. If either sound button is visible, the
    /// settings set is up, so the rank, rate and ads buttons rise from -130 to 70 in 0.1 s steps
    /// and the settings buttons are hidden. Otherwise the rank set is hidden, and the sound, haptic
    /// and restore buttons rise into the x slots of rank, rate and ads.
    /// </summary>
    private void ShowSetting()
    {
        if (homeBtSound.IsActive() || homeBtSoundOff.IsActive())
        {
            homeBtRank.gameObject.SetActive(true);
            homeBtRate.gameObject.SetActive(true);
            homeBtAds.gameObject.SetActive(true);
            homeBtRank.transform.position = new Vector2(homeBtRank.transform.position.x, Brain.Pixel2Scale(-130));
            homeBtRank.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0).SetEase(Ease.OutBack);
            homeBtRate.transform.position = new Vector2(homeBtRate.transform.position.x, Brain.Pixel2Scale(-130));
            homeBtRate.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
            homeBtAds.transform.position = new Vector2(homeBtAds.transform.position.x, Brain.Pixel2Scale(-130));
            homeBtAds.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.2f).SetEase(Ease.OutBack);
            homeBtSound.gameObject.SetActive(false);
            homeBtSoundOff.gameObject.SetActive(false);
            homeBtTaptic.gameObject.SetActive(false);
            homeBtTapticOff.gameObject.SetActive(false);
            homeBtRestore.gameObject.SetActive(false);
            return;
        }
        homeBtRank.gameObject.SetActive(false);
        homeBtRate.gameObject.SetActive(false);
        homeBtAds.gameObject.SetActive(false);
        homeBtSound.gameObject.SetActive(true);
        homeBtTaptic.gameObject.SetActive(true);
        homeBtRestore.gameObject.SetActive(true);
        homeBtRestore.gameObject.SetActive(false);
        homeBtSound.transform.position = new Vector2(homeBtRank.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtSound.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0).SetEase(Ease.OutBack);
        homeBtSoundOff.transform.position = new Vector2(homeBtRank.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtSoundOff.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0).SetEase(Ease.OutBack);
        homeBtTaptic.transform.position = new Vector2(homeBtRate.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtTaptic.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
        homeBtTapticOff.transform.position = new Vector2(homeBtRate.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtTapticOff.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
        homeBtRestore.transform.position = new Vector2(homeBtAds.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtRestore.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.2f).SetEase(Ease.OutBack);
        // Both on and off variants of a switch may have been animated; the cached setting decides
        // which one stays active.
        if (isSoundOff)
        {
            homeBtSound.gameObject.SetActive(false);
            homeBtSoundOff.gameObject.SetActive(true);
        }
        if (isTapticOff)
        {
            homeBtTaptic.gameObject.SetActive(false);
            homeBtTapticOff.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Home panel. "in" shows it, animates it through SetStageHome and closes every other panel
    /// listed. "out" stops the start-label blink, slides the title and best label off to the left,
    /// and drops every bottom button to -130.
    /// </summary>
    public void InOutStageHome(string str)
    {
        if (str == "in")
        {
            stageHome.SetActive(true);
            SetStageHome();
            InOutStageLoader("out");
            InOutStageContinue("out");
            InOutStageClear("out");
            InOutStageGameOver("out");
            InOutStageGameUi("out");
            InOutStageAllClear("out");
            InOutStageRandom("out");
            return;
        }
        if (str != "out")
        {
            return;
        }
        homeBtBg.gameObject.SetActive(false);
        seqStart.Pause();
        homeLabelStart.DOFade(0, 0.35f);
        homeTitle.transform.DOMoveX(Brain.Pixel2Scale(-400), 0.35f, false).SetEase(Ease.InOutSine);
        homeLabelBest.transform.DOMoveX(Brain.Pixel2Scale(-400), 0.35f, false).SetDelay(0.1f).SetEase(Ease.InOutSine);
        // DOPause halts any entry tween still running on these buttons, so it cannot compete with
        // the exit move on the same transform.
        homeBtSetting.transform.DOPause();
        homeBtRank.transform.DOPause();
        homeBtRate.transform.DOPause();
        homeBtAds.transform.DOPause();
        homeBtSetting.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0).SetEase(Ease.InBack);
        homeBtRank.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.1f).SetEase(Ease.InBack);
        homeBtRate.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.2f).SetEase(Ease.InBack);
        // The ads button's 0.3 s delay is as long as any in this exit, so its completion ends the
        // exit. Only then is the stage deactivated and the bottom row reset to rank, rate and ads,
        // the state ShowSetting expects on the next opening.
        homeBtAds.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.3f).SetEase(Ease.InBack).OnComplete(delegate()
        {
            stageHome.SetActive(false);
            homeBtRank.gameObject.SetActive(true);
            homeBtRate.gameObject.SetActive(true);
            homeBtAds.gameObject.SetActive(true);
            homeBtSound.gameObject.SetActive(false);
            homeBtSoundOff.gameObject.SetActive(false);
            homeBtTaptic.gameObject.SetActive(false);
            homeBtTapticOff.gameObject.SetActive(false);
            homeBtRestore.gameObject.SetActive(false);
        });
        homeBtSound.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.1f).SetEase(Ease.InBack);
        homeBtSoundOff.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.1f).SetEase(Ease.InBack);
        homeBtTaptic.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.2f).SetEase(Ease.InBack);
        homeBtTapticOff.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.2f).SetEase(Ease.InBack);
        homeBtRestore.transform.DOMoveY(Brain.Pixel2Scale(-130), 0.35f, false).SetDelay(0.3f).SetEase(Ease.InBack);
    }

    /// <summary>
    /// Creates the player through GameMain and slides the title and best label in from the right.
    /// It then raises the settings, rank, rate and ads buttons one after another, starting between
    /// 0.8 s and 1.1 s. Finally it starts the label blink and moves the camera from the play pose
    /// to the home pose.
    /// </summary>
    private void SetStageHome()
    {
        gameMain.CreatePlayer();
        homeBtBg.gameObject.SetActive(true);
        homeTitle.transform.position = new Vector2(Brain.Pixel2Scale(Brain.screenWidth + 400), homeTitle.transform.position.y);
        homeTitle.transform.DOMoveX(Brain.screenWidth / 2, 0.8f, false).SetEase(Ease.OutBack);
        homeLabelBest.transform.position = new Vector2(Brain.Pixel2Scale(Brain.screenWidth + 400), homeLabelBest.transform.position.y);
        homeLabelBest.transform.DOMoveX(Brain.screenWidth / 2, 0.8f, false).SetDelay(0.1f).SetEase(Ease.OutBack);
        // One-based like the game-over text, but capped: with 20 stages, a stored level of 20 or
        // more shows "LV 20" instead of dropping the suffix.
        string str = "LV " + (gameController.gameData.GetCurrentLevel() + 1);
        if (gameController.gameData.GetCurrentLevel() >= gameMain.listGameStage.Count)
        {
            str = "LV " + gameMain.listGameStage.Count;
        }
        homeLabelBest.text = "BEST " + gameController.gameData.GetBestScore() + " / " + str;
        homeBtSetting.transform.position = new Vector2(homeBtSetting.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtSetting.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.8f).SetEase(Ease.OutBack);
        homeBtRank.transform.position = new Vector2(homeBtRank.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtRank.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(0.9f).SetEase(Ease.OutBack);
        homeBtRate.transform.position = new Vector2(homeBtRate.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtRate.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(1f).SetEase(Ease.OutBack);
        homeBtAds.transform.position = new Vector2(homeBtAds.transform.position.x, Brain.Pixel2Scale(-130));
        homeBtAds.transform.DOMoveY(Brain.Pixel2Scale(70), 0.35f, false).SetDelay(1.1f).SetEase(Ease.OutBack);
        seqStart.Play();
        SetCamera("inOut");
    }

    /// <summary>
    /// Must run before the first InOutStageHome("in"): it caches the sound and haptic switches that
    /// ShowSetting reads, builds the seqStart that SetStageHome plays, and wires the home buttons.
    /// It also hides the game-over panel without animation.
    /// </summary>
    private void InitStageHome()
    {
        InitSound();
        InitTaptic();
        homeBtRank.onClick.AddListener(gameController.ShowLeaderboardUI);
        homeBtRate.onClick.AddListener(delegate()
        {
            gameController.GoReviewPopup(Brain.countReview);
        });
        homeBtAds.onClick.AddListener(delegate()
        {
            gameController.BuyProductID(GameController.productId1);
        });
        homeBtBg.onClick.AddListener(gameMain.StartGame);
        homeBtSetting.onClick.AddListener(ShowSetting);
        homeBtSound.onClick.AddListener(delegate()
        {
            SetBtSound("off");
        });
        homeBtSoundOff.onClick.AddListener(delegate()
        {
            SetBtSound("on");
        });
        homeBtTaptic.onClick.AddListener(delegate()
        {
            SetBtTaptic("off");
        });
        homeBtTapticOff.onClick.AddListener(delegate()
        {
            SetBtTaptic("on");
        });
        homeBtRestore.onClick.AddListener(delegate()
        {
            gameController.RestorePurchase();
        });
        // Blinks the start label: fade to 0 and back to 1 over 0.5 s each, forever, paused until
        // SetStageHome plays it.
        seqStart = DOTween.Sequence();
        seqStart.Append(homeLabelStart.DOFade(0, 0.5f));
        seqStart.Append(homeLabelStart.DOFade(1, 0.5f));
        seqStart.SetLoops(-1);
        seqStart.Pause();
        InOutStageGameOver("start");
    }

    /// <summary>
    /// Moves the camera to one of four poses, over 2 s for play and home or 1 s for game over and
    /// fever. "in" and "out" start from wherever the camera is, while "outIn" and "inOut" first
    /// snap to the opposite pose so the full path is always covered. Each call builds a new,
    /// unstored sequence, and an unknown state does nothing.
    /// </summary>
    public void SetCamera(string state)
    {
        Vector3 homePosition = new Vector3(0, -10, -13);
        Vector3 homeRotation = new Vector3(-40, 0, 0);
        Vector3 playPosition = new Vector3(0.5f, -6, -1.5f);
        Vector3 playRotation = new Vector3(-60, 0, 0);
        Vector3 gameOverPosition = new Vector3(0, -8, -8);
        Vector3 gameOverRotation = new Vector3(-47, 0, 0);
        Vector3 feverPosition = new Vector3(0, -15, -13);
        Vector3 feverRotation = new Vector3(-47, 0, 0);
        if (state == "in")
        {
            Sequence seq = DOTween.Sequence();
            seq.Append(mainCamera.transform.DOMove(playPosition, 2f, false));
            seq.Join(mainCamera.transform.DORotate(playRotation, 2f));
        }
        else if (state == "out")
        {
            Sequence seq = DOTween.Sequence();
            seq.Append(mainCamera.transform.DOMove(homePosition, 2f, false));
            seq.Join(mainCamera.transform.DORotate(homeRotation, 2f));
        }
        else if (state == "outIn")
        {
            mainCamera.transform.position = homePosition;
            mainCamera.transform.localEulerAngles = homeRotation;
            Sequence seq = DOTween.Sequence();
            seq.Append(mainCamera.transform.DOMove(playPosition, 2f, false));
            seq.Join(mainCamera.transform.DORotate(playRotation, 2f));
        }
        else if (state == "inOut")
        {
            mainCamera.transform.position = playPosition;
            mainCamera.transform.localEulerAngles = playRotation;
            Sequence seq = DOTween.Sequence();
            seq.Append(mainCamera.transform.DOMove(homePosition, 2f, false));
            seq.Join(mainCamera.transform.DORotate(homeRotation, 2f));
        }
        else if (state == "gameOver")
        {
            Sequence seq = DOTween.Sequence();
            seq.Append(mainCamera.transform.DOMove(gameOverPosition, 1f, false));
            seq.Join(mainCamera.transform.DORotate(gameOverRotation, 1f));
        }
        else if (state == "fever")
        {
            Sequence seq = DOTween.Sequence();
            seq.Append(mainCamera.transform.DOMove(feverPosition, 1f, false));
            seq.Join(mainCamera.transform.DORotate(feverRotation, 1f));
        }
    }

    /// <summary>
    /// Scales the vertical field of view with the height/width ratio, from a base of 40, or 55 when
    /// the ratio is below 1.5. For example, a ratio of 2.0 gives 2.0 * 40 / 1.7786666 ≈ 45, and a
    /// ratio of 1.333 gives 1.333 * 55 / 1.7786666 ≈ 41.2.
    /// </summary>
    private void InitCamera()
    {
        float baseRatio = 1.7786666f;
        float baseFieldOfView = 40;
        if (Brain.screenHeight / Brain.screenWidth < 1.5f)
        {
            baseFieldOfView = 55f;
        }
        float ratio = Brain.screenHeight / Brain.screenWidth;
        float fieldOfView = ratio * baseFieldOfView / baseRatio;
        mainCamera.fieldOfView = fieldOfView;
    }

    /// <summary>
    /// The scene must contain objects named exactly "GameControllerObject" and "GameMainObject",
    /// and this object needs an AudioSource for PlaySound. The Init calls build sequences and
    /// listeners before InOutStageHome("in"), which depends on seqStart, seqRotateLoader and the
    /// cached settings.
    /// </summary>
    private void Start()
    {
        GameObject controllerObject = GameObject.Find("GameControllerObject");
        gameController = controllerObject.GetComponent<GameController>();
        GameObject mainObject = GameObject.Find("GameMainObject");
        gameMain = mainObject.GetComponent<GameMain>();
        InitCamera();
        colorController = new ColorController();
        audioSource = transform.GetComponent<AudioSource>();
        InitStageContinue();
        InitStageLoader();
        InitStageGameOver();
        InitStageHome();
        InitStageTutorial();
        InitStageRandom();
        InOutStageHome("in");
    }
}
