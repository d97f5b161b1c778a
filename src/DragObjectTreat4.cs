/*
 * Lets the player drag a treat with the mouse and, once it overlaps a character's trigger, plays a
 * three-second feeding sequence before hiding it. OnTriggerStay calls commonTriggervalues, which
 * starts handtimer once a second. Each tick advances timer and treatFrame, raises the saved heart
 * percent and swaps eating sprites on the flagged characters. When timer reaches 3, Update starts
 * WaitAndPrint, which shows the happy face, resets the shared state, cancels the repeat and
 * deactivates the object. Dragging runs separately in Update from mouse-down raycasts.
 */
using UnityEngine;
using System.Collections;

public class DragObjectTreat4: MonoBehaviour {

	/// <summary>
	/// True from a mouse-down hit on the object named treat4 until mouse-up; while true, Update
	/// keeps target under the cursor.
	/// </summary>
	private bool isMouseDrag;
	/// <summary>
	/// Which characters are being fed. OnTriggerStay sets them by collider tag, and only
	/// WaitAndPrint clears them, so the eating sprites run for the whole sequence.
	/// </summary>
	private bool pugbool;
	private bool helper1bool;
	private bool helper2bool;
	
	/// <summary>
	/// The object's screen position at grab time; its z gives the depth for converting the cursor
	/// to world space.
	/// </summary>
	private Vector3 screenPosition;
	/// <summary>
	/// World gap between the object and the cursor at grab time, so the object keeps its grab point
	/// instead of snapping to the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target;
	public Camera mycamera;

	/// <summary>
	/// handtimer tick count. 1 to 3 are feeding steps, 3 tells Update to finish, -1 means a finish
	/// is pending and 0 is idle.
	/// </summary>
	public int timer;
	public int CountPercent;
	/// <summary>
	/// Ensures only one handtimer schedule runs, however many trigger calls arrive.
	/// </summary>
	public bool invokeonce;
	public UILabel percent;
	public UI2DSprite pugoutline;
	public UI2DSprite helper1outline;
	public UI2DSprite helper2pugoutline;
	public UI2DSprite pugoutlineRoom2;
	public GameObject hearts;
	public AudioClip[] gameAudios;
	public AudioSource audio;
	public Animator myani;
	private GameManager gm;
	/// <summary>
	/// Treat sprite suffix, starting at 1 and rising by one per tick.
	/// </summary>
	int treatFrame=1;
	
	void Start () 
	{

		timer = 0;
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	
	/// <summary>
	/// Trace from contact: ticks 1, 2 and 3 show eating_1, eating_2 and the normal face. Each of
	/// them also spawns hearts and plays a sound, and then Update sees 3.
	/// </summary>
	void handtimer() 
	{
		timer++;
		treatFrame++;

		if(PlayerPrefs.GetInt("heartpercent")<100)
		{
			// A missing key reads as 0. The int Random.Range excludes 20, so each tick adds 0 to
			// 19, and the under-100 test reads the value before the gain, which is capped at 100.
			CountPercent = Mathf.Min(PlayerPrefs.GetInt("heartpercent") + UnityEngine.Random.Range(0,20), 100);
			
			percent.text = CountPercent.ToString()+" %";
			// Stored at once, so the value carries across treats. For example, 95 plus a roll of
			// 12 is saved as 100, and after that this block is skipped.
			PlayerPrefs.SetInt("heartpercent",CountPercent);
		}
		// Hearts appear at a random point in a small fixed box, and gameAudios must hold at least
		// one clip. Any other timer value, such as 0 after the reset to -1, turns the animator
		// off.
		if(timer == 1)
		{
			Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f),UnityEngine.Random.Range(-0.65f,-0.47f),0), Quaternion.identity);
			audio.PlayOneShot(gameAudios[0]);
			myani.enabled =true;
		}
		else if(timer == 2)
		{
			Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f),UnityEngine.Random.Range(-0.65f,-0.47f),0), Quaternion.identity);
			audio.PlayOneShot(gameAudios[0]);
			myani.enabled =true;
		}
		else if(timer == 3)
		{
			Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f),UnityEngine.Random.Range(-0.65f,-0.47f),0), Quaternion.identity);
			audio.PlayOneShot(gameAudios[0]);
			myani.enabled =true;
		}
		else
		{
			myani.enabled =false;
		}
		if(pugbool)
		{
			// Each room is tested on its own, so the pug sprite updates in whichever rooms are
			// active.
			if(gm.room1.activeSelf)
			{
				if(timer==1)
				{
					pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
				}
				else if(timer == 2)
				{
					pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
				}
				else if(timer == 3)
				{
					pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
				}
			}
			if(gm.room2.activeSelf)
			{
				if(timer==1)
				{
					pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
				}
				else if(timer == 2)
				{
					pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
				}
				else if(timer == 3)
				{
					pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
				}
			}
		}
		if(helper1bool)
		{
			if(timer==1)
			{
				helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
			}
			else if(timer == 2)
			{
				helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
			}
			else if(timer == 3)
			{
				helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			}
		}
		if(helper2bool)
		{
			if(timer==1)
			{
				helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
			}
			else if(timer == 2)
			{
				helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
			}
			else if(timer == 3)
			{
				helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			}
		}
	}
	/// <summary>
	/// Raycasts from the camera through the mouse and returns the hit GameObject, or null on a
	/// miss. The local target hides the field.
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
		if (timer >= 3)
		{
			// -1 keeps this branch from repeating. A tick that lands in the one-second wait raises
			// timer only to 0, which handtimer treats as idle.
			timer = -1;
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
			pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
			StartCoroutine(WaitAndPrint(1));
		}
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hitInfo;
			target = ReturnClickedObject(out hitInfo);
			// A drag begins only when the hit object is named treat4.
			if (target != null&&target.name == "treat4" &&target.name!="pug"&&target.name!="PUG"&&target.name!="heplerpug1"&&target.name!="helperpug1child"
				&&target.name!="heplerpug2"&&target.name!="heplerpug2child") {
				isMouseDrag = true;
				screenPosition =mycamera.WorldToScreenPoint (target.transform.position);
				offset =target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
			}
		}
		if(Input.GetMouseButtonUp(0)) 
		{
			isMouseDrag = false;
		}
		if(isMouseDrag) 
		{
			Vector3 cursorScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPosition.z);
			Vector3 cursorPosition =mycamera.ScreenToWorldPoint(cursorScreenPosition) + offset;
			target.transform.position = cursorPosition;
		}
		
	}
	/// <summary>
	/// Shows the happy face for waitTime seconds, then puts the treat back in its start state so
	/// the next contact restarts at tick 1.
	/// </summary>
	IEnumerator WaitAndPrint(float waitTime) 
	{
		
		pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
		pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
		
		yield return new WaitForSeconds(waitTime);
		
		timer =0;
		treatFrame=1;

		transform.GetComponent<UISprite>().spriteName = "treat_4_1";
		transform.localPosition =new Vector3(0,0,0);
		
		// The lines below still execute because no later yield follows.
		gameObject.SetActive(false);
		
		pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
		pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
		if(pugbool ==true)
		{
			pugbool = false;
		}
		if(helper1bool==true)
		{
			helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			helper1bool = false;
		}
		if(helper2bool==true)
		{
			helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			helper2bool = false;
		}
		// Cancelling the repeat and clearing invokeonce lets the next contact schedule handtimer
		// again.
		CancelInvoke("handtimer");
		myani.enabled =false;
		invokeonce=false;
	}
	
	/// <summary>
	/// Fires each physics step while overlapping. Matching tags flag their characters, so more than
	/// one can be fed in one sequence.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if (other.tag=="pug")
		{
			commonTriggervalues();
			pugbool = true;
		}
		if (other.tag=="helper1")
		{
			commonTriggervalues();
			helper1bool = true;
		}
		if (other.tag=="helper2")
		{
			commonTriggervalues();
			helper2bool = true;
		}
	}
	void commonTriggervalues()
	{
		if(!invokeonce)
		{
			// First call after one second, then one call every second.
			InvokeRepeating("handtimer",1, 1);
			invokeonce = true;
		}
		// treatFrame counts ticks from 1, so the sprite steps through treat_4_1, treat_4_2 and
		// onward while contact lasts. It returns to 1 when the treat is hidden.
		transform.GetComponent<UISprite>().spriteName = "treat_4_"+treatFrame;	
	}

}
