/*
 * Runs the bath mini-game: the player drags an object named "Bath" with the mouse, and while it
 * overlaps a collider tagged "pug", handtimer scrubs the pug once per second. Update moves the
 * dragged object and watches two counters: timer, raised by handtimer, and commontimer, raised by
 * Commontimer. Whichever reaches 10 first starts WaitAndPrint, which after one second hides
 * gm.Bath, puts the object back and clears the counters and flags. OnTriggerStay starts both
 * repeating calls, guarded by invokeonce and invokeonceAgain. Releasing the mouse stops only
 * handtimer. Happiness and the per-pug bath flags are kept in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DragObjectBath : MonoBehaviour
{
    /// <summary>
    /// Set by a press that hits the "Bath" object. Cleared on release or when the bath closes.
    /// While it is set, Update moves target with the mouse.
    /// </summary>
    private bool isMouseDrag;
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the dragged object and the point under the cursor at press time. It
    /// is added back each frame so the object does not jump to sit centred on the cursor.
    /// </summary>
    private Vector3 offset;
    private GameObject target;
    public Camera mycamera;
    /// <summary>
    /// Counts handtimer ticks, and the bath closes when it reaches 10.
    /// </summary>
    public int timer;
    /// <summary>
    /// Counts Commontimer ticks, which keep running after the mouse is released. The bath therefore
    /// also closes about ten seconds after the first overlap, even if scrubbing stopped.
    /// </summary>
    public int commontimer;
    /// <summary>
    /// Happiness value stored under "heartpercent". CountPercent1 is this bath's own progress and
    /// goes back to 0 each time the bath closes.
    /// </summary>
    public int CountPercent;
    public int CountPercent1;
    /// <summary>
    /// True while handtimer is repeating. invokeonceAgain stays true from the first pug overlap
    /// until WaitAndPrint, so Commontimer starts only once per bath.
    /// </summary>
    public bool invokeonce;
    public bool invokeonceAgain;
    public UILabel percent;
    public UILabel percent1;
    /// <summary>
    /// Dirt overlays, indexed like gm.pugtalogPugsSprite and gm.pugtalogPugsSpriteRoom2. Each array
    /// needs at least as many entries as its matching GameManager array.
    /// </summary>
    public UI2DSprite[] pugoutline;
    public UI2DSprite[] pugoutlineRoom2;
    public UI2DSprite pugoutline1;
    public UI2DSprite pugoutline2;
    public UISprite bathingSprite;
    public UISprite scrub;
    private GameManager gm;
    public GameObject firstTime;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    public Animator myani;
    /// <summary>
    /// handtimer picks indexes 0 to 7, so this needs at least eight prefabs.
    /// </summary>
    public GameObject[] bubbles;
    void Start()
    {
        timer = 0;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // A missing key reads as 0, so the first-bath popup shows once. The stored 1 keeps it
        // hidden in later sessions.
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
    /// One scrub step, called every second by InvokeRepeating. Each call raises timer first, so a
    /// full bath sees ticks 1 through 10. Even ticks add happiness, play the sound, show scrub_2,
    /// run the animator and advance the sponge and dirt art. Odd ticks show scrub_3 and stop the
    /// animator. Tick 10 clears the bath flags of the pugs being washed, and Update then sees timer
    /// at 10 and closes the bath.
    /// </summary>
    void handtimer()
    {
       
        timer++;
        // Adds 10 per tick, so ten ticks reach 100. The label stops updating above 100 when a tick
        // comes during the closing wait.
        CountPercent1 =CountPercent1 + 10;
        if(CountPercent1 <= 100)
        {            
            percent1.text = CountPercent1.ToString() + " %";
        }
        // Four bubbles per tick, at random spots in a fixed world-space band. Random.Range with
        // ints excludes the upper bound, so the index runs from 0 to 7.
        Instantiate(bubbles[Random.Range(0, 8)], new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
        Instantiate(bubbles[Random.Range(0, 8)], new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
        Instantiate(bubbles[Random.Range(0, 8)], new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
        Instantiate(bubbles[Random.Range(0, 8)], new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
        // timer is already at least 1 here, so this is true on ticks 2, 4, 6, 8 and 10.
        if (timer %2==0 && timer !=0)
		{
            // The check happens before the random gain, and the sum is capped, so a stored 98
            // becomes 100.
            if (PlayerPrefs.GetInt("heartpercent") < 100)
            {
                CountPercent =Mathf.Min(PlayerPrefs.GetInt("heartpercent")+ Random.Range(4, 8), 100);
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
        if(timer%2==0 && timer != 0)
		{
            // The animator is on only on even ticks and is turned off again by the next odd tick.
            myani.enabled = true;
		}
		else
		{
            myani.enabled = false;
        }
        // The sponge art steps from sponge_1, set in WaitAndPrint, through sponge_5 on ticks 2 to
        // 8. On tick 10 it keeps sponge_5 until the reset.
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
        // The face follows a fixed per-tick pattern, and expression_ picks 1 to 4 at random. Tick
        // 6 shows the happy face, and ticks 9 and 10 fall to the else branch and show the normal
        // face.
        if (gm.room1.activeSelf)
        {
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
        }
        // Same face pattern for the second room's pug. If both rooms are active, both faces
        // change.
        if (gm.room2.activeSelf)
        {
            if (timer == 0)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
            else if (timer == 1)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
            }
            else if (timer == 2)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
            }
            else if (timer == 3)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
            else if (timer == 4)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
            }
            else if (timer == 5)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
            }
            else if (timer == 6)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
            }
            else if (timer == 7)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
            }
            else if (timer == 8)
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + Random.Range(1, 5));
            }
            else
            {
                pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
        }
        // Only pugs with "pugClicked"+i at 1 keep an outline; all others are hidden every tick.
        // Pugs whose "pugBath"+i is 1 get dirt_2 to dirt_5 on ticks 2 to 8. On tick 10 that flag
        // and "bathCount" go back to 0 and the overlay is hidden, so later baths skip that pug.
        if (gm.room1.activeSelf)
        {
            for (int i = 0; i < gm.pugtalogPugsSprite.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
                {
                    if (PlayerPrefs.GetInt("pugBath" + i) == 1)
                    {
                        if (timer == 2)
                        {
                            pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2");
                            bathingSprite.spriteName = "sponge_2";
                        }
                        else if (timer == 4)
                        {
                            pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3");
                            bathingSprite.spriteName = "sponge_3";
                        }
                        else if (timer == 6)
                        {
                            pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4");
                            bathingSprite.spriteName = "sponge_4";
                        }
                        else if (timer == 8)
                        {
                            pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5");
                            bathingSprite.spriteName = "sponge_5";
                        }
                        else if (timer == 10)
                        {
                            
                            PlayerPrefs.SetInt("pugBath" + i, 0);
                            PlayerPrefs.SetInt("bathCount", 0);
                            pugoutline[i].gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    pugoutline[i].gameObject.SetActive(false);
                }

            }
        }
        // Mirror of the room 1 loop, using its own keys: "pugClicked2ndRoom", "pugBath2ndRoom" and
        // "bathCount2ndRoom".
        if (gm.room2.activeSelf)
        {
            for (int i = 0; i < gm.pugtalogPugsSpriteRoom2.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
                {
                    if (PlayerPrefs.GetInt("pugBath2ndRoom" + i) == 1)
                    {
                        if (timer == 2)
                        {
                            pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2");
                            bathingSprite.spriteName = "sponge_2";
                        }
                        else if (timer == 4)
                        {
                            pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3");
                            bathingSprite.spriteName = "sponge_3";
                        }
                        else if (timer == 6)
                        {
                            pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4");
                            bathingSprite.spriteName = "sponge_4";
                        }
                        else if (timer == 8)
                        {
                            pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5");
                            bathingSprite.spriteName = "sponge_5";
                        }
                        else if (timer == 10)
                        {

                            PlayerPrefs.SetInt("pugBath2ndRoom" + i, 0);
                            PlayerPrefs.SetInt("bathCount2ndRoom", 0);
                            pugoutlineRoom2[i].gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    pugoutlineRoom2[i].gameObject.SetActive(false);
                }
            }
        }
       
    }
    /// <summary>
    /// Returns the object first hit by a ray from the camera through the cursor, or null when
    /// nothing is hit. hit is filled by Physics.Raycast.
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
        // The counter is reset before starting WaitAndPrint so that this branch does not fire
        // again on every frame of the one-second wait.
        if(timer >= 10)
        {
            timer = 0;
            StartCoroutine(WaitAndPrint(1f));
        }
        // Close path for when the pug was touched but scrubbing stopped. If both counters reach
        // 10, two WaitAndPrint coroutines run and perform the same reset.
        if(commontimer >= 10)
        {
            commontimer = 0;
            StartCoroutine(WaitAndPrint(1f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target = ReturnClickedObject(out hit);
            // A drag starts only when the clicked object is named "Bath".
            if (target != null && target.name == "Bath" && target.name != "pug" && target.name != "PUG")
            {
                isMouseDrag = true;
                //Convert world position to screen position.
                screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                // Depth is kept from the object's screen position, so ScreenToWorldPoint returns a
                // point on the same plane as the object. The offset is the gap between the object
                // and the cursor on that plane.
                offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
            }
        }

        // Release ends the drag and stops handtimer. Clearing invokeonce lets the next press on
        // the pug restart handtimer, while Commontimer keeps running. The player collider that
        // OnTriggerStay turned off is turned back on.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            CancelInvoke("handtimer");
            invokeonce = false;
            if (gm.room1.activeSelf)
            {
                gm.player.transform.GetComponent<BoxCollider>().enabled = true;
            }
            if (gm.room2.activeSelf)
            {
                gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
            }
           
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
    /// Closes the bath one second after a counter hits 10. It hides gm.Bath and moves this object
    /// back to (0, 25, 0) in its parent. It also resets the sponge, scrub, progress label and both
    /// faces and cancels both repeating calls. Clearing invokeonceAgain lets the next pug overlap
    /// start a new bath.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Both counters are cleared again: either may have ticked during the wait, and the one
        // that did not close the bath stopped short of 10.
        timer = 0;
        commontimer = 0;
        transform.localPosition = new Vector3(0, 25, 0);
        gm.Bath.SetActive(false);
        bathingSprite.spriteName = "sponge_1";
        scrub.spriteName = "scrub_1";
        CountPercent1 = 0;
        percent1.text = "0 %";
        if (gm.room1.activeSelf)
        {
            gm.player.transform.GetComponent<BoxCollider>().enabled = true;
        }
        if (gm.room2.activeSelf)
        {
            gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
        }
        pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        CancelInvoke("handtimer");
        CancelInvoke("Commontimer");
        isMouseDrag = false;
        invokeonce = false;
        invokeonceAgain = false;
        myani.enabled = false;
    }
    /// <summary>
    /// Called each physics step while this trigger overlaps a collider. Only colliders tagged "pug"
    /// count.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.tag == "pug")
        {
            // A press during the overlap starts handtimer if it is not already running, so
            // scrubbing resumes after a release.
            if (Input.GetMouseButtonDown(0))
            {
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1.0f, 1.0f);
                    invokeonce = true;
                }
                if (gm.room1.activeSelf)
                {
                    gm.player.transform.GetComponent<BoxCollider>().enabled = false;
                }
                if (gm.room2.activeSelf)
                {
                    gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
                }
            }
            // On the first overlap of a bath, this starts Commontimer and handtimer, plays the
            // sound once and turns off the player's collider.
            if (!invokeonceAgain)
            {
                InvokeRepeating("Commontimer", 1.0f, 1.0f);
                // Skipped when a click in this same step has already started the tick.
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1.0f, 1.0f);
                }
                invokeonceAgain = true;
                audio.PlayOneShot(gameAudios[0]);
                if (gm.room1.activeSelf)
                {
                    gm.player.transform.GetComponent<BoxCollider>().enabled = false;
                }
                if (gm.room2.activeSelf)
                {
                    gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
                }
            }
        }        

    }
    /// <summary>
    /// Counts seconds since the first overlap. Update closes the bath when the count reaches 10.
    /// </summary>
    void Commontimer()
    {
        commontimer++;
    }
}
