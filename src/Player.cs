/*
 * Moves a cube back and forth along the x axis on an endless DOTween sequence, scoring at each end
 * and drawing a short motion trail with a line renderer. Collisions with rocks decide the outcome:
 * gems are collected, rocks named "fever" are ignored, and anything else ends the game, stops the
 * loop and replaces the cube with an explosion. StopOrRestartPlayer slows the sweep almost to a
 * halt, with a ripple effect, and later resumes it. GoFever switches a faster fever mode on and
 * off, and fever ends after a set number of completed legs. Start must run first, because it
 * builds the sequence and caches the references these calls use.
 */
using UnityEngine;
using DG.Tweening;

public class Player : MonoBehaviour {
    public GameObject explosion;
    public GameObject effectBottom0;
    public GameObject effectBottom1;
    public GameObject fly;
    GameScene gameScene;
    GameMain gameMain;
    private Sequence mySequence;
    private float tLeft;
    private float tRight;
    private int leftOrRight;
    private float width = 0.5f;
    private float height = 0.5f;
    private float depth = 0.5f;
    /// <summary>
    /// Half the width of the sweep. Start subtracts the cube width from it, so the legs end at
    /// -2.56 and 2.56.
    /// </summary>
    private float widthMove = 3.06f;
    private GameObject explosionObj;
    private Vector3 lastPos;
    private LineRenderer lineTrack;
    private MeshRenderer rendererEffectBottom0;
    private MeshRenderer rendererEffectBottom1;
    private Sequence seqBottom0;
    private Sequence seqBottom1;
    public bool isFever = false;
    public int countFever = 0;
    BoxCollider boxCollider;
    private bool isFirstTutorial;

    /// <summary>
    /// "in" speeds the loop up to 2.5x over 0.2 s and strengthens gravity, and "out" undoes both.
    /// Any other string does nothing.
    /// </summary>
    public void GoFever(string state) {
        if(state == "in") {
            this.isFever = true;
            mySequence.DOTimeScale(2.5f, 0.2f);
            Physics.gravity = new Vector3(0, -30, 0);
            gameScene.SetCamera("gameOver");
            gameMain.SetFever("play");
            gameMain.EffectAir();
            gameMain.EffectBgFever();
            SetColorPlayer("fever");
        }
        else if(state == "out") {
            this.isFever = false;
            this.countFever = 0;
            // Tweens the scale uniformly back to width (0.5) over 3 seconds.
            this.gameObject.transform.DOScale(this.width, 3f);
            mySequence.DOTimeScale(1f, 2f);
            Physics.gravity = new Vector3(0, -9.8f, 0);
            gameScene.SetCamera("out");
            gameMain.SetFever("stop");
            SetColorPlayer("basic");
        }
        
    }

    private void SetColorPlayer(string state) {
        Renderer rend = GetComponent<Renderer>();
        // Reading rend.material gives this renderer its own material instance, so the color change
        // affects only this player.
        Material mat = rend.material;

        if(state == "fever") {
            mat.color = new Color(1f, 0.9882353f, 0f, 1f);
            mat.SetColor("_EmissionColor", new Color(1f, 0f, 0f, 1f));
        }
        else {
            mat.color = new Color(1f, 1f, 1f, 1f);
            mat.SetColor("_EmissionColor", new Color(0.4862745f, 0.78039217f, 0.9843137f, 1f));
        }
    }

    /// <summary>
    /// Hides the mesh and disables the collider, so the dead player causes no further collisions.
    /// </summary>
    private void DoExplosion() {
        MeshRenderer mr = this.GetComponent<MeshRenderer>();
        mr.enabled = false;
        BoxCollider bc = this.GetComponent<BoxCollider>();
        bc.enabled = false;

        explosionObj = Instantiate(explosion, this.gameObject.transform);
        GameObject cubeCenter = explosionObj.transform.Find("CubeCenter").gameObject;
        Sequence seq = DOTween.Sequence();
        // Flashes the explosion's center cube up to scale 2 in 0.05 s, then hides it at once.
        seq.Append(cubeCenter.transform.DOScale(2.0f, 0.05f));
        seq.Append(cubeCenter.transform.DOScale(0, 0));
        // The ripple sequences are killed before their objects are destroyed, so they never tween
        // destroyed materials.
        seqBottom0.Kill();
        seqBottom1.Kill();
        Destroy(effectBottom0);
        Destroy(effectBottom1);
        Destroy(lineTrack);
    }

    /// <summary>
    /// The loop calls this with -1 on reaching the left end and 1 on the right. In fever, each
    /// arrival counts. With Brain.countFever at 10, fever ends after 10 legs, which is 5 round
    /// trips.
    /// </summary>
    private void AddScore(int leftRight) {
        this.leftOrRight = leftRight;
        gameMain.DisplayCountScore(leftOrRight);

        if(this.isFever) {
            this.countFever++;
            if(this.countFever >= Brain.countFever) {
                this.GoFever("out");
            }
        }

        //튜토리얼 테스트
        if(gameMain.isStartFirst && gameScene.isPossibleTutorial && isFirstTutorial && leftRight == 1) {
            isFirstTutorial = false;
            gameScene.StartTutorial();
        }

    }

    public void StopOrRestartPlayer(string str) {
        // Ignored during fever, so fever speed can't be slowed.
        if(str == "stop" && !isFever) {
            mySequence.DOTimeScale(0.05f, 0.2f);

            //효과
            seqBottom0.Kill();
            // Killing and rebuilding both sequences lets a repeated stop restart the ripple from
            // the beginning.
            seqBottom1.Kill();
            seqBottom0 = DOTween.Sequence();
            seqBottom1 = DOTween.Sequence();

            Color32 effectColor0 = rendererEffectBottom0.material.GetColor("_Color");
            effectColor0.a = 100;
            rendererEffectBottom0.material.SetColor("_Color", effectColor0);

            Color32 effectColor1 = rendererEffectBottom1.material.GetColor("_Color");
            effectColor1.a = 100;
            rendererEffectBottom1.material.SetColor("_Color", effectColor1);

            effectBottom0.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            effectBottom1.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);

            seqBottom0.Append(rendererEffectBottom0.material.DOFade(1f, 0));
            seqBottom0.Append(rendererEffectBottom0.material.DOFade(0f,0.8f));
            seqBottom0.Join(effectBottom0.transform.DOScale(new Vector3(3, 3, 0), 0.5f));

            // The second ring starts 0.15 s after the first and fades faster (0.6 s against 0.8
            // s). Both grow to scale 3 over 0.5 s.
            seqBottom1.AppendInterval(0.15f);
            seqBottom1.Append(rendererEffectBottom1.material.DOFade(1f, 0));
            seqBottom1.Append(rendererEffectBottom1.material.DOFade(0f, 0.6f));
            seqBottom1.Join(effectBottom1.transform.DOScale(new Vector3(3, 3, 0), 0.5f));
            ////효과 END

            gameScene.PlaySound(1);
            gameScene.PlayTaptic(2);
        }else if(str == "restart" && !isFever) {
            mySequence.DOTimeScale(1f, 0.2f);
        }
    }

    private void OnCollisionEnter(Collision collision) {

        // Expects every object the player hits to carry a Rock component. The branches below test
        // the GameObject's name.
        Rock rock = collision.gameObject.GetComponent<Rock>();

        if(rock.name == "gem") {
            //보석 획득
            Debug.Log("보석 획득");
            gameMain.AddGem();
            rock.Die();
            // Returns so that collecting a gem never reaches the game-over steps.
            return;
        }
        else if(rock.name == "fever") {
            return;
        }

        // Order matters: report game over, kill the loop, then hide the cube and explode.
        gameMain.GameOver();
        StartMovePlayer("stop");
        DoExplosion();
    }

    /// <summary>
    /// 플레이어 움직임 START or STOP
    /// </summary>
    private void StartMovePlayer(string str) {
        // Start places the cube at tRight, so the first leg runs left. Each leg lasts
        // Brain.playerSpeed seconds at a linear pace, and SetLoops(-1) repeats it forever.
        if(str == "start") {
            this.mySequence = DOTween.Sequence();
            this.mySequence.Append(
                transform.DOMoveX(tLeft, Brain.playerSpeed).SetEase(Ease.Linear)
            ).AppendCallback(() => AddScore(-1))
            .Append(
                transform.DOMoveX(tRight, Brain.playerSpeed).SetEase(Ease.Linear)
            ).AppendCallback(() => AddScore(1))
            .SetLoops(-1);

        }
        else if(str == "stop") {
            mySequence.Kill();
        }
    }

    // Use this for initialization
    void Start() {
        boxCollider = this.gameObject.GetComponent<BoxCollider>();
        this.lineTrack = this.gameObject.GetComponent<LineRenderer>();
        this.rendererEffectBottom0 = this.effectBottom0.GetComponent<MeshRenderer>();
        this.rendererEffectBottom1 = this.effectBottom1.GetComponent<MeshRenderer>();
        gameScene = GameObject.Find("GameSceneObject").GetComponent<GameScene>();
        gameMain = gameScene.gameMain;
        transform.localScale = new Vector3(width, height, depth);
        // For example, -3.06 + 0.5 = -2.56 on the left and 3.06 - 0.5 = 2.56 on the right.
        tLeft = (-widthMove) + width;
        tRight = widthMove - width;
        float yPos = -Brain.Pixel2Unit(Brain.startYPlayer);
        transform.position = new Vector3(this.tRight, yPos, 0);
        this.isFever = false;
        this.countFever = 0;
        this.isFirstTutorial = true;

        StartMovePlayer("start");
    }

    // Update is called once per frame
    void Update() {
        // Last position minus current position, so the trail points opposite to the motion.
        float subX = this.lastPos.x - this.transform.position.x;
        float moveSpeed = 0.06f;

        // Clamps the value so that adding moveSpeed below tops out at 0.2. For example, 0.3
        // becomes 0.14 and then 0.2, which gives a line x of 4.4.
        if(subX >= 0.2f) {
            subX = 0.2f - moveSpeed;
        }
        if(subX <= -0.2f) {
            subX = -0.2f + moveSpeed;
        }

        if(subX < 0) {
            moveSpeed = moveSpeed * -1;
        }
        // Pushes the value 0.06 further out, away from zero, so a still cube still shows a short
        // trail: 0 becomes 0.06, or 1.32 after scaling.
        subX = subX + moveSpeed;

        Vector3 linePos = new Vector3(subX * 22, 0, 0.5f);
        // After DoExplosion destroys lineTrack, this test fails and the trail stops updating.
        if(lineTrack) this.lineTrack.SetPosition(1, linePos);
        lastPos = this.transform.position;
    }
}
