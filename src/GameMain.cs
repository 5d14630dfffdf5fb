/*
 * Runs a stage-based tap game. Taps or clicks start the game and stop or restart the player. Each
 * scoring call fills a gauge toward the current stage's goal, and reaching the goal clears the
 * stage, saves progress and starts the next stage after a two-second clear screen. Each stage
 * index is looked up in the indexLevel table, which picks the listGameStage object shown, the
 * level passed to AddRockController and the background colors. Past the last regular stage, bonus
 * mode restarts the index at 0 with a reshuffled table and larger scores and goals. Game over
 * offers a continue when enough of the goal was earned, or else shows the final game-over screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GameMain : MonoBehaviour
{
    public GameObject player;
    public List<GameObject> listGameStage;
    public GameObject fly;
    public GameObject hideBox;
    public Text labelScore;
    public Text labelCountLeft, labelCountRight;
    public Text labelLevel0, labelLevel1;
    public Image gageBar;
    public GameObject quad0, quad1, quad2, quad3, quad4, quad5, quad6, quad7, quad8;
    private GameScene gameScene;
    private GameController gameController;
    private AddRockController addRockController;
    private GameObject gamePlayer;
    [HideInInspector]
    public bool isStartFirst, isPossibleAddRock, isPossibleAddScore, isContinue;
    private int score;
    [HideInInspector]
    public int indexStage;
    /// <summary>
    /// tmpGoalCurrentStage keeps the goal captured at game over, so GoContinue can restore it while
    /// earnScoreCurrentStage keeps its value.
    /// </summary>
    private int goalCurrentStage, tmpGoalCurrentStage, earnScoreCurrentStage;
    [HideInInspector]
    public Player classPlayer;
    private GameObject currentGameStage;
    [HideInInspector]
    public GameObject currentContainerRocks;
    private GameObject currentContainerObstacles;
    [HideInInspector]
    public int percent;
    private int countGem;
    /// <summary>
    /// Maps a stage index to a listGameStage entry, a rock level and a background color level.
    /// Every index used must be within its length, and its entries must be valid listGameStage
    /// indices.
    /// </summary>
    private int[] indexLevel;
    [HideInInspector]
    public bool isBonus;
    /// <summary>
    /// True only between clearing the last regular stage and NextStage showing the all-clear
    /// screen. It is not set when Start resumes directly into bonus mode.
    /// </summary>
    bool isFirstBonus;

    /// <summary>
    /// Resizes the gauge bar to a 200-pixel-wide fraction of num/total and stores the rounded-down
    /// percent. For example, num 6 and total 20 give 0.3, so the width tweens to 60 and percent
    /// becomes 30.
    /// </summary>
    void MoveGage(int num, int total, float duration)
    {
        var barWidth = 200;
        var barHeight = 16;

        var percent = (float)num / total;
        var width = barWidth * percent;
        this.percent = (int)(percent * 100);

        this.gageBar.rectTransform.DOSizeDelta(new Vector2(width, barHeight), duration);
    }

    /// <summary>
    /// Awards one scoring step. The step and the stage goal share the same stage offset: the step
    /// is t+1 and the goal is (t+1)*Brain.countClearStage. So a stage always clears after exactly
    /// countClearStage calls. For example, regular stage index 2 adds 3 per call, and with 10
    /// stages, bonus index 2 adds 13.
    /// </summary>
    public void AddScore()
    {
        int tmpScore;

        // 보너스 모드 여부
        if (isBonus) {
            // In bonus mode the offset continues past the regular stages, so bonus scores keep
            // growing instead of restarting at 1.
            tmpScore = (listGameStage.Count + indexStage) ;
        } else {
            tmpScore = indexStage;
        }

        // 삽입할 점수
        var insertScore = (tmpScore+1);

        // 스테이지별 얻은 점수
        earnScoreCurrentStage +=  insertScore;
        score += insertScore;
        DisplayScore(score);

        // 점수가 오른당
        this.labelCountRight.text = this.labelCountLeft.text = "+" + (tmpScore + 1);

        // 게이지를 올려준다.
        MoveGage(earnScoreCurrentStage, goalCurrentStage, .1f);

        // 목표점수 도달시
        if(earnScoreCurrentStage >= goalCurrentStage) {
            // ClearStage turns off scoring and starts the NextStage coroutine, so later calls in
            // the same stage are ignored.
            ClearStage(indexStage);
        }
    }

    /// <summary>
    /// 점수 표시
    /// </summary>
    /// <param name="num"></param>
    private void DisplayScore(int num)
    {
        labelScore.text = Brain.NumToString(num);
    }
    

    /// <summary>
    /// Scores only while isPossibleAddScore is set. A leftRight of -1 animates the left "+N" label,
    /// and any other value animates the right one. Each label snaps to full opacity, rises 30 units
    /// in 0.13 s, then fades out over 1 s.
    /// </summary>
    public void DisplayCountScore(int leftRight)
    {
        if (!isPossibleAddScore) 
            return;

        AddScore();

        var scalePosY = -50;

        if (leftRight == -1)
        {
            labelCountLeft.enabled = true;
            labelCountLeft.transform.localPosition = new Vector3(-270, scalePosY-30,0);

            var seq = DOTween.Sequence();
            seq.Append(this.labelCountLeft.DOFade(1, 0));
            seq.Append(labelCountLeft.transform.DOLocalMoveY(scalePosY, .13f));
            seq.Append(this.labelCountLeft.DOFade(0, 1));
        }
        else
        {
            labelCountRight.enabled = true;
            labelCountRight.transform.localPosition = new Vector3(270, scalePosY-30,0);

            var seq = DOTween.Sequence();
            seq.Append(this.labelCountRight.DOFade(1, 0));
            seq.Append(labelCountRight.transform.DOLocalMoveY(scalePosY, .13f));
            seq.Append(this.labelCountRight.DOFade(0, 1));
        }

        gameScene.PlaySound(2);
        gameScene.PlayTaptic(0);
    }

    /// <summary>
    /// The counter resets as soon as it reaches 1, so each call starts fever.
    /// </summary>
    public void AddGem()
    {
        countGem = countGem + 1;

        if(countGem == 1) {
            countGem = 0;
            classPlayer.GoFever("in");
        }
    }

    /// <summary>
    /// Drops one streak from a random start and destroys it at the end. Random.Range with int
    /// bounds excludes the upper bound. This gives a delay of 0 to 2.9 s, a width of 0.1 to 0.4, x
    /// from -5.0 to 4.9, y from 34 to 39, z from -1.0 to -5.9, and a 1.0 to 1.9 s fall of 60 units.
    /// </summary>
    void FlyLine(GameObject obj, LineRenderer line, int index) 
    {

        float delay = UnityEngine.Random.Range(0, 30) / 10f;
        float width = UnityEngine.Random.Range(1, 5) / 10f;
        float x = UnityEngine.Random.Range(-50, 50) / 10f;
        float y = UnityEngine.Random.Range(34, 40);
        float z = -UnityEngine.Random.Range(10, 60) / 10f;
        float time = UnityEngine.Random.Range(10, 20) / 10f;

        line.endWidth = line.startWidth = width;

        obj.transform.DOScaleY(2, 0);
        obj.transform.position = new Vector3(x, y, z);

        obj.transform.DOMoveY(y - 60, time).SetDelay(delay)
        .OnComplete( () => {
            // Kills the remaining tweens on the transform before Destroy, so no tween keeps
            // targeting the destroyed object.
            obj.transform.DOKill();
            Destroy(obj);
        });
    }

    /// <summary>
    /// Spawns 50 one-shot streaks under the stage background. Each one removes itself when its fall
    /// finishes.
    /// </summary>
    public void EffectAir()
    {
        for(var i=0;i<50;i++) {

            GameObject obj = Instantiate(fly, gameScene.stageBg.transform);
            LineRenderer line = obj.transform.GetComponent<LineRenderer>();

            FlyLine(obj, line, i);
        }
    }

    public void EffectBgFever()
    {
    }

    /// <summary>
    /// Paints the nine background quads from the level's color list. The list must hold at least
    /// five colors, and pairs of quads share colors 1 to 4. With bgAni false, duration and delays
    /// are 0, so the change is instant. With bgAni true, each quad fades over 1 s, staggered from 0
    /// to 0.6 s top to bottom.
    /// </summary>
    void ChangeBgColor(int index, bool bgAni)
    {
        float color = 0;
        float time = 0;

        if (bgAni) {
            color = 1;
            time = 1;
        }

        int level = indexLevel[index];
        List<Color> colorArray = gameScene.colorController.GetBgColor(level);

        Material target = quad0.transform.GetComponent<Renderer>().material;
        target.DOColor(colorArray[0], color).SetDelay(0 * time);

        Material target1 = quad1.transform.GetComponent<Renderer>().material;
        target1.DOColor(colorArray[1], color).SetDelay(.1f * time);

        Material target2 = quad2.transform.GetComponent<Renderer>().material;
        target2.DOColor(colorArray[1], color).SetDelay(.1f * time);

        Material target3 = quad3.transform.GetComponent<Renderer>().material;
        target3.DOColor(colorArray[2], color).SetDelay(.2f * time);

        Material target4 = quad4.transform.GetComponent<Renderer>().material;
        target4.DOColor(colorArray[2], color).SetDelay(.2f * time);

        Material target5 = quad5.transform.GetComponent<Renderer>().material;
        target5.DOColor(colorArray[3], color).SetDelay(.3f * time);

        Material target6 = quad6.transform.GetComponent<Renderer>().material;
        target6.DOColor(colorArray[3], color).SetDelay(.4f * time);

        Material target7 = quad7.transform.GetComponent<Renderer>().material;
        target7.DOColor(colorArray[4], color).SetDelay(.5f * time);

        Material target8 = quad8.transform.GetComponent<Renderer>().material;
        target8.DOColor(colorArray[4], color).SetDelay(.6f * time);
    }

    /// <summary>
    /// Moves one of nine fixed background lines down 34 units, then calls itself again on
    /// completion. Each pass rerolls the delay (0 to 3.9 s), the start y (22 or 23) and the
    /// duration (3.0 to 5.9 s), and the line is never destroyed. Lanes sit symmetrically around x 0
    /// and get wider toward the edges. Lane 0 has width 0.
    /// </summary>
    void LoopFly(GameObject obj, LineRenderer line, int index) 
    {

        float delay = UnityEngine.Random.Range(0, 40) / 10f;
        float width = 0;
        float x = 0;
        float y = UnityEngine.Random.Range(22, 24);
        float z = .3f;
        float time = UnityEngine.Random.Range(30, 60) / 10f;

        switch(index)
        {
            case 0:
                width = 0;
                x = 0;
                break;
            case 1:
                width = 1.1f;
                x = -1.05f;
                break;
            case 2:
                width = 1.1f;
                x = 1.05f;
                break;
            case 3:
                width = 1.2f;
                x = -2.2f;
                break;
            case 4:
                width = 1.2f;
                x = 2.2f;
                break;
            case 5:
                width = 1.3f;
                x = -3.45f;
                break;
            case 6:
                width = 1.3f;
                x = 3.45f;
                break;
            case 7:
                width = 1.4f;
                x = -4.8f;
                break;
            case 8:
                width = 1.4f;
                x = 4.8f;
                break;
        }

        line.endWidth = line.startWidth = width;

        obj.transform.position = new Vector3(x, y, z);

        obj.transform.DOMoveY(y - 34, time).SetDelay(delay)
        .OnComplete( () => {
            LoopFly(obj, line, index);
        });
    }

    /// <summary>
    /// Sets the background colors instantly and starts the nine endless lines. Only Start calls
    /// this, so the lines are created once.
    /// </summary>
    void InitBackground(int index)
    {
        ChangeBgColor(index, false);

        for(var i=0;i<9;i++) {

            GameObject obj = Instantiate(fly, gameScene.stageBg.transform);
            LineRenderer line = obj.transform.GetComponent<LineRenderer>();

            LoopFly(obj, line, i);
        }

    }

    /// <summary>
    /// Restarts the current stage as "new" only while bonus mode is on. Otherwise it does nothing.
    /// </summary>
    public void CallBonusMode() 
    {
        if (isBonus) {
            StartGameStage(indexStage, "new");
        }
    }

    /// <summary>
    /// Decides only from the indexStage field. It is true once that index has passed the last
    /// listGameStage entry.
    /// </summary>
    public bool IsBonusMode(int index)
    {
        bool state = false;

        if(indexStage >= listGameStage.Count) {
            state = true;
        }

        return state;
    }

    /// <summary>
    /// Switches to bonus mode: the stage index restarts at 0, and the level table is reshuffled so
    /// the bonus stage order and colors differ from the regular run. The gauge and the next-level
    /// label turn yellow.
    /// </summary>
    public void InitBonusStage()
    {
        Debug.Log("보너스 스테이지 초기화");
        isBonus = true;
        indexStage = 0;

        // 레벨을 한번 셔플해준다.
        indexLevel = Brain.ShuffleArray(indexLevel);


        // 게이지 갱신
        gameScene.ChangeGageColor(new Color(255/255f, 246/255f, 0/255f,255/255f));
        labelLevel1.color = new Color(255/255f, 246/255f, 0/255f,255/255f);
    }    

    /// <summary>
    /// Stops rock spawning first so no new rock appears during the sweep. Then every child of the
    /// active stage's ContainerRocks gets Die(). Each child must carry a Rock component.
    /// </summary>
    void RemoveRocks()
    {
        // 로데이터는 잠시 기다림
        isPossibleAddRock = false;
        addRockController.StopAddRock();

        // 남아있는 로드를 제거한다.
        foreach (Transform child in currentGameStage.transform.Find("ContainerRocks").transform)
        {
            Rock rock = child.GetComponent<Rock>();
            rock.Die();
        }
    }

    /// <summary>
    /// Shows the current and next stage numbers counting from 1. On the last stage the next label
    /// reads "R"; for example, with 10 stages, index 9 shows 10 and R.
    /// </summary>
    void SetDisplayLevel(int currentStage)
    {
        // 스테이지 단계를 출력해준다.
        labelLevel0.text = string.Empty + (currentStage+1);
        labelLevel1.text =  string.Empty + (currentStage+2);

        if ((currentStage+1) >= listGameStage.Count) {
            labelLevel1.text = "R";
        }
    }

    /// <summary>
    /// Shows the clear panel (or the all-clear panel on the first entry into bonus), empties the
    /// gauge and animates the background to the new index. After 2 s it either hands off to the
    /// random-stage panel for the first bonus or starts the next stage as "new".
    /// </summary>
    IEnumerator NextStage()
    {
        // 보너스를 정산해준다.
        Debug.Log("다음 스테이지 실행");
        if (isBonus && isFirstBonus) {
            gameScene.InOutStageAllClear("in");
        } else {
            gameScene.InOutStageClear("in");
        }


        MoveGage(0, 100, .3f);
        SetDisplayLevel(indexStage);
        
        ChangeBgColor(indexStage, true);

        gameScene.PlaySound(3);
        gameScene.PlayTaptic(3);

        yield return new WaitForSeconds(2);

        if (isBonus && isFirstBonus) {
            isFirstBonus = false;
            gameScene.InOutStageAllClear("out");

            // 랜덤스테이지 입장
            gameScene.InOutStageRandom("in");
        } else {
            gameScene.InOutStageClear("out");
            StartGameStage(indexStage, "new");
        }
        
    }

    /// <summary>
    /// Order matters here. Rocks and scoring stop before the stage hides. The index advances and is
    /// saved before the bonus check, so clearing the last regular stage saves listGameStage.Count.
    /// That saved value makes the next Start go straight into bonus mode.
    /// </summary>
    void ClearStage(int currentStage)
    {
        Debug.Log("스테이지 클리어");
        RemoveRocks();

        isPossibleAddScore = false;

        // 게임 스테이지가 통째로 사라진다.
        currentGameStage.SetActive(false);
        
        // 다음 스테이지로 넘어가요
        indexStage = currentStage + 1;


        // 보너스 진입시 레벨 갱신 안함
        if (!isBonus) {
            
            gameController.gameData.SetCurrentLevel(indexStage);
            gameController.SaveData();
        }

        // 보너스 체크 및 초기화
        if( IsBonusMode(indexStage) ) {
            // InitBonusStage resets indexStage to 0 and reshuffles indexLevel before NextStage
            // reads them.
            InitBonusStage();
            isFirstBonus = true;
        }

        StartCoroutine("NextStage");
        
    }

    /// <summary>
    /// ! 게임이 시작되는 곳
    /// </summary>
    public void StartGameStage(int index, string state)
    {
        Debug.Log("게임 스테이지 시작 ");
        // hideBox is switched on at each stage start, and also when fever stops.
        hideBox.SetActive(true);

        // 운석 생성하기
        isPossibleAddRock = true;

        // 해당 씬 보여주기
        currentGameStage = listGameStage[indexLevel[index]];
        currentGameStage.SetActive(true);

        // "new" starts from zero progress with a freshly computed goal. "continue" keeps
        // earnScoreCurrentStage and restores the goal saved at game over. Any other state string
        // changes neither.
        if(state == "new") {
            earnScoreCurrentStage = 0;
            MoveGage(0, 100, .3f);

            // 퀘스트 달성 점수
            goalCurrentStage = GetGoalCurrentStage(index);

            // 젬 모으기 초기화
            addRockController.isComeGem = false;
        } else if (state == "continue") {
            goalCurrentStage = tmpGoalCurrentStage;
        }
        
        // 레벨별 컨텐츠
        currentContainerRocks = currentGameStage.transform.Find("ContainerRocks").gameObject;
        currentContainerObstacles = currentGameStage.transform.Find("ContainerObstacles").gameObject;
        
        // Places the obstacles 4 units back in world space, then slides them to local z 0 over 1 s
        // as an entry animation.
        currentContainerObstacles.transform.position = new Vector3(0, 0, -4);
        currentContainerObstacles.transform.DOLocalMoveZ(0, 1);

        // Existing obstacle tweens and sequences are cleared before spawning restarts, so
        // leftovers from the previous stage don't keep running.
        addRockController.RemoveObsAllTweener();
        addRockController.RemoveObsAllSequence();
        addRockController.StartAddRock(indexLevel[index]);
        
        SetDisplayLevel(index);

        // 게임 칸 시작하기
        gameScene.InOutStageGameUi("in");
    }

    /// <summary>
    /// Goal is (index+1) times Brain.countClearStage, with bonus indices offset by
    /// listGameStage.Count to match the scoring step in AddScore.
    /// </summary>
    private int GetGoalCurrentStage(int index)
    {
        // 보너스 중복 카운트
        if(isBonus) { 
            index = listGameStage.Count + index;
        }
        return (index+1) * Brain.countClearStage;
    }

    /// <summary>
    /// 피버타임 기능
    /// </summary>
    public void SetFever(string state)
    {
        // "play" stops spawning, enables scoring and renames every remaining rock's GameObject to
        // "fever". "stop" disables scoring and resumes spawning with the current stage's level.
        if (state == "play") 
        {
            isPossibleAddRock = false;
            isPossibleAddScore = true;

            addRockController.StopAddRock();

            // 남아있는 바위를 모두 피버 상태로 바꾼다.
            foreach (Transform child in currentGameStage.transform.Find("ContainerRocks").transform)
            {
                Rock rock = child.GetComponent<Rock>();
                rock.name = "fever";
            }
        } 
        else if (state == "stop")
        {
            hideBox.SetActive(true);

            isPossibleAddRock = true;
            isPossibleAddScore = false;

            // 다시 운석 생성 명령
            addRockController.StartAddRock(indexLevel[indexStage]);
        }

    }

    /// <summary>
    /// Saves and submits the final score before choosing a screen. A continue is offered when
    /// earned points reach 60 percent of the goal and none has been used: a goal of 30 needs 18.
    /// </summary>
    public void GameOver()
    {
        isPossibleAddScore = false;
        gameController.gameData.SetLastScore(score);
        gameController.SaveData();

        gameController.SaveScoreInGameCenter(score);

        gameScene.PlaySound(4);
        gameScene.PlayTaptic(4);

        gameScene.SetCamera("gameOver");

        // 컨티뉴 명령 가능여부
        if (earnScoreCurrentStage >= goalCurrentStage * .6f && !isContinue) {
            // 컨티뉴 명령
            gameScene.InOutStageContinue("in");
            // Saved here because StartGameStage("continue") reads the goal from this field.
            tmpGoalCurrentStage = goalCurrentStage;
        } else {
            // 최종 게임오버 스테이지
            gameScene.InOutStageGameOver("in");
        }

    }

    /// <summary>
    /// Resets score and gem count but keeps indexStage, so play resumes from the saved level. The
    /// tutorial runs only when allowed and the saved level is 0. Either way, the background
    /// animates to the current index.
    /// </summary>
    public void StartGame()
    {
        isStartFirst = true;

        score = 0;
        countGem = 0;
        
        // 운석 생성하기
        isPossibleAddRock = true;
        
        // 게임씬 표시하기
        gameScene.InOutStageGameUi("outIn");
        DisplayScore(score);
        
        if(gameScene.isPossibleTutorial && gameController.gameData.GetCurrentLevel() == 0) {
            Debug.Log("튜토리얼 시작");
            
            gameScene.InOutStageTutorial("in");
        } else {
            gameScene.isPossibleTutorial = false;
            StartGameStage(indexStage, "new");
        }

        ChangeBgColor(indexStage, true);
        
    }

    /// <summary>
    /// Tears down rocks, obstacle tweens and the active stage, then returns to the home screen.
    /// </summary>
    public void RestartGame()
    {
        isPossibleAddScore = false;
        RemoveRocks();
        addRockController.RemoveObsAllTweener();
        addRockController.RemoveObsAllSequence();

        currentGameStage.SetActive(false);

        gameScene.InOutStageHome("in");

        gameScene.SetCamera("out");
    }

    /// <summary>
    /// Marks the continue as used, so GameOver won't offer another while isContinue stays true.
    /// Then it clears the rocks, builds a fresh player and resumes the same stage with its progress
    /// kept.
    /// </summary>
    public void GoContinue()
    {
        isContinue = true;
        isPossibleAddScore = false;

        RemoveRocks();
        
        gameScene.SetCamera("inOut");

        // 플레이어 생성
        CreatePlayer();

        StartGameStage(indexStage, "continue");
    }

    /// <summary>
    /// A press with a UI object selected is ignored. Otherwise the first press starts the game and
    /// later presses stop the player. A release restarts the player unless UI is selected. Mobile
    /// uses the first touch, and other platforms use the left mouse button.
    /// </summary>
    void Update()
    {
        if (Application.isMobilePlatform)
        {
            if( Input.touchCount > 0)
            {
                if( Input.GetTouch(0).phase == TouchPhase.Began )
                {
                    if ( EventSystem.current.currentSelectedGameObject ) {
                    } else if ( !isStartFirst ) {
                        StartGame();
                    } else {
                        classPlayer.StopOrRestartPlayer("stop");
                    }
                }   
            }

            if (Input.touchCount > 0)
            {
                if( Input.GetTouch(0).phase == TouchPhase.Ended )
                {
                    if ( EventSystem.current.currentSelectedGameObject ) {
                    } else {
                        classPlayer.StopOrRestartPlayer("restart");
                    }
                }
            }
        } else{
            if (Input.GetMouseButtonDown(0)) 
            {
                if ( EventSystem.current.currentSelectedGameObject ) {
                } else if ( !isStartFirst ) {
                    StartGame();
                } else {
                    classPlayer.StopOrRestartPlayer("stop");
                }
            } else if (Input.GetMouseButtonUp(0)) {

                if ( EventSystem.current.currentSelectedGameObject ) {
                } else {
                    classPlayer.StopOrRestartPlayer("restart");
                }
            }
        }
    }

    /// <summary>
    /// Replaces any existing player instance. gameScene is looked up here when it is still null, so
    /// this also works if called before Start has run.
    /// </summary>
    public void CreatePlayer()
    {
        if(gamePlayer) { Destroy(gamePlayer); }

        if (!gameScene) {
            gameScene = GameObject.Find("GameSceneObject").GetComponent<GameScene>();
        }

        gamePlayer = Instantiate(player, gameScene.stageGame.transform);
        classPlayer = gamePlayer.GetComponent<Player>();
    }

    /// <summary>
    /// 컴퍼넌트가 시작될 때 실행
    /// </summary>
    void Start()
    {
        // Both lookups need objects with these exact names in the scene. Otherwise GetComponent is
        // called on null.
        gameScene = GameObject.Find("GameSceneObject").GetComponent<GameScene>();
        gameController = gameScene.gameController;
        addRockController = GameObject.Find("AddRockControllerObject").GetComponent<AddRockController>();

        // 레벨순서 셔플
        indexLevel = new int[]{98, 99, 68, 24, 86, 35, 39, 22, 25, 73, 40, 71, 66, 33, 55, 79, 57, 38, 94, 69, 47, 27, 80, 23, 50, 75, 84, 9, 0, 2, 34, 97, 54, 29, 72, 18, 85, 52, 15, 41, 45, 32, 65, 48, 87, 31, 78, 44, 19, 62, 81, 43, 7, 16, 74, 88, 46, 13, 92, 60, 4, 11, 90, 70, 21, 96, 64, 83, 95, 6, 3, 28, 5, 26, 67, 93, 36, 20, 59, 61, 89, 1, 14, 82, 10, 8, 42, 30, 51, 58, 63, 91, 17, 37, 49, 53, 56, 77, 12, 76};

        // A saved level at or past the stage count means the regular run was finished. The bonus
        // check below then resumes in bonus mode without the all-clear panel.
        indexStage = gameController.gameData.GetCurrentLevel();


        isBonus = false;
        isFirstBonus = false;

        if( IsBonusMode(indexStage) ) {
            InitBonusStage();
        }

        isStartFirst = false;
        isPossibleAddScore = false;

        // 점수표시 숨기기
        labelCountLeft.enabled = false;     
        labelCountRight.enabled = false;

        InitBackground(indexStage);
    }
}
