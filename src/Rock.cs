/*
 * Runs a falling block that relies on physics. Rigidbody drag sets its fall speed, and the trigger
 * boxes it passes through drive its effects. Entering "HideBox" while named "rock" enables scoring
 * in GameMain and deactivates that box. Entering "KillBox" destroys the block. Awake names every
 * instance "rock", and Player's collision handling reads that name.
 */
using UnityEngine;
using DG.Tweening;

public class Rock : MonoBehaviour {
    public bool isReturnOrgScale;

    public void SetDropSpeed(float value) {
        Rigidbody rb = this.GetComponent<Rigidbody>();
        // Higher drag gives a slower fall under gravity.
        rb.drag = value;
    }

    public void SetColorRock(Color top, Color side) {
        // Includes this object's own renderer. Each renderer gets its own material copy.
        var rends = this.GetComponentsInChildren<Renderer>();
        foreach(var rend in rends) {
            Material mat = rend.material;
            mat.color = top;
            mat.SetColor("_EmissionColor", side);
        }
        
    }

    private void OnTriggerExit(Collider other) {
        // Tweens back to 0.5 only when isReturnOrgScale is set. Awake sets it to false.
        if(other.gameObject.name == "HideBox" && this.isReturnOrgScale) {
            this.gameObject.transform.DOScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f);
        }
    }

    private void OnTriggerEnter(Collider other) {
        if(other.gameObject.name == "HideBox" && this.gameObject.name == "rock") {
            //점수 적립 canvas를 변화시킨다.
            GameObject gmObj = GameObject.Find("GameMainObject");
            GameMain gm = gmObj.GetComponent<GameMain>();
            gm.isPossibleAddScore = true;
            other.gameObject.SetActive(false);

        }
        else if(other.gameObject.name == "KillBox") {
            Die();
        }
    }

    public void Die() {
        // Kills any transform tweens first, so none keep targeting the destroyed object.
        this.gameObject.transform.DOKill();
        Destroy(gameObject);
    }
    // Use this for initialization
    void Awake() {
        this.isReturnOrgScale = false;
        this.gameObject.name = "rock";
    }

    // Update is called once per frame
    void Update() {

    }
}
