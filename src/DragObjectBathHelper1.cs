/*
 * Runs the bath for a helper pug in the same way as the room bath. Dragging the object named
 * "Bath" onto a collider tagged "helper1" starts handtimer and Commontimer once per second. Update
 * starts WaitAndPrint when either counter reaches 10. Each handtimer tick plays a sound and raises
 * progress by 10. On even ticks it also adds happiness to the shared "heartpercent" value and
 * advances the sponge and dirt overlay. WaitAndPrint hides gm.helper1Bath after one second and
 * resets sprites, counters and flags. There are no bubbles and only one dirt overlay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DragObjectBathHelper1 : MonoBehaviour
{
    private bool isMouseDrag;
    private Vector3 screenPosition;
    private Vector3 offset;
    private GameObject target;
    public Camera mycamera;
    /// <summary>
    /// timer counts handtimer ticks and commontimer counts seconds since the first overlap. The
    /// bath closes when either one reaches 10.
    /// </summary>
    public int timer;
    public int commontimer;
    public int CountPercent;
    public int CountPercent1;
    /// <summary>
    /// invokeonce marks handtimer as running. invokeonceAgain stays true from the first overlap
    /// until WaitAndPrint, so Commontimer starts once per bath.
    /// </summary>
    public bool invokeonce;
    public bool invokeonceAgain;
    public UILabel percent;
    public UILabel percent1;
    /// <summary>
    /// Dirt overlay on the helper pug. pugoutline1 is the pug's face.
    /// </summary>
    public UI2DSprite pugoutline;
    public UI2DSprite pugoutline1;
    public UISprite bathingSprite;
    public UISprite scrub;
    private GameManager gm;
    public GameObject firstTime;
    public Animator myani;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    void Start()
    {
        timer = 0;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        if (PlayerPrefs.GetInt("firstbath") == 0)
        {
            firstTime.SetActive(true);
            PlayerPrefs.SetInt("firstbath", 1);
        }
    }
    public void BathpopUpClose()
    {
        firstTime.SetActive(false);
    }
    /// <summary>
    /// Called every second while scrubbing. The splash sound plays on every tick, and twice on even
    /// ticks. Ticks 2, 4, 6 and 8 advance the sponge and dirt art and add happiness. Tick 10 clears
    /// the helper's bath flags, and Update then closes the bath.
    /// </summary>
    void handtimer()
    {
        timer++;
        CountPercent1 = CountPercent1 + 10;
        // A tick during the closing wait can push the value past 100. The label then stays at its
        // last value up to 100.
        if (CountPercent1 <= 100)
        {
            percent1.text = CountPercent1.ToString() + " %";
        }
        audio.PlayOneShot(gameAudios[0]);
        if (timer % 2 == 0 && timer != 0)
        {
            if (PlayerPrefs.GetInt("heartpercent") < 100)
            {
                // Adds 4 to 7 points to the happiness value shared with the pug bath, capped at
                // 100.
                CountPercent = Mathf.Min(PlayerPrefs.GetInt("heartpercent") + Random.Range(4, 8), 100);
                percent.text = CountPercent.ToString() + " %";
                PlayerPrefs.SetInt("heartpercent", CountPercent);
            }
            audio.PlayOneShot(gameAudios[0]);
            scrub.spriteName = "scrub_2";
        }
        else
        {
            scrub.spriteName = "scrub_3";
        }
        // The animator runs only on even ticks and stays on until the next odd tick turns it off.
        if (timer % 2 == 0 && timer != 0)
        {
            myani.enabled = true;
        }
        else
        {
            myani.enabled = false;
        }
        if (timer == 2)
        {
            bathingSprite.spriteName = "sponge_2";
        }
        else if (timer == 4)
        {
            bathingSprite.spriteName = "sponge_3";
        }
        else if (timer == 6)
        {
            bathingSprite.spriteName = "sponge_4";
        }
        else if (timer == 8)
        {
            bathingSprite.spriteName = "sponge_5";
        }
        // Face pattern: normal on tick 3, happy on tick 6, and a random expression_1 to
        // expression_4 on ticks 1, 2, 4, 5, 7 and 8. Ticks 9 and 10 show the normal face.
        if (timer == 0)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }
        else if (timer == 1)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
        }
        else if (timer == 2)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
        }
        else if (timer == 3)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }
        else if (timer == 4)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
        }
        else if (timer == 5)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
        }
        else if (timer == 6)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        }
        else if (timer == 7)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
        }
        else if (timer == 8)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
        }
        else
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }

        if (timer == 2)
        {
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2");
            bathingSprite.spriteName = "sponge_2";
        }
        else if (timer == 4)
        {
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3");
            bathingSprite.spriteName = "sponge_3";
        }
        else if (timer == 6)
        {
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4");
            bathingSprite.spriteName = "sponge_4";
        }
        else if (timer == 8)
        {
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5");
            bathingSprite.spriteName = "sponge_5";
        }
        else if (timer == 10)
        {
            // Clears the helper's bath flag and count in PlayerPrefs. The overlay itself is hidden
            // by Update when it sees timer at 10.
            PlayerPrefs.SetInt("pugBathhelper1", 0);
            PlayerPrefs.SetInt("helper1bathCount", 0);
        }
    }
    /// <summary>
    /// Returns the object first hit by a camera ray through the cursor, or null when nothing is
    /// hit.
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
    private void Update()
    {
        // Hiding the overlay here covers a bath ended by handtimer. Resetting timer first stops
        // this branch from repeating every frame during the wait.
        if (timer >= 10)
        {
            timer = 0;
            pugoutline.gameObject.SetActive(false);
            StartCoroutine(WaitAndPrint(1f));
        }
        // Ends the bath about ten seconds after the first overlap, even if scrubbing stopped. In
        // this case the overlay is hidden later, by WaitAndPrint.
        if (commontimer >= 10)
        {
            commontimer = 0;
            StartCoroutine(WaitAndPrint(1f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target = ReturnClickedObject(out hit);
            // Only a press on an object named "Bath" starts a drag.
            if (target != null && target.name == "Bath" && target.name != "heplerpug1" && target.name != "helperpug1child")
            {
                isMouseDrag = true;
                //Convert world position to screen position.
                screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
            }
        }

        // Release stops handtimer and turns the helper's collider back on, but Commontimer keeps
        // counting.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            CancelInvoke("handtimer");
            invokeonce = false;

            gm.helper1child.transform.GetComponent<BoxCollider>().enabled = true;

        }

        if (isMouseDrag)
        {
            //track mouse position.
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //convert screen position to world position with offset changes.
            Vector3 currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            target.transform.position = currentPosition;
        }
    }
    /// <summary>
    /// After one second, moves this object back to (0, 30, 0) in its parent and hides
    /// gm.helper1Bath. It then resets sprites, labels and counters and cancels both repeating
    /// calls, so the next overlap starts a fresh bath.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        timer = 0;
        commontimer = 0;
        transform.localPosition = new Vector3(0, 30, 0);
        gm.helper1Bath.SetActive(false);
        bathingSprite.spriteName = "sponge_1";
        scrub.spriteName = "scrub_1";
        CountPercent1 = 0;
        percent1.text = "0 %";
        pugoutline.gameObject.SetActive(false);
        gm.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
        pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        CancelInvoke("handtimer");
        CancelInvoke("Commontimer");
        isMouseDrag = false;
        invokeonce = false;
        invokeonceAgain = false;
        myani.enabled = false;
    }
    /// <summary>
    /// Runs each physics step while this trigger overlaps a collider tagged "helper1". A press
    /// during the overlap restarts handtimer after a release and turns off the helper's collider.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.tag == "helper1")
        {
            if (Input.GetMouseButtonDown(0))
            {
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1.0f, 1.0f);
                    invokeonce = true;
                }
                gm.helper1child.transform.GetComponent<BoxCollider>().enabled = false;
            }
            // The first overlap starts Commontimer and handtimer together, unless a click in this
            // same step started handtimer. Both count up once per second, so the first to reach 10
            // closes the bath.
            if (!invokeonceAgain)
            {
                InvokeRepeating("Commontimer", 1.0f, 1.0f);
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1.0f, 1.0f);
                }
                invokeonceAgain = true;
                audio.PlayOneShot(gameAudios[0]);               
                gm.helper1child.transform.GetComponent<BoxCollider>().enabled = false;
            }
        }

    }
    /// <summary>
    /// Adds one per second from the first overlap. Update closes the bath when this count reaches
    /// 10.
    /// </summary>
    void Commontimer()
    {
        commontimer++;
    }
}
