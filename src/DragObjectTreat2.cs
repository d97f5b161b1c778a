/*
 * Drags the second treat by mouse and, while it overlaps a pug, helper1 or helper2 collider, feeds
 * once a second through a repeating tick. The first three ticks each add hearts, sound, a random
 * heart-percentage gain and an eating face on every touched target; Update then sees the third
 * tick and starts WaitAndPrint, which shows happy for a second before hiding the treat, restoring
 * faces and cancelling the tick. State is shared through timer, treatFrame, invokeonce and the fed
 * flags, and the saved heartpercent key is the same one the first treat uses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DragObjectTreat2 : MonoBehaviour

{
    /// <summary>
    /// The fed flags stay set from first contact until WaitAndPrint clears them, even if the treat
    /// leaves the target.
    /// </summary>
    bool isMouseDrag, pugbool, helper1bool, helper2bool;

    Vector3 screenPosition, offset;
    GameObject target;
    public Camera mycamera;
    /// <summary>
    /// 0 when idle, 1 to 3 during feeding, and -1 once Update has handed off to WaitAndPrint.
    /// </summary>
    public int timer;
    public int CountPercent;
    /// <summary>
    /// Guards commonTriggervalues so only one repeating tick exists per feeding.
    /// </summary>
    public bool invokeonce;
    public UILabel percent;
    public UI2DSprite pugoutline, helper1outline, helper2pugoutline, pugoutlineRoom2;
    public GameObject hearts;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    public Animator myani;
    GameManager gm;
    /// <summary>
    /// Frame number appended to the treat_2_ sprite name, increased by each tick.
    /// </summary>
    int treatFrame = 1;
    void Start()
    {
        timer = 0;        
        // The GameManager's room1 and room2 objects tell handtimer which pug face to update.
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
    }
    /// <summary>
    /// Scheduled by commonTriggervalues to run every second after a one-second delay, and it
    /// continues until WaitAndPrint calls CancelInvoke.
    /// </summary>
    void handtimer()
    {
        timer += 1;
        // Advances the treat frame that commonTriggervalues shows as "treat_2_" + treatFrame.
        treatFrame++;
        // The limit is checked before adding and the sum is capped: integer Random.Range(10, 25)
        // gives 10 to 24, and 99 + 24 stores 100.
        if (PlayerPrefs.GetInt("heartpercent") < 100)
        {
            CountPercent = Mathf.Min(PlayerPrefs.GetInt("heartpercent") + Random.Range(10, 25), 100);
            percent.text = CountPercent.ToString() + " %";
            PlayerPrefs.SetInt("heartpercent", CountPercent);
        }

        // Hearts, the first clip and the animator belong to ticks 1 to 3 only; a tick that lands
        // while timer is -1 gives 0 and switches the animator off.
        if (timer == 1)
        {
            Instantiate(hearts,
            new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0.0f), Quaternion.identity);
            audio.PlayOneShot(gameAudios[0]);
            myani.enabled = true;
        }
        else if (timer == 2)
        {
            Instantiate(hearts,
            new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0.0f), Quaternion.identity);
            audio.PlayOneShot(gameAudios[0]);
            myani.enabled = true;
        }
        else if (timer == 3)
        {
            Instantiate(hearts,
            new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0.0f), Quaternion.identity);
            audio.PlayOneShot(gameAudios[0]);
            myani.enabled = true;
        }
        else
        {
            myani.enabled = false;
        }
        // Tick 1 shows eating_1, tick 2 eating_2 and tick 3 normal, for each target the treat has
        // touched; each pug face changes only when its room is active.
        if (pugbool == true)
        {
            if (gm.room1.activeSelf)
            {
                if (timer == 1)
                {
                    pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
                }
                else if (timer == 2)
                {
                    pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
                }
                else if (timer == 3)
                {
                    pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
            }
            if (gm.room2.activeSelf)
            {
                if (timer == 1)
                {
                    pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
                }
                else if (timer == 2)
                {
                    pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
                }
                else if (timer == 3)
                {
                    pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
            }
        }
        if (helper1bool == true)
        {
            if (timer == 1)
            {
                helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
            }
            else if (timer == 2)
            {
                helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
            }
            else if (timer == 3)
            {
                helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
        }
        if (helper2bool == true)
        {
            if (timer == 1)
            {
                helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
            }
            else if (timer == 2)
            {
                helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
            }
            else if (timer == 3)
            {
                helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
        }
    }
    /// <summary>
    /// Returns the object whose collider the camera ray through the cursor hits first, or null; the
    /// cast has no distance limit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }
    void Update()
    {
        // Moving timer to -1 after the third tick means the coroutine starts once, not on every
        // frame until it resets timer.
        if (timer >= 3)
        {
            timer = -1;
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
            StartCoroutine(WaitAndPrint(1.0f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target = ReturnClickedObject(out hitInfo);
            // A press starts a drag only on an object named treat2; that object stays in target
            // and is what the drag moves.
            if (target != null && target.name == "treat2" && target.name != "pug" && target.name != "PUG" && target.name != "heplerpug1" && target.name != "helperpug1child" && target.name != "heplerpug2" && target.name != "heplerpug2child")
            {
                isMouseDrag = true;
                //Convert world position to screen position.
                screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                // offset is the gap between the treat and the cursor's world point at the treat's
                // depth, so dragging keeps the grab point fixed under the cursor.
                offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
            }
        }
        // Any release ends the drag.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
        }
        if (isMouseDrag)
        {
            //track mouse position.
            var currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //convert screen position to world position with offset changes.
            var currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            //It will update target gameobject's current postion.
            target.transform.position = currentPosition;
        }
    }
    /// <summary>
    /// Shows happy for waitTime seconds, then resets the treat to frame 1 at its local origin,
    /// hides it, restores the pug's faces and any fed helper's face and stops the tick.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime)
    {
        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        yield return new WaitForSeconds(waitTime);
        // Putting timer back to 0 lets a later feeding reach the threshold in Update again.
        timer = 0;
        treatFrame = 1;
        gameObject.transform.GetComponent<UISprite>().spriteName = "treat_2_1";
        this.gameObject.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        // The inactive treat receives no trigger calls; the remaining lines run because there is
        // no later yield.
        this.gameObject.SetActive(false);

        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        if (pugbool == true)
        {
            pugbool = false;
        }
        if (helper1bool == true)
        {
            helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper1bool = false;
        }
        if (helper2bool == true)
        {
            helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper2bool = false;
        }

        // Stopping the tick and clearing invokeonce lets the next contact begin a new feeding.
        CancelInvoke("handtimer");
        myani.enabled = false;
        invokeonce = false;

    }
    /// <summary>
    /// Runs every physics step while colliders overlap; more than one target may be flagged if the
    /// treat touches several.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (other.tag == "pug")
        {
            commonTriggervalues();
            pugbool = true;
        }
        if (other.tag == "helper1")
        {
            commonTriggervalues();
            helper1bool = true;
        }
        if (other.tag == "helper2")
        {
            commonTriggervalues();
            helper2bool = true;
        }
    }
    /// <summary>
    /// Only the first call of a feeding schedules handtimer; each call sets the sprite from
    /// treatFrame, for example treat_2_3 after two ticks.
    /// </summary>
    void commonTriggervalues()
    {
        if (invokeonce == false)
        {
            InvokeRepeating("handtimer", 1, 1f);
            invokeonce = true;
        }
        gameObject.transform.GetComponent<UISprite>().spriteName = "treat_2_" + treatFrame;
    }
}
