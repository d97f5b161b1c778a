/*
 * Runs the second helper pet's bath. Pressing on the object named Bath drags it, and while it
 * overlaps the trigger tagged helper2, two once-per-second calls run. handtimer moves the
 * progress, scrub, sponge, dirt and face sprites forward by the tick count and raises the stored
 * heart percentage. Commontimer counts ticks since first contact. When either count reaches 10,
 * Update starts WaitAndPrint, which one second later hides the bath, resets sprites and counters
 * and re-enables the pet's collider.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;


public class DragObjectBathHelper2 : MonoBehaviour
{
    private bool isMouseDrag;
    private Vector3 screenPosition;
    private Vector3 offset;
    private GameObject target;
    public Camera mycamera;
    /// <summary>
    /// timer counts bath ticks and is not reset on release, so the bath resumes where it stopped
    /// when the sponge comes back over the pet.
    /// </summary>
    public int timer;

    public int commontimer;
    /// <summary>
    /// CountPercent1 is the bath progress shown in percent1, rising by 10 per tick, from 0 to 100
    /// over ten ticks; CountPercent holds the shared heart percentage read from PlayerPrefs.
    /// </summary>
    public int CountPercent, CountPercent1;

    public bool invokeonce;
    public bool invokeonceAgain;
    public UILabel percent,percent1;
    public UI2DSprite pugoutline,pugoutline1;
    public UISprite bathingSprite;
    public UISprite scrub;
    GameManager gm;
    public GameObject firstTime;


    public Animator myani;
    public AudioClip[] gameAudios;
    public AudioSource audio;


    // Use this for initialization
    void Start()
    {
        timer = 0;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // A missing key reads as 0, so the bath help popup shows only on the first run.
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
    void handtimer()
    {
        timer++;
        // The label is updated only up to 100, so it stays at 100 % if ticks pass ten before the
        // bath resets.
        CountPercent1 = CountPercent1 + 10;
        if (CountPercent1 <= 100)
        {
            percent1.text = CountPercent1.ToString() + " %";
        }
        // Sound plays on every tick and again on even ticks, so even ticks play it twice.
        audio.PlayOneShot(gameAudios[0]);
        // Affection rises only on even ticks, by 4 to 7 (the int Range excludes 8). The cap check
        // runs before adding and the sum is capped, so a stored 98 becomes 100.
        if (timer % 2 == 0 && timer != 0)
        {
            if (PlayerPrefs.GetInt("heartpercent") < 100)
            {
                CountPercent = PlayerPrefs.GetInt("heartpercent");
                CountPercent = Mathf.Min(CountPercent + UnityEngine.Random.Range(4, 8), 100);
                percent.text = CountPercent.ToString()+" %";
                PlayerPrefs.SetInt("heartpercent", CountPercent);
            }
           
           

            audio.PlayOneShot(gameAudios[0]);

            scrub.spriteName = "scrub_2";
        }
        else
        {
            scrub.spriteName = "scrub_3";
        }
        if (timer % 2 == 0 && timer != 0)
             myani.enabled = true;
        else
            myani.enabled = false;


        // The sponge sprite advances on ticks 2, 4, 6 and 8; the dirt chain below sets the same
        // names again.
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


        else if (timer == 10)
        {
        }

        // Face table: a random petting face on ticks 1, 2, 4, 5, 7 and 8, normal on 3, happy on 6,
        // and normal for any other value.
        if (timer == 0)
        { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
        else if (timer == 1) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
        else if (timer == 2) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
        else if (timer == 3) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
        else if (timer == 4) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
        else if (timer == 5) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
        else if (timer == 6) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy"); }
        else if (timer == 7) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
        else if (timer == 8) { pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
        else  pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");


        // The dirt overlay steps from dirt_2 to dirt_5 on even ticks. On tick 10 the two helper-2
        // bath keys are set to 0 here, before Update sees timer at 10 on a later frame and closes
        // the bath.
        if (timer == 2)
        { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2"); bathingSprite.spriteName = "sponge_2"; }

        else if (timer == 4)
        { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3"); bathingSprite.spriteName = "sponge_3"; }

        else if (timer == 6)
        { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4"); bathingSprite.spriteName = "sponge_4"; }
        else if (timer == 8)
        { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5"); bathingSprite.spriteName = "sponge_5"; }

        else if (timer == 10)
        {
            PlayerPrefs.SetInt("pugBathhelper2", 0);
            PlayerPrefs.SetInt("helper2bathCount", 0);
        }
    }
    /// <summary>
    /// Returns the object of the first collider under the cursor, or null if the ray hits nothing.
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
        // At the 10th tick the dirt overlay is hidden and the bath closes one second later;
        // resetting timer keeps a second coroutine from starting.
        if(timer>=10)
        {              
                timer = 0;
               pugoutline.gameObject.SetActive(false);
                StartCoroutine(WaitAndPrint(1.0f));                           
        }
        // Commontimer is not cancelled on release, so the bath also closes 10 ticks after first
        // contact, even if the drag stopped early.
        if (commontimer >= 10)
        {
            commontimer = 0;
            StartCoroutine(WaitAndPrint(1.0f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target = ReturnClickedObject(out hit);
            // A drag starts only when the ray hits an object named Bath.
            if (target != null)
                if (target.name == "Bath"
                    && target.name != "heplerpug2" && target.name != "heplerpug2child")

                {
                    isMouseDrag = true;
                    // Here screenPosition is the target's screen point, so its z is the camera
                    // depth that keeps the object at the same distance while dragging.
                    screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                    offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
        }
        // Release pauses the bath: handtimer stops and invokeonce clears, while timer, progress
        // and Commontimer keep their values.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            CancelInvoke("handtimer");
            invokeonce = false;
            gm.helper2child.transform.GetComponent<BoxCollider>().enabled = true;

        }

        if (isMouseDrag)
        {
            Vector3 mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 targetPos = mycamera.ScreenToWorldPoint(mousePos) + offset;
            target.transform.position = targetPos;
        }

    }
    /// <summary>
    /// Runs one second after a count reaches 10. It moves this object to local (0, 30, 0),
    /// deactivates gm.helper2Bath and returns sprites and progress to their first state. It then
    /// clears counters and guards for the next bath.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        timer = 0;
        commontimer = 0;
        gameObject.transform.localPosition = new Vector3(0, 30, 0);
        gm.helper2Bath.SetActive(false);
        bathingSprite.spriteName= "sponge_1";
        scrub.spriteName = "scrub_1";
        CountPercent1 = 0;
        percent1.text = "0 %";
        pugoutline.gameObject.SetActive(false);
        gm.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
        pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        CancelInvoke("handtimer");
        CancelInvoke("Commontimer");
        isMouseDrag = false;
        invokeonce = false;
        invokeonceAgain = false;
        myani.enabled = false;

    }
    void OnTriggerStay(Collider other)
    {
        if (other.tag == "helper2")
        {

            // handtimer starts here only if the press happens in the same frame as this trigger
            // callback.
            if (Input.GetMouseButtonDown(0))
            {
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1, 1);
                    invokeonce = true;
                }
                gm.helper2child.transform.GetComponent<BoxCollider>().enabled = false;

            }
            // The first contact starts both repeating calls, or only Commontimer if the click
            // branch above already started handtimer.
            if (!invokeonceAgain)
            {
                InvokeRepeating("Commontimer", 1, 1);
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1, 1);
                }
                invokeonceAgain = true;
                audio.PlayOneShot(gameAudios[0]);
                gm.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
            }
        }
       

    }
    /// <summary>
    /// Counts seconds since first contact; Update closes the bath when this reaches 10.
    /// </summary>
    void Commontimer()
    {
        commontimer++;
    }
}
