/*
 * Runs the falling-rock pattern of one stage as a Unity coroutine. StartAddRock first kills the
 * looping obstacle tweens and sequences stored in listTempObsTweener and listTempObsSequence, then
 * starts AddRock by its string name with the stage number; StopAddRock stops it by the same name.
 * AddRock reads the background colours and runs that stage's case once: the case resets and
 * animates the stage's obstacles, then spawns waves under currentContainerRocks with a wait
 * between them while gameScene.gameMain.isPossibleAddRock holds. AddGem, called at the top of most
 * waves, drops at most one gem while isComeGem stays false. Start must run first, because it finds
 * gameScene and creates both lists.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Every Rock field is a prefab passed to Instantiate. Each clone is parented to
/// gameScene.gameMain.currentContainerRocks, then placed in world space and given a speed through
/// SetDropSpeed. Every clone except the gem is also coloured through SetColorRock. The GameObject
/// fields are scene obstacles that are animated in place and never cloned.
/// </summary>
public class AddRockController : MonoBehaviour
{
    /// <summary>
    /// Prefabs cloned by AddRock. rockSquare is used by most stages; each of the others is picked
    /// only by the cases that name it. gem is cloned only by AddGem, which sets its speed and name
    /// but never calls SetColorRock on it.
    /// </summary>
    public Rock rockSquare;
    public Rock rockCircle;
    public Rock rockCross;
    public Rock rockTriangle;
    public Rock rockCoin;
    public Rock rockEdge;
    public Rock rockChoo;
    public Rock rockStic;
    public Rock gem;

    /// <summary>
    /// Obstacles already placed in the scene. A stage's case resets their rotation or position to
    /// fixed values before it tweens them, so every start of that stage begins from the same pose
    /// whatever a previous run left behind. Each one is touched only by the case whose number
    /// appears in its name.
    /// </summary>
    public GameObject obs_stage5_0;
    public GameObject obs_stage5_1;

    public GameObject obs_stage39_0;

    public GameObject obs_stage40_0;

    public GameObject obs_stage41_0;
    public GameObject obs_stage41_1;

    public GameObject obs_stage79_0;
    public GameObject obs_stage79_1;

    public GameObject obs_stage80_0;

    public GameObject obs_stage81_0;

    public GameObject obs_stage82_0;
    public GameObject obs_stage82_1;

    public GameObject obs_stage83_0;
    public GameObject obs_stage83_1;
    public GameObject obs_stage84_0;
    public GameObject obs_stage84_1;
    public GameObject obs_stage85_0;
    public GameObject obs_stage85_1;
    public GameObject obs_stage86_0;
    public GameObject obs_stage87_0;
    public GameObject obs_stage88_0;
    public GameObject obs_stage89_0;
    public GameObject obs_stage90_0;
    public GameObject obs_stage91_0;
    public GameObject obs_stage92_0;
    public GameObject obs_stage92_1;
    public GameObject obs_stage93_0;
    public GameObject obs_stage94_0;
    public GameObject obs_stage95_0;
    public GameObject obs_stage95_1;
    public GameObject obs_stage95_2;
    public GameObject obs_stage95_3;
    public GameObject obs_stage95_4;
    public GameObject obs_stage96_0;
    public GameObject obs_stage96_1;
    public GameObject obs_stage96_2;
    public GameObject obs_stage96_3;
    public GameObject obs_stage96_4;
    public GameObject obs_stage96_5;
    public GameObject obs_stage96_6;
    public GameObject obs_stage96_7;
    public GameObject obs_stage96_8;
    public GameObject obs_stage96_9;
    public GameObject obs_stage97_0;

    /// <summary>
    /// Found by object name in Start. Every case reads gameMain.isPossibleAddRock and
    /// gameMain.currentContainerRocks through it, and stage 98 also reads isPossibleTutorial, so no
    /// case can run before Start.
    /// </summary>
    GameScene gameScene;

    /// <summary>
    /// Holds the looping tweens that obstacle cases create, so RemoveObsAllTweener can kill them
    /// when the next StartAddRock begins. Tweens created on spawned rocks are never added here, and
    /// neither are the sequences of stage 19.
    /// </summary>
    public List<Tweener> listTempObsTweener;
    /// <summary>
    /// Holds the looping obstacle sequences of stages 40, 41 and 79, which RemoveObsAllSequence
    /// kills. Like the tweener list, it is created in Start and stays empty until one of those
    /// stages runs.
    /// </summary>
    public List<Sequence> listTempObsSequence;


    /// <summary>
    /// Set to true only by AddGem, right after it drops a gem. While it is true AddGem returns at
    /// once, so this class drops at most one gem until some other code sets the field back to
    /// false.
    /// </summary>
    public bool isComeGem;

    /// <summary>
    /// Stages 45, 58 and 59 write these counters during each wave and read them back when
    /// gameMain.isContinue is set, so a continued run keeps the growth that those stages compute
    /// from count (and, for stage 59, from num). Each counter holds the count of the last wave
    /// spawned, not the next one. If wave 7 was the last, savedCountStage45 is 7, and the resumed
    /// stage repeats step 7 before moving on to 8.
    /// </summary>
    private int savedCountStage45;
    private int savedCountStage59;
    private int savedNumStage59;
    private int savedCountStage58;

    /// <summary>
    /// Entered only through StartCoroutine. A stage number outside 0 to 99 matches no case, and the
    /// coroutine ends right after it fetches the colours. Each case loop tests isPossibleAddRock
    /// again after every WaitForSeconds, so once another script clears the flag, no further wave
    /// spawns and the coroutine finishes by itself.
    /// </summary>
    public IEnumerator AddRock(int numStage)
    {
        //배경색과 같은 색깔 rock 만들기
        List<Color> colorsRock = gameScene.colorController.GetBgColor(numStage);//배경색

        // Every spawned rock is coloured with entries 5 and 6 of the list from GetBgColor, so that
        // list must hold at least seven colours. Random.Range with int arguments never returns its
        // maximum: Random.Range(-30, 30) / 10f gives -3.0 to 2.9 in steps of 0.1, the usual x
        // spread. The test Random.Range(0, 9) > 4 is true for 5 to 8, four chances in nine, and it
        // is the direction flip that many cases use.
        switch (numStage)
        {
            // Stage 0 spawns one square every 0.8 s at a random x. Its scale is uniform and runs
            // from 0.3 to 0.9, because Random.Range(3, 10) returns 3 to 9.
            case 0:
                {
                    // This loop is the lifetime of the stage: it ends only when isPossibleAddRock
                    // goes false. StopAddRock can also stop the whole coroutine from outside.
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        // The parent is passed to Instantiate first, and the world position is set
                        // afterwards. The spawn point therefore does not depend on where the
                        // container sits.
                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.8f);
                    }
                }
                break;
            // Stage 1 matches stage 0 but uses circles and waits 0.5 s instead of 0.8 s, so rocks
            // come more densely.
            case 1:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.5f);
                    }
                }
                break;
            // Stage 2 spawns a row of four squares every 1.65 s. Each square in the row draws its
            // own y, so the row arrives staggered rather than as one straight line.
            case 2:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float gapRock = 2.5f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            // This formula centres a row on x = 0. With num 4 and gap 2.5 it gives
                            // -3.75, -1.25, 1.25 and 3.75. Many later cases reuse it, sometimes
                            // adding a random addX to shift the whole row.
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        }
                        yield return new WaitForSeconds(1.65f);
                    }
                }
                break;
            // Stage 3 spawns two wide bars every 2 s. With num 2 and gap 4 the formula puts them
            // at x -2 and 2.
            case 3:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 4f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            // Only the X scale is random here, from 2.0 to 2.9, so each bar is two
                            // to three times wider than the prefab but keeps its height and depth.
                            float tZScale = UnityEngine.Random.Range(20, 30) / 10f;
                            objRock.transform.localScale = new Vector3(tZScale, 1f, 1f);
                        }
                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 4 spawns one flat, wide square every 1.5 s. It is scaled 2.0 to 3.9 on X, 0.15
            // on Y and 2.5 on Z, and spins about Z in a random direction.
            case 4:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-25, 25) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(20, 40) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, 0.15f, 2.5f);
                        float tr = 360;
                        if(UnityEngine.Random.Range(0,9) > 4)
                        {
                            tr = -360;
                        }
                        // With RotateMode.FastBeyond360, a target of plus or minus 360 degrees
                        // makes one full turn every 4 s instead of being treated as no rotation.
                        // SetLoops(-1) repeats the turn for as long as the rock lives.
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), 4f,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 5 first sets up its two obstacles. They spin one full turn per second in
            // opposite directions, and both tweens go into listTempObsTweener so that the next
            // StartAddRock kills them.
            case 5:
                {
                    //stage5 obs obs
                    obs_stage5_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage5_1.transform.localEulerAngles = new Vector3(0, 0, 0);
                    Tweener tween0 = obs_stage5_0.transform.DOLocalRotate(new Vector3(0, 0, -180 * 2), 1f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween1 = obs_stage5_1.transform.DOLocalRotate(new Vector3(0, 0, 180 * 2), 1f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    listTempObsTweener.Add(tween0);
                    listTempObsTweener.Add(tween1);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);
                        // ts runs from 0.0 to 0.9 and is subtracted from Brain.rockSpeed, so each
                        // square gets a slightly different speed and the squares spread out as
                        // they fall.
                        float ts = UnityEngine.Random.Range(0, 10) / 10f;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed - ts);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(5, 15) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.8f);
                    }
                }
                break;
            // Stage 6 spawns three tall pillars at x -2.5, 0 and 2.5 every 2.7 s. Their start
            // height comes from the float overload of Random.Range, so y can be anywhere from 23
            // to 27.
            case 6:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 3;
                        float gapRock = 2.5f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(23f, 27f);

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            // The random value drives only the Y scale, from 4.0 to 6.9, while X
                            // stays at 0.5. The result is a thin, tall pillar of varying height.
                            float tYscale = UnityEngine.Random.Range(40, 70) / 10f;
                            objRock.transform.localScale = new Vector3(0.5f, tYscale, 1f);
                        }

                        yield return new WaitForSeconds(2.7f);
                    }
                }
                break;
            // Stage 7 drops one square per second from y 20, at x -3.5 to 3.4.
            case 7:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-35, 35) / 10f;
                        float ty = 20f;

                        //줄어들었다가 커짐
                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(20, 40) / 10f;
                        // localScale is never set in this case, so DOScaleX starts from the
                        // prefab's X scale, stretches to 2.0 to 3.9 over 1 s, and with Yoyo
                        // shrinks back. It repeats for as long as the rock lives.
                        objRock.transform.DOScaleX(tScale, 1f).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);

                        yield return new WaitForSeconds(1f);
                    }
                }
                break;
            // Stage 8 spawns a small circle every 0.4 s. The speed is fixed at 1.85 rather than
            // Brain.rockSpeed, and the scale runs from 0.3 to 0.6.
            case 8:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1.85f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 7) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 9 spawns one cross every 1.5 s from a y between 22 and 26. The scale is fixed
            // at 0.8, and the cross turns once per second in a random direction.
            case 9:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(22f, 26f);

                        var objRock = Instantiate(rockCross, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.8f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        // The local rotation is zeroed before the tween starts, so every cross
                        // begins its turn from the same angle.
                        objRock.transform.localEulerAngles = new Vector3(0, 0, 0);
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), 1f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 10 spawns a small square every 0.9 s. Each one later swells, without warning,
            // into a random box.
            case 10:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = 20f;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float sScale = UnityEngine.Random.Range(2, 10) / 10f;
                        objRock.transform.localScale = new Vector3(sScale, sScale, sScale);
                        float tDelay = UnityEngine.Random.Range(35, 45) / 10f;
                        float tScale1 = UnityEngine.Random.Range(10, 25) / 10f;
                        float tScale2 = UnityEngine.Random.Range(10, 25) / 10f;
                        float tScale3 = UnityEngine.Random.Range(10, 30) / 10f;
                        // After a delay of 3.5 to 4.4 s, the square jumps in 0.1 s to a box of 1.0
                        // to 2.4 by 1.0 to 2.4 by 1.0 to 2.9. At the same moment, its local z
                        // moves to minus half the new depth: a depth of 2.0 puts the centre at z
                        // -1.0.
                        objRock.transform.DOScale(new Vector3(tScale1, tScale2, tScale3), 0.1f).SetDelay(tDelay);
                        objRock.transform.DOLocalMoveZ(-tScale3 / 2, 0.1f).SetDelay(tDelay);
                        // Only stage 10 sets isReturnOrgScale on a rock. The change of scale above
                        // happens inside this controller.
                        objRock.isReturnOrgScale = true;

                        yield return new WaitForSeconds(0.9f);
                    }
                }
                break;
            // Stage 11 drops a tight row of seven small squares, 0.5 apart, every 2 s. The whole
            // row is shifted by a random addX of -1.0 to 0.9.
            case 11:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 7;
                        float gapRock = 0.5f;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20f;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);

                            // rPattern runs from -3 to 3. After 3.2 s, each square slides by
                            // rPattern * 3.5 over 6 s: the middle square stays put, and the two
                            // outermost end 10.5 units left or right of where they started, so the
                            // row fans out.
                            int rPattern = i_rock - 3;
                            float ttx = tx + (rPattern * 3.5f);
                            objRock.transform.DOMoveX(ttx, 6f, false).SetDelay(3.2f);
                        }

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 12 spawns an upright bar on one side every 1.9 s. The bar then sweeps back and
            // forth to the mirrored x.
            case 12:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        // The distance from centre runs from 2.0 to 3.4, and the side is flipped
                        // with a chance of four in nine, so the bar starts near one edge.
                        float tx = UnityEngine.Random.Range(20, 35) / 10f;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tx *= -1;
                        }
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(10, 35) / 10f;
                        // The bar is scaled long on X and then turned 90 degrees about Z, so it
                        // stands upright. DOMoveX then swings it to -tx in 1.4 s and back,
                        // forever.
                        objRock.transform.localScale = new Vector3(tScale, 0.3f, 4f);
                        objRock.transform.localEulerAngles = new Vector3(0, 0, 90);
                        float ttx = tx * -1;
                        objRock.transform.DOMoveX(ttx, 1.4f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);

                        yield return new WaitForSeconds(1.9f);
                    }
                }
                break;
            // Stage 13 spawns a diagonal line of seven small circles every 2.5 s. The speed is
            // fixed at 1.5.
            case 13:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 7;
                        float gapRock = 2.5f;
                        float sx = UnityEngine.Random.Range(-30, 30) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = 0;
                            // Each step moves the line toward the other side. With sx 2.0, x runs
                            // 2, 1, 0, -1, -2, -3, -4 while y rises 2.5 per circle, so the line
                            // crosses the middle. sx 0 takes the else branch and steps to the
                            // right.
                            if (sx > 0f)
                            {
                                tx = sx + i_rock * -1;
                            }
                            else
                            {
                                tx = sx + i_rock * 1;
                            }

                            float ty = 20 + i_rock * gapRock;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(1.5f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);

                        }

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 14 spawns a vertical column of triangles at one random x every 0.8 s.
            // Random.Range(3, 6) makes the column 3, 4 or 5 triangles tall.
            case 14:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = UnityEngine.Random.Range(3, 6);
                        float gapRock = 1.5f;
                        float sx = UnityEngine.Random.Range(-30, 30) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = sx;

                            float ty = 20 + i_rock * gapRock;

                            var objRock = Instantiate(rockTriangle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            // Triangles in this stage fall 1.8 slower than Brain.rockSpeed. The
                            // column is 1.5 units between pieces, and it keeps that spacing as it
                            // falls.
                            objRock.SetDropSpeed(Brain.rockSpeed - 1.8f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);

                        }
                        yield return new WaitForSeconds(0.8f);
                    }
                }
                break;
            // Stage 15 spawns a thin bar tilted 45 degrees every 1.5 s. Its height pulses.
            case 15:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(30, 50) / 10f;
                        objRock.transform.localScale = new Vector3(0.5f, tScale, 1f);
                        objRock.transform.localEulerAngles = new Vector3(0, 0, 45f);
                        // The Y scale starts at 3.0 to 4.9, eases down to 1 over 1 s, and eases
                        // back up, forever. The 45-degree tilt stays fixed throughout.
                        objRock.transform.DOScaleY(1f, 1f).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 16 drops a row of five small squares, 1.5 apart, every 2 s. One of them
            // suddenly swells.
            case 16:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 5;
                        float gapRock = 1.5f;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        // Random.Range(1, num - 2) is Random.Range(1, 3), so the square that
                        // swells is always the second or third of the five.
                        int bomb = UnityEngine.Random.Range(1, num - 2);
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20;
                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0f);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tSScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tSScale, tSScale, tSScale);

                            // Both tweens are queued at once, each with its own delay. After 3.0
                            // to 3.9 s the chosen square jumps to scale 4 in 0.1 s, and 0.2 s
                            // after that start it shrinks back to 0.5 over 0.15 s.
                            if(i_rock == bomb)
                            {
                                float td = UnityEngine.Random.Range(30, 40) / 10f;
                                objRock.transform.DOScale(new Vector3(4, 4, 4), 0.1f).SetDelay(td);
                                objRock.transform.DOScale(new Vector3(0.5f, 0.5f, 0.5f), 0.15f).SetDelay(td+0.2f);
                            }
                        }

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 17 scatters ten circles between y 6.0 and 9.9 every 5 s. They first pop in,
            // then settle to slow individual speeds.
            case 17:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 10;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = UnityEngine.Random.Range(-35, 35) / 10f;
                            float ty = UnityEngine.Random.Range(60, 100) / 10f;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0f);
                            // Speed 20 applies only at the start. The OnComplete callback below
                            // replaces it with a slow value once that circle's timer ends.
                            objRock.SetDropSpeed(20f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(0, 0, 0);
                            // Each circle starts at scale zero and springs to 0.5 with an elastic
                            // ease. The start is staggered 0.1 s per circle, so the ten appear one
                            // after another over 1 s.
                            objRock.transform.DOScale(tScale, 0.5f).SetEase(Ease.OutElastic).SetDelay(i_rock * 0.1f);

                            float td = UnityEngine.Random.Range(0, 40) * 0.1f;
                            float speed = UnityEngine.Random.Range(3, 10) * 0.1f;
                            // A zero-length DOScale to the size the circle already has works as a
                            // timer. After num * 0.1 + td, that is 1.0 to 4.9 s, its OnComplete
                            // sets a speed of 0.3 to 0.9. objRock and speed are declared inside
                            // the loop, so each lambda captures its own circle and value.
                            objRock.transform.DOScale(tScale, 0).SetEase(Ease.OutElastic).SetDelay(num * 0.1f + td).OnComplete(()=> { objRock.SetDropSpeed(speed); });
                        }
                        yield return new WaitForSeconds(5f);
                    }
                }
                break;
            // Stage 18 spawns a tall bar every 1.5 s. After 3.5 to 4.4 s the bar tips onto its
            // side.
            case 18:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(20, 40) / 10f;
                        objRock.transform.localScale = new Vector3(0.5f, tScale, 1f);

                        float td = UnityEngine.Random.Range(35, 45) * 0.1f;
                        // The rotation goes straight to 90 degrees about Z in 0.2 s, so the
                        // upright bar of height 2.0 to 3.9 suddenly lies flat across the path.
                        objRock.transform.DOLocalRotate(new Vector3(0, 0, 90), 0.2f).SetDelay(td);
                        
                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 19 spawns a small square near one edge every 1.7 s. The square then hops
            // between that side and the mirrored side.
            case 19:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(20, 35) / 10f;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tx *= -1;
                        }
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        float ttx = tx * -1;
                        float delay = 1.5f;
                        // One loop of the sequence takes 4 s: slide to -tx in 0.5 s, wait 1.5 s,
                        // slide back to tx in 0.5 s, wait 1.5 s. The sequence is not stored in
                        // listTempObsSequence; it belongs to this rock alone.
                        Sequence sequence = DOTween.Sequence();
                        sequence.Append(objRock.transform.DOMoveX(ttx, 0.5f, false));
                        sequence.AppendInterval(delay);
                        sequence.Append(objRock.transform.DOMoveX(tx, 0.5f, false));
                        sequence.AppendInterval(delay);
                        sequence.SetLoops(-1);
                        yield return new WaitForSeconds(1.7f);
                    }
                }
                break;
            // Stage 20 drops coins on alternating sides every 1.25 s. Each coin grows very large
            // as it falls.
            case 20:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(20, 30) / 10f;
                        // The parity of count picks the side: even waves take x 2.0 to 2.9, and
                        // odd waves take -3.0 to -2.1. count rises after the test, so the first
                        // coin falls on the right.
                        if (count % 2 == 1)
                        {
                            tx = UnityEngine.Random.Range(-30, -20) / 10f;
                        }
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);
                        count += 1;

                        var objRock = Instantiate(rockCoin, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(5, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        float sScale = 5f;
                        float duration = 4.3f;
                        // After 3 s, the coin grows from its starting scale of 0.5 to 0.9 up to 5
                        // over 4.3 s, filling its half of the play area.
                        objRock.transform.DOScale(new Vector3(sScale, sScale, sScale), duration).SetDelay(3f);

                        yield return new WaitForSeconds(1.25f);
                    }
                }
                break;
            // Stage 21 drops a pair of small squares, 0.5 apart, every 2 s. The pair is placed
            // around a random addX of -2.0 to 1.9.
            case 21:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float addX = UnityEngine.Random.Range(-20, 20) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = -0.25f + addX;
                            if (i_rock == 1)
                            {
                                tx = 0.25f + addX;
                            }
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                            // The left square swings 2.75 further left and the right square 2.75
                            // further right, then both come back. The pair opens to 6.0 apart and
                            // closes again every 2 s.
                            float ttx = tx - 2.75f;
                            if (i_rock == 1)
                            {
                                ttx = tx + 2.75f;
                            }
                            objRock.transform.DOMoveX(ttx, 1f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                        }

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 22 spawns one square per second from a wider band, x -4.5 to 4.4. The squares
            // come at several speeds and never tumble.
            case 22:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-45, 45) / 10f;
                        // The float Range from 200 to 240, divided by 10, gives a start height of
                        // 20.0 to 24.0.
                        float ty = UnityEngine.Random.Range(200f, 240f) / 10f;
                        float ts = UnityEngine.Random.Range(0, 8) / 10f;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed - ts);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        // The prefab must carry a Rigidbody. Freezing its rotation keeps the
                        // square from spinning when physics pushes on it.
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.constraints = RigidbodyConstraints.FreezeRotation;
                        float tScale = UnityEngine.Random.Range(5, 20) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(1f);
                    }
                }
                break;
            // Stage 23 drops mostly coins every 0.7 s, with an occasional slower triangle.
            case 23:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-35, 35) / 10f;
                        float ty = UnityEngine.Random.Range(200f, 240f) / 10f;

                        float ts = 0f;
                        var objRock = rockCoin;
                        // Random.Range(0, 99) returns 0 to 98. The eleven values 0 to 10 pick a
                        // triangle, so about one drop in nine is a triangle that falls 1.5 slower
                        // than the coins.
                        if(UnityEngine.Random.Range(0, 99) <= 10)
                        {
                            objRock = rockTriangle;
                            ts = 1.5f;
                        }

                        var rock = Instantiate(objRock, gameScene.gameMain.currentContainerRocks.transform);
                        rock.transform.position = new Vector3(tx, ty, 0);
                        rock.SetDropSpeed(Brain.rockSpeed - ts);
                        rock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(5, 20) / 10f;
                        rock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.7f);
                    }
                }
                break;
            // Stage 24 drops a spread of pieces every 2.5 s: an edge in the middle and small
            // squares 3 units to each side. The whole group is shifted by a random addX.
            case 24:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {

                            float tx;
                            // Each piece draws its own y between 20.0 and 24.0, so the edge and
                            // the squares reach the player at different times.
                            float ty = UnityEngine.Random.Range(200f, 240f) / 10f;
                            Rock objRock;
                            switch (i_rock)
                            {
                                case 0:
                                     tx = 0 + addX;
                                    objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                                    objRock.transform.localScale = new Vector3(1f, 1f, 1f);
                                    objRock.transform.position = new Vector3(tx, ty, 0);
                                    objRock.SetDropSpeed(Brain.rockSpeed);
                                    objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                                    break;
                                case 1:
                                    tx = -3f + addX;
                                    objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                                    objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                                    objRock.transform.position = new Vector3(tx, ty, 0);
                                    objRock.SetDropSpeed(Brain.rockSpeed);
                                    objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                                    break;
                                case 2:
                                    tx = 3f + addX;
                                    objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                                    objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                                    objRock.transform.position = new Vector3(tx, ty, 0);
                                    objRock.SetDropSpeed(Brain.rockSpeed);
                                    objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                                    break;

                            }
                        }

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 25 drops four big coins every 2.5 s, close together and 0.5 apart. They shrink
            // later.
            case 25:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float gapRock = 0.5f;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = UnityEngine.Random.Range(200f, 210f) / 10f;

                            var objRock = Instantiate(rockCoin, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0f);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = UnityEngine.Random.Range(30, 40) / 10f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                            // The coins start at scale 3.0 to 3.9, so they overlap into one wide
                            // block. After 2.6 s each shrinks to 0.5 over 1.5 s, and the gaps
                            // between them open up.
                            objRock.transform.DOScale(0.5f, 1.5f).SetDelay(2.6f);
                        }
                        

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 26 spawns one edge every 1.6 s near the centre, at x -1.5 to 1.4. It spins
            // about Z in a random direction.
            case 26:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-15, 15) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        // Each edge takes 4.0 to 8.9 s per full turn, so edges on screen together
                        // turn at different rates.
                        float td = UnityEngine.Random.Range(40, 90) / 10f;
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), td,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        yield return new WaitForSeconds(1.6f);
                    }
                }
                break;
            // Stage 27 launches a small square from just outside the left or right edge at height
            // 4 every 0.7 s. An impulse sends it across and upward.
            case 27:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        // The spawn side uses count before it is increased: count 0 gives x 5.0 to
                        // 5.4, on the right. The force check at the next parity test runs after
                        // count += 1, so the same wave sees an odd count and gets a negative push,
                        // back toward the middle.
                        float tx = UnityEngine.Random.Range(50, 55) / 10f;
                        if (count % 2 == 1)
                        {
                            tx = UnityEngine.Random.Range(-55, -50) / 10f;
                        }
                        float ty = 4;
                        count += 1;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        // Random.Range(10, 20) gives a sideways impulse of 10 to 19. With the
                        // fixed upward 10 and the small z of 1, each square is thrown in an arc
                        // across the screen.
                        float tfx = UnityEngine.Random.Range(10, 20);
                        if (count % 2 == 1)
                        {
                            tfx *= -1;
                        }
                        float tfy = 10f;
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.AddForce(new Vector3(tfx, tfy, 1), ForceMode.Impulse);
                        yield return new WaitForSeconds(0.7f);
                    }
                }
                break;
            // Stage 28 launches six squares every 3 s, alternating between the right edge (even i)
            // and the left edge (odd i). Each square starts 0.5 higher than the one before, from y
            // 3.0 to 5.5.
            case 28:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {

                            float tx = UnityEngine.Random.Range(50, 55) / 10f;
                            if (i_rock % 2 == 1)
                            {
                                tx = UnityEngine.Random.Range(-55, -50) / 10f;
                            }
                            float ty = 3 + 0.5f * i_rock;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                            float tfx = UnityEngine.Random.Range(-10, -20);
                            if (i_rock % 2 == 1)
                            {
                                tfx *= -1;
                            }
                            float tfy = 10f;
                            // Each square gets its sideways impulse plus an upward 10 at spawn,
                            // and the odd ones have the sideways sign flipped. The squares then
                            // fall under physics as well as by their drop speed.
                            Rigidbody rig = objRock.GetComponent<Rigidbody>();
                            rig.AddForce(new Vector3(tfx, tfy, 1), ForceMode.Impulse);
                        }
                        yield return new WaitForSeconds(3);
                    }
                }
                break;
            // Stage 29 lines up six squares on one side every 3 s, stepped 1.7 apart in x and 1.5
            // in y. Each is shot sideways across the screen in turn.
            case 29:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {

                            // On even waves x runs rightward from 5.0 to 5.4 plus 1.7 per square,
                            // so the sixth starts more than 13 units out. On odd waves the line
                            // mirrors to the left.
                            float tx = UnityEngine.Random.Range(50, 55) / 10f;
                            tx = tx + i_rock * 1.7f;
                            if (count % 2 == 1)
                            {
                                tx = UnityEngine.Random.Range(-55, -50) / 10f;
                                tx = tx + i_rock * -1.7f;
                            }
                            float ty = 4 + 1.5f * i_rock;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                            // A zero-length DOMove works as a per-square timer that fires i * 0.2
                            // s after spawn. When it completes, it sets the square back to its
                            // spawn point, and then the callback pushes the square with an impulse
                            // of 20.
                            objRock.transform.DOMove(new Vector3(tx, ty, 0), 0f).SetDelay(i_rock * 0.2f).OnComplete(() => {
                                float tfx = 20;
                                // The lambda reads the shared count, and count += 1 below runs
                                // before any callback fires. An even wave, spawned on the right,
                                // therefore sees an odd count and is pushed left by -20, into the
                                // play area.
                                if (count % 2 == 1)
                                {
                                    tfx = -20;
                                }
                                Rigidbody rig = objRock.GetComponent<Rigidbody>();
                                rig.AddForce(new Vector3(tfx, 0f, 1), ForceMode.Impulse);
                            });
                        }

                        count += 1;
                        yield return new WaitForSeconds(3);
                    }
                }
                break;
            // Stage 30 drops a circle from x 2 or -2, alternating every 0.8 s. Its start height is
            // 10.0 to 10.9, and an impulse throws it outward and down.
            case 30:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();

                        float tx = 2;
                        if (count % 2 == 1)
                        {
                            tx = -2;
                        }
                        float ty = UnityEngine.Random.Range(100, 110) / 10f;
                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        // Here the force sign is tested before count += 1, so it matches the spawn
                        // side. A circle at x 2 is pushed right by 10 to 19, and one at -2 is
                        // pushed left, each with a downward 13.
                        float tfx = UnityEngine.Random.Range(10, 20);
                        if (count % 2 == 1)
                        {
                            tfx *= -1;
                        }
                        
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.AddForce(new Vector3(tfx, -13, 1), ForceMode.Impulse);
                        count += 1;

                        yield return new WaitForSeconds(0.8f);
                    }
                }
                break;
            // Stage 31 spawns one triangle every 0.7 s across x -4.0 to 3.9. Each has its own
            // speed of 0.5 to 2.9 and its own scale of 0.3 to 1.2, and rotation is frozen so it
            // falls upright.
            case 31:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-40, 40) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockTriangle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(UnityEngine.Random.Range(5, 30)/10f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.constraints = RigidbodyConstraints.FreezeRotation;
                        float tScale = UnityEngine.Random.Range(3, 13) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        
                        yield return new WaitForSeconds(0.7f);
                    }
                }
                break;
            // Stage 32 spawns thin upright needles every 0.8 s across x -4.0 to 3.9. Each falls at
            // its own speed of 1.0 to 2.9.
            case 32:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-40, 40) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(UnityEngine.Random.Range(10, 30)/10f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.constraints = RigidbodyConstraints.FreezeRotation;
                        // Random.Range(1, 2) can only return 1, so X and Z scale are always 0.1.
                        // Only the length, 1.0 to 4.9, varies.
                        float tScale = UnityEngine.Random.Range(1, 2) / 10f;
                        float tScaleY = UnityEngine.Random.Range(10, 50) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScaleY, tScale);


                        yield return new WaitForSeconds(0.8f);
                    }
                }
                break;
            // Stage 33 drops a wide edge near the centre every 2.5 s. It spins slowly about Y, one
            // turn every 7 s, so its visible width keeps changing.
            case 33:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = 20f;

                        var objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.constraints = RigidbodyConstraints.FreezeRotation;
                        objRock.transform.localScale = new Vector3(1.2f, 1, 1);
                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        // The spin is about the local Y axis, unlike the Z spins elsewhere. The
                        // rotation freeze on the Rigidbody stops only physics-driven turning; this
                        // tween still turns the edge.
                        objRock.transform.DOLocalRotate(new Vector3(0f, tr, 0f), 7f,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 34 drops three deep boxes, 3.5 apart, every 3 s, shifted together by addX of
            // -2.0 to 1.9. Each box steps back out of the play plane and returns.
            case 34:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 3;
                        float gapRock = 3.5f;
                        float addX = UnityEngine.Random.Range(-20,20)/10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(1, 1, 3);
                            // Both tweens move z. At 3.1 s the box slides to z 3 over 0.5 s, and
                            // at 4.5 s a second tween brings it back to z 0. The first tween has
                            // finished by 3.6 s, so the two never run together.
                            objRock.transform.DOMoveZ(3, 0.5f, false).SetDelay(3.1f);
                            objRock.transform.DOMoveZ(0, 0.5f, false).SetDelay(4.5f);

                        }

                        yield return new WaitForSeconds(3);
                    }
                }
                break;
            // Stage 35 drops a large edge at y 18 every 2 s. It spins about X, one turn every 7.6
            // s, after its rotation is zeroed.
            case 35:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = 18f;

                        var objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.constraints = RigidbodyConstraints.FreezeRotation;
                        objRock.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        objRock.transform.localEulerAngles = new Vector3(0, 0, 0);
                        objRock.transform.DOLocalRotate(new Vector3(tr, 0f, 0f), 7.6f,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 36 spawns an edge 0.5 to 3.4 from centre, on a random side, every 1.7 s. The
            // edge sweeps back and forth to the mirrored x.
            case 36:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(5, 35) / 10f;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tx *= -1;
                        }
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 1.3f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        float ttx = tx * -1;
                        // The edge eases to -tx in 1.3 s and back, forever. An edge spawned at x
                        // 0.5 only wiggles slightly, while one at 3.4 crosses nearly the whole
                        // width.
                        objRock.transform.DOMoveX(ttx, 1.3f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);

                        yield return new WaitForSeconds(1.7f);
                    }
                }
                break;
            // Stage 37 drops thin rods (1.5 by 0.1 by 0.1) every 0.4 s. Their x follows a sine
            // wave, so the stream weaves left and right.
            case 37:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = 2;
                        // Successive rods sit at 2 * sin(count / 2): count 0 to 3 give x 0, 0.96,
                        // 1.68 and 1.99. The wave repeats about every 12.6 steps.
                        tx = tx * Mathf.Sin(count / 2f);
                        float ty = 20;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0f);
                        objRock.SetDropSpeed(1.5f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        objRock.transform.localScale = new Vector3(1.5f, 0.1f, 0.1f);
                        count += 1;

                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 38 drops two small circles every 0.2 s, 6 units apart. Together they trace a
            // slow sine, like two rails.
            case 38:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            // count rises inside the inner loop, so it climbs by 2 per wave, and
                            // the second circle sits one step further along the wave. At count 0
                            // the first circle is at x -2.0 and the second near 4.25, one unit
                            // higher at y 21.
                            float tx = 2 * Mathf.Sin(count / 8f) + i_rock * 6 - 2f;
                            float ty = 20 + i_rock;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(1);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            objRock.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                            count += 1;
                        }

                        yield return new WaitForSeconds(0.2f);
                    }
                }
                break;
            // Stage 39 first swings its obstacle from 0 to 180 degrees and back, easing over 2 s
            // each way. The tween goes into listTempObsTweener so the next stage can kill it.
            case 39:
                {
                    //stage39 obs obs
                    obs_stage39_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    Tweener tween39_0 = obs_stage39_0.transform.DOLocalRotate(new Vector3(0, 0, 180), 2f, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween39_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 40 builds a looping sequence for its obstacle: turn to 180 degrees in 1.7 s,
            // hold 3 s, turn back in 1.7 s, hold 3 s. One cycle takes 9.4 s.
            case 40:
                {
                    //stage40 obs obs
                    obs_stage40_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    Sequence sequence40_0 = DOTween.Sequence();
                    sequence40_0.Append(obs_stage40_0.transform.DOLocalRotate(new Vector3(0, 0, 180), 1.7f, RotateMode.FastBeyond360));
                    sequence40_0.AppendInterval(3f);
                    sequence40_0.Append(obs_stage40_0.transform.DOLocalRotate(new Vector3(0, 0, 0), 1.7f, RotateMode.FastBeyond360));
                    sequence40_0.AppendInterval(3f);
                    sequence40_0.SetLoops(-1);
                    // Only the sequence is stored, in listTempObsSequence. RemoveObsAllSequence
                    // kills it as a whole, which also stops the rotation tweens appended inside
                    // it.
                    listTempObsSequence.Add(sequence40_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-20, 20) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1.5f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 41 places two obstacles, one low at the left and one higher at the right. Each
            // repeatedly jabs toward the centre and snaps back.
            case 41:
                obs_stage41_0.transform.localPosition = new Vector3(-2.6f, 1.78f, 0);
                obs_stage41_1.transform.localPosition = new Vector3(2.6f, 7.8f, 0);
                // The left obstacle darts from -2.6 to -0.5 in 0.2 s, holds 0.1 s, returns in 0.1
                // s, then rests 3 s, so one cycle takes 3.4 s. The right obstacle's sequence
                // mirrors this with the same timing.
                Sequence sequence41_0 = DOTween.Sequence();
                sequence41_0.Append(obs_stage41_0.transform.DOMoveX(-0.5f, 0.2f, false));
                sequence41_0.AppendInterval(0.1f);
                sequence41_0.Append(obs_stage41_0.transform.DOMoveX(-2.6f, 0.1f, false));
                sequence41_0.AppendInterval(3);
                sequence41_0.SetLoops(-1);

                Sequence sequence41_1 = DOTween.Sequence();
                sequence41_1.Append(obs_stage41_1.transform.DOMoveX(0.5f, 0.2f, false));
                sequence41_1.AppendInterval(0.1f);
                sequence41_1.Append(obs_stage41_1.transform.DOMoveX(2.6f, 0.1f, false));
                sequence41_1.AppendInterval(3);
                sequence41_1.SetLoops(-1);
                listTempObsSequence.Add(sequence41_0);
                listTempObsSequence.Add(sequence41_1);

                // Between the jabs, circles fall at speed 1.5 every 0.4 s from x -2.5 to 2.4.
                while (gameScene.gameMain.isPossibleAddRock)
                {
                    AddGem();
                    float tx = UnityEngine.Random.Range(-25, 25) / 10f;
                    float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                    var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                    objRock.transform.position = new Vector3(tx, ty, 0);
                    objRock.SetDropSpeed(1.5f);
                    objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                    float tScale = 0.5f;
                    objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                    yield return new WaitForSeconds(0.4f);
                }
                break;
            // Stage 42 drops a pair of wide, flat bars (1.6 by 0.3 by 0.3) every 2.5 s at x -0.8
            // and 0.8. The pair is shifted together by addX.
            case 42:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 1.6f;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(1.6f, 0.3f, 0.3f);
                        }

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 43 spawns small crosses that spin fast and drift sideways toward, or past, the
            // centre.
            case 43:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockCross, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.3f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        // The spin direction follows the side: crosses on the right turn negative.
                        // Each half turn of 180 degrees takes 0.2 s, and the turn loops forever.
                        float ttr = 180;
                        if(tx > 0f)
                        {
                            ttr = -180;
                        }
                        objRock.transform.localEulerAngles = new Vector3(0, 0, 0);
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, ttr), 0.2f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        float ttx = 40;
                        if(tx > 0f)
                        {
                            ttx = -40;
                        }
                        // The float Range picks a target x between 0 and 4.0, or between -4.0 and
                        // 0 for a cross that starts on the right. The cross then drifts there over
                        // 5 s, often ending on the opposite side.
                        objRock.transform.DOMoveX(UnityEngine.Random.Range(0, ttx)/10f, 5f, false);

                        yield return new WaitForSeconds(0.7f);
                    }
                }
                break;
            // Stage 44 alternates single blocks and pairs every 1.4 s. Each block has a random
            // depth.
            case 44:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num;
                        // Even waves drop one block, and odd waves drop two at -1.5 and 1.5 before
                        // addX. The Z scale runs from 0.2 to 9.9, so some blocks reach far in
                        // depth.
                        if (count % 2 == 0)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 2;
                        }
                        
                        float gapRock = 3f;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tZScale = UnityEngine.Random.Range(2, 100) / 10f;
                            objRock.transform.localScale = new Vector3(1, 1, tZScale);
                        }
                        count += 1;

                        yield return new WaitForSeconds(1.4f);
                    }
                }
                break;
            case 45:
                {
                    int count = 0;
                    // After a continue the wave count resumes from savedCountStage45, so the bar
                    // height carries on from where the run stopped.
                    if (gameScene.gameMain.isContinue)
                    {
                        count = savedCountStage45;
                    }
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 1;
                        float gapRock = 0;
                        // The wave pattern repeats every four waves: one block at 0; two at -1.75
                        // and 1.75; three at -3, 0 and 3; four at -3.75, -1.25, 1.25 and 3.75.
                        if (count % 4 == 0)
                        {
                            num = 1;
                            gapRock = 0f;
                        }
                        else if (count % 4 == 1)
                        {
                            num = 2;
                            gapRock = 3.5f;
                        }
                        else if (count % 4 == 2)
                        {
                            num = 3;
                            gapRock = 3f;
                        }
                        else if (count % 4 == 3)
                        {
                            num = 4;
                            gapRock = 2.5f;
                        }
                        float addX = UnityEngine.Random.Range(-5, 5) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 22;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            // Block height grows 0.2 per wave from 0.1: wave 0 gives 0.1 and wave
                            // 5 gives 1.1. From about wave 17 it is held at 3.5.
                            float tZScale = 0.1f + count*0.2f;
                            if(tZScale >= 3.5f)
                            {
                                tZScale = 3.5f;
                            }
                            
                            objRock.transform.localScale = new Vector3(1, tZScale, 1);
                        }
                        // The count is saved before it is increased, so the saved value names the
                        // wave that was just spawned.
                        savedCountStage45 = count;
                        count += 1;

                        yield return new WaitForSeconds(1.9f);
                    }
                }
                break;
            // Stage 46 drops two long bars (3 by 0.3 by 0.3), 3 apart, every 3 s. Each spins on
            // its own, with its own random direction, one turn per 6.5 s.
            case 46:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 3;
                        float addX = UnityEngine.Random.Range(-10, 10)/10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx,ty,0f);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(3, 0.3f, 0.3f);

                            int tr = 360;
                            if (UnityEngine.Random.Range(0, 9) > 4)
                            {
                                tr = -360;
                            }

                            objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), 6.5f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        }

                        yield return new WaitForSeconds(3);
                    }
                }
                break;
            // Stage 47 drops a stream of squares every 0.5 s, mostly straight down the middle,
            // with occasional triangles to the side.
            case 47:
                {
                    int count = 0;
                    float tx = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();

                        // tx is reset to 0 at the end of every wave. The random offset of -1.0 to
                        // 0.9 therefore applies only to every tenth wave (count 9, 19, and so on).
                        if(count % 10 == 9)
                        {
                            tx = UnityEngine.Random.Range(-10, 10) / 10f;
                        }

                        
                        // The start height grows by 2 per wave: wave 0 starts at 20, and wave 50
                        // at 120. Later waves spawn higher and higher above the screen.
                        float ty = 20 + count * 2;
                        var objRock = rockSquare;
                        float ts = 0;
                        float tc = 1;
                        // Eleven of the 99 values of Random.Range(0, 99) pick a triangle. A
                        // triangle is half size, falls 1 slower, and takes x 2.0 to 2.9 on a
                        // random side, replacing the x chosen above for that wave.
                        if(UnityEngine.Random.Range(0, 99) <= 10)
                        {
                            objRock =rockTriangle;
                            ts = 1f;
                            tc = 0.5f;
                            tx = UnityEngine.Random.Range(20, 30) / 10f;
                            if (UnityEngine.Random.Range(0, 99) <= 50) //50% 확률로 변경
                            {
                                tx *= -1;
                            }
                        }
                        var rock = Instantiate(objRock, gameScene.gameMain.currentContainerRocks.transform);
                        rock.transform.position = new Vector3(tx, ty, 0);
                        rock.SetDropSpeed(Brain.rockSpeed - ts);
                        rock.SetColorRock(colorsRock[5], colorsRock[6]);
                        rock.transform.localScale = new Vector3(tc, tc, tc);
                        count += 1;
                        tx = 0;

                        yield return new WaitForSeconds(0.5f);
                    }
                }
                break;
            // Stage 48 alternates waves every 1.5 s: a few small squares on even waves, then one
            // large square on odd waves.
            case 48:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 1;
                        float gapRock = 0;
                        float tscale = 1;
                        // On even waves Random.Range(2, 4) gives 2 or 3 squares of scale 0.5, 2.5
                        // apart. On odd waves a single square of scale 2.5 falls near the centre.
                        if (count % 2 == 0)
                        {
                            num = UnityEngine.Random.Range(2, 4);
                            gapRock = 2.5f;
                            tscale = 0.5f;
                        }
                        else if (count % 2 == 1)
                        {
                            num = 1;
                            gapRock = 0f;
                            tscale = 2.5f;
                        }
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 22;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            objRock.transform.localScale = new Vector3(tscale, tscale, tscale);
                        }
                        count += 1;

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 49 drops circles every 0.4 s, alternating between x 2.5 and -2.5. Every
            // fifteenth drop is different.
            case 49:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tSpeed = 2f;
                        var objRock = rockCircle;
                        float tx = 2.5f;
                        if (count % 2 == 1)
                        {
                            tx = -2.5f;
                        }
                        

                        // count 14, 29, 44 and so on replace the circle with a triangle at a
                        // random x of -2.0 to 1.9. The triangle falls at speed 1 instead of 2.
                        if (count % 15 == 14)
                        {
                            tx = UnityEngine.Random.Range(-20, 20)/10f;
                            tSpeed = 1f;
                            objRock = rockTriangle;
                        }
                        float ty = 20;
                        var rock = Instantiate(objRock, gameScene.gameMain.currentContainerRocks.transform);
                        rock.transform.position = new Vector3(tx, ty, 0);
                        rock.SetDropSpeed(tSpeed);
                        rock.SetColorRock(colorsRock[5], colorsRock[6]);
                        rock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        count += 1;
                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 50 alternates runs of spinning edges down the middle with runs of squares on
            // alternating sides. Drops come every 0.4 s.
            case 50:
                {
                    int count = 0;
                    float tx = 0;
                    int toggle = 1;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        
                        // toggle flips whenever count % 7 is 6. Waves 0 to 5 are edges, waves 6 to
                        // 12 are squares, waves 13 to 19 are edges again, and so on.
                        if (count % 7 == 6)
                        {
                            toggle *= -1;
                        }
                        var rock = rockEdge;
                        float ts;
                        float tr = 360;
                        if (toggle > 0)
                        {
                            //edge
                            tx = 0;
                            rock = rockEdge;
                            ts = 0.3f;
                            tr = 360;
                        }
                        else
                        {
                            //square
                            rock = rockSquare;
                            ts = 1f;
                            tr = 360;
                            // During square runs, odd counts go to x 2.5 and even counts to -2.5.
                            // Both edges and squares spin once per second.
                            if (count % 2 == 1)
                            {
                                tx = 2.5f;
                            }
                            else
                            {
                                tx = -2.5f;
                            }
                        }
                        

                        // As in stage 47, the start height grows by 2 per wave. The z of 0.1 sets
                        // these pieces slightly back from the usual plane.
                        float ty = 20 + count * 2;
                        var objRock = Instantiate(rock, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0.1f);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        objRock.transform.localScale = new Vector3(ts, ts, ts);
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), 1f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                        count += 1;

                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 51 drops a full row of six small squares, 2.1 apart, every 3 s. With num 6 the
            // formula spans x -5.25 to 5.25.
            case 51:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        float gapRock = 2.1f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        }

                        // Each wave also adds one large slow circle (scale 1.5, speed 1) high up
                        // at y 32. Its z of -0.5 puts it slightly in front of the row.
                        var addRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        addRock.transform.position = new Vector3(UnityEngine.Random.Range(-30, 30) / 10f, 32, -0.5f);
                        addRock.SetDropSpeed(1f);
                        addRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        addRock.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);

                        yield return new WaitForSeconds(3f);
                    }
                }
                break;
            // Stage 52 alternates one flattened edge at x 0 with a pair at -1 and 1, every 2 s.
            case 52:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num;
                        float gapRock;
                        

                        if (count % 2 == 0)
                        {
                            num = 1;
                            gapRock = 0f;
                        }
                        else
                        {
                            num = 2;
                            gapRock = 2f;
                        }
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20;

                            var objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            Rigidbody rig = objRock.GetComponent<Rigidbody>();
                            rig.constraints = RigidbodyConstraints.FreezeRotation;
                            objRock.transform.localScale = new Vector3(2, 0.4f, 2);
                            float tr = 360;
                            if (UnityEngine.Random.Range(0, 9) > 4)
                            {
                                tr = -360;
                            }
                            // Each flat edge (2 by 0.4 by 2) turns about Y once every 7 s in its
                            // own random direction. Its apparent width therefore keeps changing.
                            objRock.transform.DOLocalRotate(new Vector3(0f, tr, 0f), 7f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                        }
                        count += 1;

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 53 drops a three-row pyramid of six small squares every 3.5 s, plus one big
            // slow circle far above.
            case 53:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        float gapRock = 3.5f;
                        int gapNum = 0;
                        float addY = 0;
                        float addX = 0f;

                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            // gapNum and addX recentre each row. i 0 sits at x 0, y 20. i 1 and 2
                            // give -1.75 and 1.75 at y 21.5. i 3 to 5 give -3.5, 0 and 3.5 at y
                            // 23.
                            if(i_rock == 0)
                            {
                                gapNum = 0;
                                addY = 0f;
                                addX = 0;
                            }
                            else if(i_rock>=1 && i_rock<=2)
                            {
                                gapNum = 1;
                                addY = 1.5f;
                                addX = gapRock/2;
                            }
                            else if(i_rock >= 3 && i_rock <= 5)
                            {
                                gapNum = 3;
                                addY = 3f;
                                addX = gapRock;
                            }

                            float tx = ((i_rock - gapNum) * gapRock) - addX;
                            float ty = 20 + addY;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        }

                        // The big circle starts at y 38 with speed 0.5, so it arrives long after
                        // the pyramid.
                        var addRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        addRock.transform.position = new Vector3(UnityEngine.Random.Range(-20, 20) / 10f, 38, -0.5f);
                        addRock.SetDropSpeed(0.5f);
                        addRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        addRock.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);

                        yield return new WaitForSeconds(3.5f);
                    }
                }
                break;
            // Stage 54 drops four small crosses every 3.5 s at speed 4, spaced by a random gap of
            // 2.0 to 3.4. A slow circle follows from y 38.
            case 54:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float gapRock = UnityEngine.Random.Range(20, 35) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            // Each cross starts at its own height, from 18.0 to 23.9, so the fast
                            // crosses reach the player one by one.
                            float ty = 18 + UnityEngine.Random.Range(0,60)/10f;

                            var objRock = Instantiate(rockCross, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(4);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            objRock.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        }

                        var addRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        addRock.transform.position = new Vector3(UnityEngine.Random.Range(-20, 20) / 10f, 38, 0);
                        addRock.SetDropSpeed(1);
                        addRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        addRock.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

                        yield return new WaitForSeconds(3.5f);
                    }
                }
                break;
            // Stage 55 drops a small coin straight down the middle every 0.9 s. Every fifth coin
            // grows.
            case 55:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = 0;
                        float ty = 20;

                        var objRock = Instantiate(rockCoin, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float sScale = 0.5f;
                        objRock.transform.localScale = new Vector3(sScale, sScale, sScale);
                        // count 4, 9, 14 and so on grow in 0.1 s to scale 2.5 to 2.9, after a
                        // delay of 3.1 to 3.5 s. The other coins stay at 0.5.
                        if(count % 5 == 4)
                        {
                            float td = UnityEngine.Random.Range(31, 36) / 10f;
                            float tScale = UnityEngine.Random.Range(25, 30) / 10f;
                            objRock.transform.DOScale(new Vector3(tScale, tScale, tScale), 0.1f).SetDelay(td);
                        }
                        count += 1;
                        yield return new WaitForSeconds(0.9f);
                    }
                }
                break;
            // Stage 56 drops a spinning rockChoo near the centre every 1.8 s, at x -0.5 to 0.4 and
            // speed 1.8.
            case 56:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-5, 5) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockChoo, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1.8f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        // Most pieces take 4.4 s per turn. Every fourth (count 3, 7, 11 and so on)
                        // spins faster, at 2 s per turn.
                        float ts = 4.4f;
                        if (count % 4 == 3)
                        {
                            ts = 2f;
                        }
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), ts,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        count += 1;
                        yield return new WaitForSeconds(1.8f);
                    }
                }
                break;
            // Stage 57 drops two triangles every 1.5 s. The gap between them is random, 0.5 to
            // 4.4, and both are shifted right by 0.25.
            case 57:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        // A gap of 0.5 puts the pair almost together near the centre. A gap of 4.4
                        // puts them near -1.95 and 2.45.
                        float gapRock =UnityEngine.Random.Range(5, 45)/10f;

                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2)+0.25f;
                            float ty = 20;

                            var objRock = Instantiate(rockTriangle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            // Speed 1.
                            objRock.SetDropSpeed(Brain.rockSpeed - 1);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        }

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            case 58:
                {
                    int count = 0;
                    // After a continue the count resumes from savedCountStage58, so the sweep speed
                    // continues from where the run stopped.
                    if (gameScene.gameMain.isContinue)
                    {
                        count = savedCountStage58;
                    }
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(20, 35) / 10f;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tx *= -1;
                        }
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        // Stage 58 uses a fixed speed of 3. Each square sweeps across with a
                        // duration that shrinks as the stage goes on.
                        objRock.SetDropSpeed(3f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tX = UnityEngine.Random.Range(5, 15) / 10f;
                        objRock.transform.localScale = new Vector3(tX, 0.5f, 0.5f);

                        float ttx = tx * -1;
                        // The sweep duration is 3 - count * 0.1 seconds each way: count 0 gives 3
                        // s, count 10 gives 2 s, and count 20 gives 1 s. Later squares therefore
                        // cross faster.
                        objRock.transform.DOMoveX(ttx, 3-count*0.1f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                        // This is saved before the increment, so a continued run repeats the last
                        // sweep speed and then carries on speeding up.
                        savedCountStage58 = count;
                        count += 1;

                        yield return new WaitForSeconds(1.7f);
                    }
                }
                break;
            case 59:
                {
                    int count = 0;
                    int num = 2;

                    // A continue restores both the wave count and the current row size, so the
                    // stage does not start again with pairs.
                    if (gameScene.gameMain.isContinue)
                    {
                        count = savedCountStage59;
                        num = savedNumStage59;
                    }
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float gapRock =2;

                        // num starts at 2 and rises by one at count 2, 8, 14 and so on, but is
                        // held at 4. Waves 0 to 1 drop two squares, waves 2 to 7 three, and every
                        // wave from 8 on four.
                        if (count % 6 == 2)
                        {
                            num += 1;
                        }
                        if(num >= 4)
                        {
                            num = 4;
                        }
                        float addX = UnityEngine.Random.Range(20, 30) / 10f;
                        float ty = 20;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            // Each square flips side on its own, with a chance of four in nine.
                            // The squares of one row can end up split between left and right.
                            if (UnityEngine.Random.Range(0, 9) > 4)
                            {
                                tx *= -1;
                            }

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(2.5f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            Rigidbody rig = objRock.GetComponent<Rigidbody>();
                            rig.constraints = RigidbodyConstraints.FreezeRotation;
                            objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                            
                            
                            // Each square eases to its mirrored x in 2.5 s and back, forever, with
                            // rotation frozen. A square at 4.0 sweeps across to -4.0.
                            float ttx = tx * -1;
                            objRock.transform.DOMoveX(ttx, 2.5f, false).SetEase(Ease.InOutSine).SetLoops(-1,LoopType.Yoyo);
                            
                        }
                        // count and num are saved together each wave, so a continue resumes the
                        // row size as well as the count.
                        savedCountStage59 = count;
                        count += 1;
                        savedNumStage59 = num;

                        yield return new WaitForSeconds(1.9f);
                    }
                }
                break;
            // Stage 60 launches one rod (1.5 by 0.5 by 0.5) every second from x 5.0 to 5.4 at
            // height 6.5. Sides alternate, and it moves slowly at speed 1.
            case 60:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(50, 55) / 10f;
                        if (count % 2 == 1)
                        {
                            tx *= -1;
                        }
                        float ty = 6.5f;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 1.5f;
                        objRock.transform.localScale = new Vector3(tScale, 0.5f, 0.5f);
                        // The push opposes the spawn side: even counts start on the right and get
                        // -5 to -9. Odd counts start on the left and get the positive value, so
                        // each rod flies inward.
                        float tfx = -UnityEngine.Random.Range(5, 10);
                        if(count % 2 == 1)
                        {
                            tfx *= -1;
                        }
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.AddForce(new Vector3(tfx, 0, 1), ForceMode.Impulse);
                        count += 1;
                        yield return new WaitForSeconds(1f);
                    }
                }
                break;
            // Stage 61 launches two circles every second at height 8, one from each edge. Both are
            // pushed inward.
            case 61:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {

                            float tx = UnityEngine.Random.Range(50, 55) / 10f;
                            if (i_rock == 1)
                            {
                                tx *= -1;
                            }
                            float ty = 8;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(1.2f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                            // i 0 starts on the right at 5.0 to 5.4 and gets -7 to -12. i 1 starts
                            // on the left and gets the mirrored push, so the two circles cross.
                            float tfx = -UnityEngine.Random.Range(7, 13);
                            if (i_rock == 1)
                            {
                                tfx *= -1;
                            }
                            Rigidbody rig = objRock.GetComponent<Rigidbody>();
                            rig.AddForce(new Vector3(tfx, 0, 1), ForceMode.Impulse);
                        }
                        yield return new WaitForSeconds(1f);
                    }
                }
                break;
            // Stage 62 drops a circle every 0.8 s from y 20, at speed 1. An impulse drives it down
            // and slightly toward the centre.
            case 62:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        // Circles on the right get a sideways push of -3 and the rest +3. Every
                        // circle also gets a downward 15, so it arrives much faster than its speed
                        // of 1 suggests.
                        float tfx = 3;
                        if(tx > 0f)
                        {
                            tfx *= -1;
                        }
                        Rigidbody rig = objRock.GetComponent<Rigidbody>();
                        rig.AddForce(new Vector3(tfx, -15 , 0), ForceMode.Impulse);
                        yield return new WaitForSeconds(0.8f);
                    }
                }
                break;
            // Stage 63 drops one very long thin bar (8 by 0.1 by 0.1) near the centre every 2.3 s.
            // It turns once every 6 s in a random direction.
            case 63:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        float tx = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        objRock.transform.localScale = new Vector3(8, 0.1f, 0.1f);
                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), 6.0f,RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        yield return new WaitForSeconds(2.3f);
                    }
                }
                break;
            // Stage 64 drops a large flattened cross every 3 s. The cross starts at z -3, nearer
            // than the usual play plane.
            case 64:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockCross, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, -3);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        objRock.transform.localScale = new Vector3(3, 3, 0.1f);
                        // The (90, 90, 0) start angle lays the thin cross flat. The tween then
                        // keeps X at 90 and turns Y through a full turn every 7.0 to 9.9 s.
                        objRock.transform.localEulerAngles = new Vector3(90, 90, 0);
                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        float td = UnityEngine.Random.Range(70, 100) / 10f;
                        objRock.transform.DOLocalRotate(new Vector3(90f, tr, 0f), td, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        yield return new WaitForSeconds(3);
                    }
                }
                break;
            // Stage 65 drops a large flat triangle every 1.5 s at x -1.0 to 4.9, starting at z 4
            // behind the play plane.
            case 65:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f + 2;
                        float ty = 20;

                        var objRock = Instantiate(rockTriangle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 4);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        objRock.transform.localScale = new Vector3(4f, 4f, 0.2f);
                        objRock.transform.localEulerAngles = new Vector3(90, 180f, 0);

                        float td = 2f;
                        // After 2 s the triangle slides forward to z 0 over 5.5 s, so it enters
                        // the play plane while it falls.
                        objRock.transform.DOMoveZ(0, 5.5f,false).SetDelay(td);

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 66 drops tiny squares every 0.9 s. Each one briefly stretches into a wide bar.
            case 66:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float ts = 0.2f;
                        objRock.transform.localScale = new Vector3(ts, ts, ts);

                        // After 2.5 to 2.9 s, the X scale jumps from 0.2 to 5 in 0.2 s. 1.5 s
                        // after the jump starts, a second tween shrinks it back to 0.2.
                        float td = UnityEngine.Random.Range(25, 30)/10f;
                        objRock.transform.DOScaleX(5f, 0.2f).SetDelay(td);
                        objRock.transform.DOScaleX(ts, 0.2f).SetDelay(td+1.5f);

                        yield return new WaitForSeconds(0.9f);
                    }
                }
                break;
            // Stage 67 works like stage 66, but every square stretches after exactly 3 s, to 12
            // wide rather than 5. Drops come every 1.1 s.
            case 67:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float ts = 0.2f;
                        objRock.transform.localScale = new Vector3(ts, ts, ts);

                        float td = 3;
                        objRock.transform.DOScaleX(12f, 0.2f).SetDelay(td);
                        objRock.transform.DOScaleX(ts, 0.2f).SetDelay(td + 1.5f);

                        yield return new WaitForSeconds(1.1f);
                    }
                }
                break;
            // Stage 68 drops a diagonal trio of small crosses every 1.8 s. They drift sideways
            // while they spin.
            case 68:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();

                        int num = 3;
                        float ts = 5;
                        float ti = -1;

                        // tx stays an int from 20 to 39 until it is divided. With a chance of four
                        // in nine it turns negative and ti becomes 1, so the trio steps back
                        // toward the centre.
                        int tx = UnityEngine.Random.Range(20, 40);

                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tx *= -1;
                            ti = 1;
                        }
                        for (int i_sum = 0; i_sum < num; i_sum++)
                        {
                            // For tx 30 and ti -1 the crosses sit at x 3.0, 2.5 and 2.0 and y 20,
                            // 21 and 22. Each then drifts 5 units in the ti direction over 6 s.
                            float itx = (tx + i_sum * ts * ti) / 10f;
                            float ity = 20 + i_sum * 1f;
                            var objRock = Instantiate(rockCross, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(itx, ity, -0.5f);
                            objRock.SetDropSpeed(1.5f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(0.6f, 0.6f, 0.2f);
                            objRock.transform.localEulerAngles = new Vector3(90, 0f, 0);

                            objRock.transform.DOMoveX((itx + ts * ti), 6f, false);

                            float tr = 360;
                            // Crosses left of centre spin negative, and the rest positive. Each
                            // spins one full turn about local Y every 3 s, with X held at 90.
                            if (itx < 0)
                            {
                                tr = -360;
                            }

                            objRock.transform.DOLocalRotate(new Vector3(90f, tr, 0f), 3f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                        }
                        count += 1;

                        yield return new WaitForSeconds(1.8f);
                    }
                }
                break;
            // Stage 69 drops a row of four slabs (2 by 1 by 1) at x -3, -1, 1 and 3 every 2.3 s.
            // Two of them later step forward.
            case 69:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float gapRock = 2;
                        int[] arrayIndex = new int[4] { 0, 1, 2, 3 };
                        // The slabs whose positions match the first two entries of the shuffled
                        // array move to z -1 in 0.2 s after 3.3 s. The other slabs stay at z 0.
                        arrayIndex = Brain.ShuffleArray(arrayIndex);
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(2, 1, 1);
                            
                            if(i_rock == arrayIndex[0] || i_rock == arrayIndex[1])
                            {
                                objRock.transform.DOMoveZ(-1, 0.2f).SetDelay(3.3f);
                            }
                            
                        }

                        count += 1;

                        yield return new WaitForSeconds(2.3f);
                    }
                }
                break;
            // Stage 70 uses the same row of four slabs every 2 s. The slabs change depth in two
            // steps.
            case 70:
                {
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float gapRock = 2;
                        int[] arrayIndex = new int[4] { 0, 1, 2, 3 };
                        arrayIndex = Brain.ShuffleArray(arrayIndex);
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock* gapRock) -((num - 1) * gapRock / 2);
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(2, 1, 1);

                            // At 3 s the slabs named by the first two shuffled entries move to z
                            // -1. At 4 s they return to 0 while the slabs named by the last two
                            // move to -1, so the two groups swap.
                            if (i_rock == arrayIndex[0] || i_rock == arrayIndex[1])
                            {
                                objRock.transform.DOMoveZ(-1, 0.2f).SetDelay(3f);
                                objRock.transform.DOMoveZ(0, 0.2f).SetDelay(4f);
                            }
                            if(i_rock == arrayIndex[2]||i_rock == arrayIndex[3])
                            {
                                objRock.transform.DOMoveZ(-1, 0.2f).SetDelay(4f);
                            }
                        }

                        count += 1;

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 71 drops a row of eight flat plates, 1 apart, every 3 s. The row is shifted by
            // addX of -2.0 to 1.9 and lifted by addY of 0 to 1.9.
            case 71:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 8;
                        float gapRock = 1f;
                        float addX = UnityEngine.Random.Range(-20, 20) / 10f;
                        float addY = UnityEngine.Random.Range(0, 20) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20 + addY;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(1, 0.2f, 1);
                            // Each plate bobs to z -2 and back, 1.5 s each way. The start is
                            // delayed 0.4 s per plate, so a ripple runs along the row; the last
                            // plate starts 2.8 s after the first.
                            objRock.transform.DOMoveZ(-2, 1.5f, false).SetDelay(i_rock*0.4f).SetLoops(-1, LoopType.Yoyo);
                            
                        }

                        yield return new WaitForSeconds(3f);
                    }
                }
                break;
            // Stage 72 spawns a thin rockChoo every 2 s. It spins about Z once every 4 s in a
            // random direction.
            case 72:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockChoo, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                        // The random value, 3.0 to 5.9, goes to the Z scale. X is 0.1 and Y is
                        // 0.5, so the piece is a long thin slab along the depth axis.
                        float tScaleY= UnityEngine.Random.Range(30, 60) / 10f;
                        objRock.transform.localScale = new Vector3(0.1f, 0.5f,tScaleY );
                        float tr = 360;
                        if (UnityEngine.Random.Range(0, 9) > 4)
                        {
                            tr = -360;
                        }
                        objRock.transform.DOLocalRotate(new Vector3(0f, 0f, tr), 4, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 73 drops a tall rockStic every 2 s. The stick topples toward its own side
            // after a delay.
            case 73:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockStic, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                        float tScaleY = UnityEngine.Random.Range(40, 60) / 10f;
                        objRock.transform.localScale = new Vector3(0.5f, tScaleY, 0.5f);

                        // Sticks left of centre get -90 and the others +90. After 3.55 s, DORotate
                        // turns the stick in world space to (-90, 0, tr) over 1 s; the InQuart
                        // ease starts slowly and ends fast, like a fall.
                        float tr = 90;
                        if(tx < 0f)
                        {
                            tr = -90;
                        }
                        
                        objRock.transform.DORotate(new Vector3(-90f, 0f, tr), 1f ,RotateMode.Fast).SetEase(Ease.InQuart).SetDelay(3.55f);

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 74 drops a rockStic near the centre every 2 s. It swings like a wiper.
            case 74:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockStic, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                        float tScaleY = UnityEngine.Random.Range(40, 80) / 10f;
                        objRock.transform.localScale = new Vector3(0.5f, tScaleY, 0.5f);

                        float tr = 90;
                        if (tx < 0f)
                        {
                            tr = -90;
                        }
                        // The start angle is set in world space to (-90, 0, tr). The stick then
                        // eases to the opposite Z angle in 1.3 s and back, forever, so it sweeps
                        // through the centre.
                        objRock.transform.eulerAngles = new Vector3(-90f, 0f, tr);
                        objRock.transform.DORotate(new Vector3(-90f, 0f, -tr), 1.3f,RotateMode.Fast).SetEase(Ease.InOutSine).SetLoops(-1,LoopType.Yoyo);

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 75 drops a pair of wide slabs (3 by 1 by 1), 3 apart, every 2 s. The slabs
            // later slide apart.
            case 75:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 3;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            float ty = 20;

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(3, 1, 1);
                            // After 3.5 s, over 3 s, the left slab moves left and the right slab
                            // moves right, each by its own 0.8 to 1.9. The gap between them
                            // widens.
                            float ttx = UnityEngine.Random.Range(8, 20) / 10f;
                            if(i_rock == 0)
                            {
                                ttx *= -1;
                            }
                            Tweener tween = objRock.transform.DOMoveX(tx + ttx, 3, false).SetDelay(3.5f);
                        }

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 76 drops a pair of swinging rockStic slabs, 4 apart, every 2 s. They share one
            // swing time, td, of 1.0 to 1.9 s.
            case 76:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 4;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);
                        float td = UnityEngine.Random.Range(10, 20) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            // ty is shared across the loop, so only the second stick starts 0.5
                            // higher. Both swing from their side's angle to the opposite one, like
                            // the single stick of stage 74.
                            if(i_rock == 1)
                            {
                                ty += 0.5f;
                            }

                            var objRock = Instantiate(rockStic, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                            float tScaleY = UnityEngine.Random.Range(40, 80) / 10f;
                            objRock.transform.localScale = new Vector3(0.5f, tScaleY, 0.1f);

                            float tr = 90;
                            if (tx < 0f)
                            {
                                tr = -90;
                            }
                            objRock.transform.eulerAngles = new Vector3(-90f, 0f, tr);
                            objRock.transform.DORotate(new Vector3(-90f, 0f, -tr), td,RotateMode.Fast).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                        }

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 77 drops a pair of edges, 3 apart and the second 0.5 higher, every 2 s. The
            // edges then sweep past each other.
            case 77:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 3;
                        float addX = UnityEngine.Random.Range(-10, 10) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);
                        float td = UnityEngine.Random.Range(38, 48) / 10f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;
                            if (i_rock == 1)
                            {
                                ty += 0.5f;
                            }

                            var objRock = Instantiate(rockEdge, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(1,1,1);
                            // Targets are absolute x values. The left edge (i 0) eases to 1.8 and
                            // the right one to -1.8, over one shared td of 3.8 to 4.7 s each way,
                            // so they cross and come back forever.
                            float ttx = 1.8f;
                            if(i_rock > 0)
                            {
                                ttx *= -1;
                            }
                            objRock.transform.DOMoveX(ttx, td, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                        }

                        yield return new WaitForSeconds(2);
                    }
                }
                break;
            // Stage 78 drops one thin horizontal bar every 1.8 s at a random x. The bar is 2.0 to
            // 3.9 wide and 0.1 thick, and it falls at Brain.rockSpeed with no tween.
            case 78:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = 20;

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float ts = UnityEngine.Random.Range(20, 40) / 10f;
                        objRock.transform.localScale = new Vector3(ts, 0.1f, 0.1f);

                        yield return new WaitForSeconds(1.8f);
                    }
                }
                break;
            // Stage 79 places two obstacles at x -3 and 3, height 4. Each slides outward to plus
            // or minus 5 in 3 s, waits 1 s and slides back in 3 s, a 7 s cycle.
            case 79:
                {
                    //stage79 obs obs
                    obs_stage79_0.transform.localPosition = new Vector3(-3, 4, 0);
                    obs_stage79_1.transform.localPosition = new Vector3(3, 4, 0);
                    Sequence sequence79_0 = DOTween.Sequence();
                    sequence79_0.Append(obs_stage79_0.transform.DOMoveX(-5, 3, false));
                    sequence79_0.AppendInterval(1);
                    sequence79_0.Append(obs_stage79_0.transform.DOMoveX(-3, 3, false));
                    sequence79_0.SetLoops(-1);

                    Sequence sequence79_1 = DOTween.Sequence();
                    sequence79_1.Append(obs_stage79_1.transform.DOMoveX(5, 3, false));
                    sequence79_1.AppendInterval(1);
                    sequence79_1.Append(obs_stage79_1.transform.DOMoveX(3, 3, false));
                    sequence79_1.SetLoops(-1);

                    // Both sequences are stored so RemoveObsAllSequence can stop them. Circles of
                    // scale 0.3 to 0.9 then fall every 0.6 s.
                    listTempObsSequence.Add(sequence79_0);
                    listTempObsSequence.Add(sequence79_1);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.6f);
                    }
                }
                break;
            // Stage 80's obstacle starts at x -2.5, height 5, and eases to 2.5 and back, 1.5 s
            // each way. A centred row of six circles, 1 apart, falls every 2.5 s.
            case 80:
                {
                    //stage80 obs obs
                    obs_stage80_0.transform.localPosition = new Vector3(-2.5f, 5, 0);
                    Tweener tween80_0 = obs_stage80_0.transform.DOMoveX(2.5f, 1.5f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween80_0);
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20f;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);
                        }

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 81 runs two tweens on one obstacle together: a full turn every 2 s and a
            // side-to-side slide between -2.5 and 2.5. Both go into the list to be killed
            // together.
            case 81:
                {
                    //stage81 obs obs
                    obs_stage81_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage81_0.transform.localPosition = new Vector3(-2.5f, 5, 0);
                    Tweener tween81_0 = obs_stage81_0.transform.DOLocalRotate(new Vector3(0, 0, -180 * 2), 2f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween81_1 = obs_stage81_0.transform.DOMoveX(2.5f, 1.5f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween81_0);
                    listTempObsTweener.Add(tween81_1);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20f;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);
                        }

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 82 starts two obstacles at opposite sides, height 3.5. Each eases to the
            // other's starting x in 2 s, so they cross in the middle and return.
            case 82:
                {
                    obs_stage82_0.transform.localPosition = new Vector3(-2.5f, 3.5f, 0);
                    obs_stage82_1.transform.localPosition = new Vector3(2.5f, 3.5f, 0);
                    Tweener tween82_0 = obs_stage82_0.transform.DOMoveX(2.5f, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween82_1 = obs_stage82_1.transform.DOMoveX(-2.5f, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween82_0);
                    listTempObsTweener.Add(tween82_1);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        // A row of eight circles, 1 apart, spans x -3.5 to 3.5 and falls at speed
                        // 1.5 every 2 s.
                        int num = 8;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20f;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(1.5f);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);
                        }

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 83 uses the same crossing obstacles as stage 82, but the second sits higher,
            // at y 7. The falling row is eight coins at Brain.rockSpeed.
            case 83:
                {
                    obs_stage83_0.transform.localPosition = new Vector3(-2.5f, 3.5f, 0);
                    obs_stage83_1.transform.localPosition = new Vector3(2.5f, 7f, 0);
                    Tweener tween83_0 = obs_stage83_0.transform.DOMoveX(2.5f, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween83_1 = obs_stage83_1.transform.DOMoveX(-2.5f, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween83_0);
                    listTempObsTweener.Add(tween83_1);
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 8;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20f;

                            var objRock = Instantiate(rockCoin, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tmpScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tmpScale, tmpScale, tmpScale);
                        }

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 84 keeps the crossing pair of stage 83. Instead of rows it drops one large
            // square (1.0 to 2.4) every 2 s at speed 1.
            case 84:
                {
                    obs_stage84_0.transform.localPosition = new Vector3(-2.5f, 3.5f, 0);
                    obs_stage84_1.transform.localPosition = new Vector3(2.5f, 7f, 0);
                    Tweener tween84_0 = obs_stage84_0.transform.DOMoveX(2.5f, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween84_1 = obs_stage84_1.transform.DOMoveX(-2.5f, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween84_0);
                    listTempObsTweener.Add(tween84_1);
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(10, 25) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 85 moves two obstacles in depth rather than across. One eases from z 0 to 3
            // while the other goes from 3 to 0, so they trade places every 2 s.
            case 85:
                {
                    obs_stage85_0.transform.localPosition = new Vector3(-2, 3.5f, 0);
                    obs_stage85_1.transform.localPosition = new Vector3(2, 3.5f, 3);
                    Tweener tween85_0 = obs_stage85_0.transform.DOLocalMoveZ(3, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween85_1 = obs_stage85_1.transform.DOLocalMoveZ(0, 2f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween85_0);
                    listTempObsTweener.Add(tween85_1);
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();

                        // Six circles, 1.5 apart, each with its own random start height, fall
                        // every 3 s.
                        int num = 6;
                        float gapRock = 1.5f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(3f);
                    }
                }
                break;
            // Stage 86's obstacle sweeps between -2.5 and 2.5 once a second. Below it a column of
            // small crosses falls every 0.4 s.
            case 86:
                {
                    obs_stage86_0.transform.localPosition = new Vector3(-2.5f, 3.5f, 0f);
                    Tweener tween86_0 = obs_stage86_0.transform.DOMoveX(2.5f, 1, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween86_0);
                    int count = 0;
                    float tx = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        // Unlike stage 47, tx is not reset. The column stays at one x and jumps to
                        // a new x of -1.3 to 1.2 on every fifth wave (count 4, 9, and so on).
                        if (count % 5 == 4)
                        {
                            tx = UnityEngine.Random.Range(-13, 13) / 10f;
                        }

                        // Start height grows 2 per wave, so the stream spawns further up as the
                        // stage goes on.
                        float ty = 20 + count * 2;
                        var objRock = Instantiate(rockCross, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0f);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        objRock.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                        count += 1;

                        yield return new WaitForSeconds(0.4f);
                    }
                }
                break;
            // Stage 87's obstacle eases between x 2 and -2, 2 s each way. Circles weave through on
            // a sine of amplitude 1 every 0.3 s.
            case 87:
                {
                    obs_stage87_0.transform.localPosition = new Vector3(2f, 3.5f, 0f);
                    Tweener tween87_0 = obs_stage87_0.transform.DOMoveX(-2f, 2, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween87_0);
                    int count = 0;
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = 1;
                        // x follows sin(count / 2), as in stage 37 but with half the amplitude.
                        // The start height grows only 0.5 per wave here.
                        tx = tx * Mathf.Sin(count / 2f);
                        float ty = 20 + count * 0.5f;

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0f);
                        objRock.SetDropSpeed(1.5f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        count += 1;

                        yield return new WaitForSeconds(0.3f);
                    }
                }
                break;
            // Stage 88's obstacle sits low at height 1 and depth 2, and eases between x -2 and 2.
            // Six circles, 1.5 apart, fall every 3 s.
            case 88:
                {
                    obs_stage88_0.transform.localPosition = new Vector3(-2f, 1, 2);
                    Tweener tween88_0 = obs_stage88_0.transform.DOMoveX(2, 2, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween88_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        float gapRock = 1.5f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(3f);
                    }
                }
                break;
            // Stage 89 uses the same row of six circles as stage 88, but every 0.5 s, so the
            // screen fills densely. The obstacle sweeps from 2 to -2 at height 3.5.
            case 89:
                {
                    obs_stage89_0.transform.localPosition = new Vector3(2f, 3.5f, 0f);
                    Tweener tween89_0 = obs_stage89_0.transform.DOMoveX(-2, 2, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween89_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 6;
                        float gapRock = 1.5f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(0.5f);
                    }
                }
                break;
            // Stage 90's obstacle sweeps between -2 and 2 at height 5 and depth 2. A row of eight
            // circles, 1 apart, falls every 3 s.
            case 90:
                {
                    obs_stage90_0.transform.localPosition = new Vector3(-2f, 5, 2);
                    Tweener tween90_0 = obs_stage90_0.transform.DOMoveX(2, 2, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween90_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 8;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(3f);
                    }
                }
                break;
            // Stage 91's obstacle eases between x 1.5 and -1.5 at height 6. Four circles at -1.5,
            // -0.5, 0.5 and 1.5 fall every 1.5 s.
            case 91:
                {
                    obs_stage91_0.transform.localPosition = new Vector3(1.5f, 6, 0);
                    Tweener tween91_0 = obs_stage91_0.transform.DOMoveX(-1.5f, 2, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween91_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 4;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(1.5f);
                    }
                }
                break;
            // Stage 92 turns two obstacles a full turn in opposite directions. Each turn eases in
            // and out over 3 s, then Yoyo plays it back.
            case 92:
                {
                    //stage92 obs obs
                    obs_stage92_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage92_1.transform.localEulerAngles = new Vector3(0, 0, 0);
                    Tweener tween92_0 = obs_stage92_0.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween92_1 = obs_stage92_1.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween92_0);
                    listTempObsTweener.Add(tween92_1);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        // Six squares, 1.5 apart and each at its own random height, fall every 2.5
                        // s.
                        int num = 6;
                        float gapRock = 1.5f;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                            var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
            // Stage 93 grows one obstacle from nothing. The position is set in world space with
            // its existing z kept, and the scale starts at zero.
            case 93:
                {
                    obs_stage93_0.transform.position = new Vector3(0, 3, obs_stage93_0.transform.position.z);
                    obs_stage93_0.transform.localScale = new Vector3(0, 0, 0);
                    float ts = 6.5f;
                    // The two tweens share the 4 s duration and ease, so they stay in step. As the
                    // obstacle grows to 6.5 it slides to x -3.25, half its full size, and both
                    // reverse together.
                    Tweener tween93_0 = obs_stage93_0.transform.DOScale(ts, 4).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween93_1 = obs_stage93_0.transform.DOMoveX(-ts / 2, 4, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween93_0);
                    listTempObsTweener.Add(tween93_1);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20f;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(0.9f);
                    }
                }
                break;
            // Stage 94's obstacle shifts gently between x -0.5 and 0.5 over 2.5 s. Pairs of
            // circles at exactly -0.5 and 0.5 fall every 1.2 s, lined up with its two end
            // positions.
            case 94:
                {
                    obs_stage94_0.transform.localPosition = new Vector3(-0.5f, 1f, 0);
                    Tweener tween94_0 = obs_stage94_0.transform.DOMoveX(0.5f, 2.5f, false).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween94_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 1;
                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2);
                            float ty = 20f;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            float tScale = 0.5f;
                            objRock.transform.localScale = new Vector3(tScale, tScale, tScale);
                        }

                        yield return new WaitForSeconds(1.2f);
                    }
                }
                break;
            // Stage 95 swings five obstacles, each a full turn and back over 3 s, with directions
            // alternating from one to the next. All five tweens are stored for later killing.
            case 95:
                {
                    //stage95 obs obs
                    obs_stage95_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage95_1.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage95_2.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage95_3.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage95_4.transform.localEulerAngles = new Vector3(0, 0, 0);
                    Tweener tween95_0 = obs_stage95_0.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween95_1 = obs_stage95_1.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween95_2 = obs_stage95_2.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween95_3 = obs_stage95_3.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    Tweener tween95_4 = obs_stage95_4.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween95_0);
                    listTempObsTweener.Add(tween95_1);
                    listTempObsTweener.Add(tween95_2);
                    listTempObsTweener.Add(tween95_3);
                    listTempObsTweener.Add(tween95_4);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var rock = rockSquare;
                        // Random.Range(0, 99) > 50 holds for 51 to 98, 48 values out of 99, so a
                        // little under half the drops are circles instead of squares. All fall at
                        // speed 1.2.
                        if (UnityEngine.Random.Range(0, 99) > 50)
                        {
                            rock = rockCircle;
                        }
                        var objRock = Instantiate(rock, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(1.2f);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.5f);
                    }
                }
                break;
            // Stage 96 spins ten obstacles steadily with a linear ease, one turn every 3 s, in
            // alternating directions. Unlike stage 95 there is no Yoyo, so they never reverse.
            case 96:
                {
                    //stage96 obs obs
                    obs_stage96_0.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_1.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_2.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_3.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_4.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_5.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_6.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_7.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_8.transform.localEulerAngles = new Vector3(0, 0, 0);
                    obs_stage96_9.transform.localEulerAngles = new Vector3(0, 0, 0);
                    Tweener tween96_0 = obs_stage96_0.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_1 = obs_stage96_1.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_2 = obs_stage96_2.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_3 = obs_stage96_3.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_4 = obs_stage96_4.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_5 = obs_stage96_5.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_6 = obs_stage96_6.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_7 = obs_stage96_7.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_8 = obs_stage96_8.transform.DOLocalRotate(new Vector3(0, 0, 360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
                    Tweener tween96_9 = obs_stage96_9.transform.DOLocalRotate(new Vector3(0, 0, -360), 3, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);

                    listTempObsTweener.Add(tween96_0);
                    listTempObsTweener.Add(tween96_1);
                    listTempObsTweener.Add(tween96_2);
                    listTempObsTweener.Add(tween96_3);
                    listTempObsTweener.Add(tween96_4);
                    listTempObsTweener.Add(tween96_5);
                    listTempObsTweener.Add(tween96_6);
                    listTempObsTweener.Add(tween96_7);
                    listTempObsTweener.Add(tween96_8);
                    listTempObsTweener.Add(tween96_9);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = UnityEngine.Random.Range(3, 10) / 10f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.5f);
                    }
                }
                break;
            // Stage 97 tilts one obstacle to 15 degrees and swings it to -15 and back, 3 s each
            // way. Circles fall every 0.5 s from exactly x 0, onto the tilting surface.
            case 97:
                {
                    obs_stage97_0.transform.localEulerAngles = new Vector3(0,0,15);
                    Tweener tween97_0 = obs_stage97_0.transform.DOLocalRotate(new Vector3(0, 0, -15), 3, RotateMode.FastBeyond360).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo);
                    listTempObsTweener.Add(tween97_0);

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();

                        float ty = 20;

                        var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(0, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                        float tScale = 0.5f;
                        objRock.transform.localScale = new Vector3(tScale, tScale, tScale);

                        yield return new WaitForSeconds(0.5f);
                    }
                }
                break;
            case 98:
                {
                    int count = 0;
                    int addTutorial = 0;
                    // In the tutorial, all random start heights are raised by 15, so rocks arrive
                    // later and the player has more time.
                    if (gameScene.isPossibleTutorial)
                    {
                        addTutorial = 15;
                    }

                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY + addTutorial, Brain.rockStartMaxY + addTutorial);

                        // The first three rocks ignore the random spot. They fall from x 0 at
                        // height 17, below the raised tutorial band, so they arrive first and at a
                        // known place.
                        if (count < 3)
                        {
                            tx = 0;
                            ty = 17;
                        }

                        var objRock = Instantiate(rockSquare, gameScene.gameMain.currentContainerRocks.transform);
                        objRock.transform.position = new Vector3(tx, ty, 0);
                        objRock.SetDropSpeed(Brain.rockSpeed);
                        objRock.SetColorRock(colorsRock[5], colorsRock[6]);

                        count += 1;

                        yield return new WaitForSeconds(2f);
                    }
                }
                break;
            // Stage 99 drops a pair of circles (scale 0.7), 3.5 apart and at the same height,
            // every 2.5 s. addX shifts the pair anywhere from -2.0 to 1.9.
            case 99:
                {
                    while (gameScene.gameMain.isPossibleAddRock)
                    {
                        AddGem();
                        int num = 2;
                        float gapRock = 3.5f;
                        float addX = UnityEngine.Random.Range(-20, 20) / 10f;
                        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

                        for (int i_rock = 0; i_rock < num; i_rock++)
                        {
                            float tx = (i_rock * gapRock) - ((num - 1) * gapRock / 2) + addX;

                            var objRock = Instantiate(rockCircle, gameScene.gameMain.currentContainerRocks.transform);
                            objRock.transform.position = new Vector3(tx, ty, 0);
                            objRock.SetDropSpeed(Brain.rockSpeed);
                            objRock.SetColorRock(colorsRock[5], colorsRock[6]);
                            objRock.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

                        }

                        yield return new WaitForSeconds(2.5f);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Called at the start of most waves: while no gem has come in this level, drops one with a
    /// chance of Brain.percentGem percent. It is named "gem" after Awake has named it "rock", so
    /// the player can tell it from the pieces.
    /// </summary>
    private void AddGem()
    {
        // Random.Range(0, 100) returns 0 to 99, and the gem comes only when the roll is below
        // Brain.percentGem. A value of 5 gives about one call in twenty, 0 never drops a gem, and
        // 100 or more drops one on the first call.
        if (isComeGem || UnityEngine.Random.Range(0, 100) >= Brain.percentGem)
        {
            return;
        }
        float tx = UnityEngine.Random.Range(-30, 30) / 10f;
        float ty = UnityEngine.Random.Range(Brain.rockStartMinY, Brain.rockStartMaxY);

        // The gem follows the same spawn rules as ordinary rocks: x -3.0 to 2.9, a random start
        // height, Brain.rockSpeed and the same container. It gets no SetColorRock call, so it
        // keeps the prefab's look.
        var objGem = Instantiate(gem, gameScene.gameMain.currentContainerRocks.transform);
        objGem.transform.position = new Vector3(tx, ty, 0);
        objGem.SetDropSpeed(Brain.rockSpeed);
        objGem.name = "gem";
        isComeGem = true;
    }

    /// <summary>
    /// Kills each obstacle tween the previous stage stored, then clears the list so the next stage
    /// adds to an empty list. The list must already exist, which Start ensures.
    /// </summary>
    public void RemoveObsAllTweener()
    {
        foreach (var i_tween in listTempObsTweener)
        {
            i_tween.Kill();
        }
        listTempObsTweener.Clear();
    }

    /// <summary>
    /// Same as RemoveObsAllTweener, but for the looping obstacle sequences. Killing a sequence also
    /// ends the tweens that were appended inside it.
    /// </summary>
    public void RemoveObsAllSequence()
    {
        foreach (var i_sequence in listTempObsSequence)
        {
            i_sequence.Kill();
        }
        listTempObsSequence.Clear();
    }

    /// <summary>
    /// The string form of StopCoroutine stops coroutines started with the string form, which is how
    /// StartAddRock starts AddRock. This method leaves obstacle tweens, rock tweens and isComeGem
    /// as they are.
    /// </summary>
    public void StopAddRock()
    {
        StopCoroutine("AddRock");
    }
    /// <summary>
    /// The old obstacle tweens are killed before the new coroutine starts, because the new stage's
    /// case adds its own tweens to the same lists right away. This method does not stop an AddRock
    /// that is already running, so two calls without StopAddRock leave two spawners.
    /// </summary>
    public void StartAddRock(int numStage)
    {
        RemoveObsAllTweener();
        RemoveObsAllSequence();
        StartCoroutine("AddRock",numStage); //배경색에 맞춰서 rock 만들기
    }

    // Start is called before the first frame update
    void Start()
    {
        // The scene must contain an object named GameSceneObject with a GameScene component.
        // Without it, every later use of gameScene fails.
        gameScene = GameObject.Find("GameSceneObject").GetComponent<GameScene>();
        // Both lists are created here, not where they are declared. StartAddRock clears and
        // refills them, so it must not run before Start.
        listTempObsTweener = new List<Tweener>();
        listTempObsSequence = new List<Sequence>();
    }
}
