/*
 * Runs a petting session. Pressing on the object named petHand lets it be dragged with the cursor.
 * While it overlaps a trigger tagged pug, helper1 or helper2, OnTriggerStay starts two
 * once-per-second calls. handtimer drives hearts, sound, the stored heart percentage and the
 * touched pet's face, and it stops on mouse release. Commontimer keeps counting until the session
 * closes. Update watches both counters, and when either reaches 8 it starts WaitAndPrint, which
 * one second later hides this object and restores colliders, sprites and flags.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;


public class DragObject : MonoBehaviour
{
    /// <summary>
    /// The three pet flags record which pets were touched in the current session; WaitAndPrint uses
    /// them to restore only those pets and then clears them.
    /// </summary>
    public bool isMouseDrag,pugbool,helper1bool,helper2bool;
    private Vector3 screenPosition;
    private Vector3 offset;
    private GameObject target;
    public Camera mycamera;
    /// <summary>
    /// timer counts handtimer ticks while the hand touches a pet; Update resets it once it reaches
    /// 8, so handtimer sees values 1 to 8.
    /// </summary>
    public int timer;
    /// <summary>
    /// commontimer counts Commontimer ticks from the first contact of a session and is not reset on
    /// mouse release, only by Update or WaitAndPrint.
    /// </summary>
    public int commontimer;
    public int CountPercent;
    /// <summary>
    /// invokeonce guards the handtimer start and is cleared on each release; invokeonceAgain guards
    /// the Commontimer start and is cleared only when the session closes.
    /// </summary>
    public bool invokeonce;
    public bool invokeonceAgain;
    public UILabel percent;
    public UI2DSprite pugoutline,helper1outline,helper2pugoutline,pugoutlineRoom2;
    GameManager gm;
    public GameObject hearts,firstTime;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    public Animator myani;

    // Use this for initialization
    void Start()
    {
        timer = 0;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // GetInt returns 0 for a missing key, so the help popup shows on the first run only, after
        // which the key holds 1.
        if (PlayerPrefs.GetInt("firstpet") == 0)
        {
            firstTime.SetActive(true);
            PlayerPrefs.SetInt("firstpet", 1);

        }
    }

    void handtimer()
    {
        timer++;
        // A heart spawns on every even tick at a random point inside a small fixed box in world
        // units.
        if(timer%2==0)
        Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0),Quaternion.identity);
        // Even ticks raise the stored heart percentage and switch the animator on while below the
        // cap; each odd tick switches it off, so it runs every other second.
        if (timer % 2 == 0 && timer != 0)
        {
            // The same capped increment as the bath: 4 to 7 per even tick, checked before adding
            // and capped at 100.
            if (PlayerPrefs.GetInt("heartpercent") < 100)
            {
                 CountPercent = PlayerPrefs.GetInt("heartpercent");
                 CountPercent = Mathf.Min(CountPercent + UnityEngine.Random.Range(4,8), 100);
                 percent.text = CountPercent.ToString()+" %";
                PlayerPrefs.SetInt("heartpercent", CountPercent);
                myani.enabled = true;
            }
        }
        else
            myani.enabled = false;

        // The sound plays on every tick, even and odd.
        audio.PlayOneShot(gameAudios[0]);
        // Faces follow the tick: a random petting face on ticks 1, 2, 4, 5 and 7 (the int Range(1,
        // 5) picks 1 to 4), normal on 3 and 8, happy on 6, and normal for any other value.
        if (pugbool == true)
        {
            if (gm.room1.activeSelf)
            {
                if (timer == 0)
                { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
                else if (timer == 1) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 2) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 3) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
                else if (timer == 4) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 5) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 6) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy"); }
                else if (timer == 7) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 8) { pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
                else pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
            // This room check is independent of the room1 one, so if both rooms are active both
            // outlines change on the same tick.
            if(gm.room2.activeSelf) {
                if (timer == 0)
                { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
                else if (timer == 1) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 2) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 3) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
                else if (timer == 4) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 5) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 6) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy"); }
                else if (timer == 7) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
                else if (timer == 8) { pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
                else pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }

        }
        // The helper pets use the same tick-to-face table as the main pet, with no room check.
        if (helper1bool == true)
        {
            if (timer == 0)
            { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
            else if (timer == 1) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 2) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 3) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
            else if (timer == 4) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 5) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 6) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy"); }
            else if (timer == 7) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 8) { helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
            else helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            
        }
        if (helper2bool == true)
        {
          if (timer == 0)
            { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
            else if (timer == 1) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 2) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 3) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
            else if (timer == 4) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 5) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 6) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy"); }
            else if (timer == 7) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); }
            else if (timer == 8) { helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal"); }
            else helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
           
        }
    }
    /// <summary>
    /// Casts a ray from mycamera through the cursor and returns the object of the first collider
    /// hit, or null when nothing is hit.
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

    // Update is called once per frame
    void Update()
    {
        // On the 8th tick the hand is hidden and handtimer stops; WaitAndPrint closes the session
        // one second later. Resetting timer here keeps the next frame from starting a second
        // coroutine.
        if (timer >= 8)
        {
            timer = 0;
            this.gameObject.transform.GetComponent<UISprite>().enabled = false;
             CancelInvoke("handtimer");
            StartCoroutine(WaitAndPrint(1.0f));          
        }
        // commontimer closes the session too, since release cancels only handtimer. Example: touch
        // for 3 s and let go; Commontimer keeps counting, so the session still ends about 8 s
        // after first contact plus the 1 s wait.
        if (commontimer >= 8)
        {
            commontimer = 0;
            this.gameObject.transform.GetComponent<UISprite>().enabled = false;
            StartCoroutine(WaitAndPrint(1.0f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            
            // Every press shows the hand sprite and moves this object to the cursor's world point,
            // even if the ray then hits nothing.
            this.gameObject.transform.GetComponent<UISprite>().enabled = true;
            screenPosition = mycamera.ScreenToWorldPoint(Input.mousePosition);
            transform.position = screenPosition;
            RaycastHit hit;
            target = ReturnClickedObject(out hit);
            // A drag starts only when the ray hits an object named petHand.
            if (target != null)
                if (target.name == "petHand" && target.name != "pug" && target.name != "PUG" && target.name != "heplerpug1" && target.name!="helperpug1child"
                    && target.name != "heplerpug2" && target.name != "heplerpug2child")

                {
                    isMouseDrag = true;
                    // offset keeps the grab point under the cursor; the z of screenPosition is the
                    // depth passed to ScreenToWorldPoint here and in the drag step, so both use
                    // the same plane.
                    offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
               }
        }
        // Release stops handtimer and clears invokeonce so the next contact restarts it. It also
        // parks the hidden hand at its local origin and gives every pet back its collider and
        // normal face. Commontimer and the pet flags are left for WaitAndPrint.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            CancelInvoke("handtimer");
            invokeonce = false;
            gameObject.transform.localPosition = new Vector3(0, 0, 0);
            gameObject.transform.GetComponent<UISprite>().enabled = false;
            if(gm.room1.activeSelf)
            gm.player.transform.GetComponent<BoxCollider>().enabled = true;
            if(gm.room2.activeSelf)
            gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
            gm.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
            gm.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }

        // While dragging, the hit object follows the cursor each frame, using the depth and offset
        // fixed on press.
        if (isMouseDrag)
        {

            Vector3 mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 targetPos = mycamera.ScreenToWorldPoint(mousePos) + offset;
            target.transform.position = targetPos;
        }

    }
    /// <summary>
    /// Ends the session one second after either counter reaches 8. Deactivating this object stops
    /// its Update and trigger callbacks, and the lines after SetActive(false) still run because the
    /// coroutine does not yield again. Both repeating calls are cancelled, and every counter and
    /// guard is cleared so the next session starts from zero.
    /// </summary>
    private IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        timer = 0;
        commontimer = 0;
        this.gameObject.SetActive(false);
        this.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        this.gameObject.transform.GetComponent<UISprite>().enabled = false;
        CancelInvoke("handtimer");
        CancelInvoke("Commontimer");
        // Only pets touched this session get their collider re-enabled and their face reset; the
        // room checks pick the main pet of whichever room is active.
        if (pugbool == true)
        {
            if (gm.room1.activeSelf)
                gm.player.transform.GetComponent<BoxCollider>().enabled = true;
            if (gm.room2.activeSelf)
                gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugbool = false;
        }
        if (helper1bool == true)
        {
            gm.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
            helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper1bool = false;
        }
        if (helper2bool == true)
        {
            gm.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper2bool = false;
        }
        firstTime.SetActive(false);
        isMouseDrag = false;
        invokeonce = false;
        invokeonceAgain = false;
        myani.enabled = false;
        // gm.status returns to unit scale when the session closes.
        gm.status.transform.localScale = new Vector3(1, 1, 1);

    }
    /// <summary>
    /// Called on each physics step while this trigger overlaps another collider; the other
    /// collider's tag decides which pet is being petted.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (other.tag == "pug")
        { 
            if (invokeonce == false)
            {
                // handtimer starts once per drag, with its first call one second after contact.
                InvokeRepeating("handtimer", 1, 1);
                invokeonce = true;
            }
            // The pet's collider is switched off below, so the trigger stops after this step and
            // a heart spawns at contact, not on every step.
            commonTriggervalues();
            pugbool = true;
            if(gm.room1.activeSelf)
            gm.player.transform.GetComponent<BoxCollider>().enabled = false;
            if (gm.room2.activeSelf)
                gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
            // This block runs once per session, starting Commontimer. It repeats the heart spawn
            // and collider switch, so a first contact at an even timer spawns two hearts.
            if (invokeonceAgain == false)
            {
                InvokeRepeating("Commontimer", 1, 1);
                commonTriggervalues();
                pugbool = true;
                if (gm.room1.activeSelf)
                    gm.player.transform.GetComponent<BoxCollider>().enabled = false;
                if (gm.room2.activeSelf)
                    gm.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
                invokeonceAgain = true;
            }
        }
        if (other.tag == "helper1")
        {
          
                if (invokeonce == false)
                {
                    InvokeRepeating("handtimer", 1, 1);
                    invokeonce = true;
                }
                commonTriggervalues();
                helper1bool = true;
                gm.helper1child.transform.GetComponent<BoxCollider>().enabled = false;
                if (invokeonceAgain == false)
                {                 
                    InvokeRepeating("Commontimer", 1, 1);
                commonTriggervalues();
                helper1bool = true;
                gm.helper1child.transform.GetComponent<BoxCollider>().enabled = false;
                invokeonceAgain = true;
                }
            
        }
        if (other.tag == "helper2")
        {
            if (invokeonce == false)
            {
                InvokeRepeating("handtimer", 1, 1);
                invokeonce = true;
            }
            commonTriggervalues();
            helper2bool = true;
            gm.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
            if (invokeonceAgain == false)
            {
                InvokeRepeating("Commontimer", 1, 1);
                commonTriggervalues();
                helper2bool = true;
                gm.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
                invokeonceAgain = true;
            }

        }

    }
    /// <summary>
    /// Counts seconds since the session's first contact; Update ends the session when this reaches
    /// 8.
    /// </summary>
    void Commontimer()
    {
        commontimer++;
    }
    /// <summary>
    /// Spawns a heart only when timer is even. timer is 0 before the first tick, so the first
    /// contact of a session always spawns one.
    /// </summary>
    void commonTriggervalues()
    {
        if(timer % 2 == 0)
        Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
           
    }
         
    }
