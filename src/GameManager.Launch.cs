/*
 * Restores a saved game at launch and sets up its saved state, ads, purchases and reminder
 * notifications, all driven by PlayerPrefs flags that read as 0 when absent. Awake picks graphics
 * quality and camera fit, wipes every pref when the launch flag pugsentfirsttime is not 1, then
 * shows or hides menus, carried items, audio and banners from the remaining flags and seeds timer
 * stamps once. Start runs after Awake, seeds coins, paws, index lists and pug names on a first
 * run, fills the labels and, for returning players, starts delayed coroutines.
 * waitforIAPGameLaunch then sets up purchases, notifications and ad requests and chains
 * waitforadmob, which tries to show an interstitial roughly ten seconds after Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using Prime31;
using System.Collections.Generic;
using AudienceNetwork;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Unity calls Awake before Start, so every flag read here is settled before Start does its
	/// first-run seeding; GetInt on a missing key gives 0, which is the path a fresh install takes
	/// through every check below.
	/// </summary>
	void Awake(){

		// systemMemorySize is in megabytes. Worked cases: 512 or 1024 MB give level 0, 2048 MB
		// gives level 2, and 2200 MB or more matches no branch, so the project's default quality
		// level stays in effect.
		if(SystemInfo.systemMemorySize < 600)
		{QualitySettings.SetQualityLevel(0);}

		if (SystemInfo.systemMemorySize >= 600 && SystemInfo.systemMemorySize < 1200) 
			{QualitySettings.SetQualityLevel(0);}

		if (SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200) 
			{QualitySettings.SetQualityLevel(2);}


		// Aspect is width over height: 0.75 is a 3:4 screen, 0.625 is 10:16, and the 0.666–0.667
		// band catches 2:3, whose float value is never exactly two thirds. Anything else, such as
		// 9:16 at 0.5625, takes the last branch. Taller screens get a larger orthographic size,
		// which is half the visible height, so more of the scene fits vertically.
		if (Camera.main.aspect == 0.75) {
			mainPanel.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			cam.GetComponent<Camera> ().orthographicSize = 11.0f;
		} else if (Camera.main.aspect >= 0.666 && Camera.main.aspect <= 0.667) {
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
			cam.GetComponent<Camera> ().orthographicSize = 12.5f;
		} else if (Camera.main.aspect == 0.625) {
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
			cam.GetComponent<Camera> ().orthographicSize = 13.3f;
		} else {
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
			cam.GetComponent<Camera> ().orthographicSize = 14.5f;
		}

		// A value of 1 marks a returning player; any other value, including a missing key, takes
		// the reset path in the else branch.
		if (PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {
			mainMenu.SetActive (true);

			// The helper objects are shown only when the purchase flag is exactly 1; otherwise the
			// locked variant is shown instead.
			if (PlayerPrefs.GetInt ("purchasedhelperPugs") == 1) {
				helperpugs.SetActive (true);
				helperpugsLocked.SetActive (false);
			} else {
				helperpugs.SetActive (false);
				helperpugsLocked.SetActive (true);
			}

			// The collider is turned on here, but the carried-item check further down can turn it
			// off again, so that check has to stay after this line for it to win.
			player.GetComponent<BoxCollider> ().enabled = true;

		} else {
			mainMenu.SetActive (false);
			// Because every pref is wiped here, all later reads in Awake see 0: the pug selector
			// shows, music and sound play, timer stamps are reseeded, banners move to y −90 and
			// the index-list rebuild is skipped.
			PlayerPrefs.DeleteAll ();
		}

		if (PlayerPrefs.GetInt ("selectpugdone") == 1) {
			selectPug.SetActive (false);
		} else {
			selectPug.SetActive (true);
		}


		// The stored index chooses which entry of inGameMouthItems to show, so it must lie inside
		// that array or the indexer throws. While this flag is 1 the player's collider is left
		// disabled for the launch.
		if (PlayerPrefs.GetInt ("pugmouthitem") == 1) {
		
			inGameMouthItems [PlayerPrefs.GetInt ("pugmouthitemvalue")].SetActive (true);
			pugBringCoin.gameObject.SetActive (true);
			playerMouthitem = true;
			player.transform.GetComponent<BoxCollider> ().enabled = false;
		}

		// Same handling as the block above for the second room, using its own flag, index, arrays
		// and player object.
		if (PlayerPrefs.GetInt ("pugmouthitemroom2") == 1) {
		
			inGameMouthItemsRoom2 [PlayerPrefs.GetInt ("pugmouthitemvalueroom2")].SetActive (true);
			pugBringCoinRoom2.gameObject.SetActive (true);
			playerMouthitemRoom2 = true;
			playerRoom2.transform.GetComponent<BoxCollider> ().enabled = false;
		}


		// 0 means on and 1 means off, so a missing key plays music; any other stored value leaves
		// mainaud as the scene has it.
		if (PlayerPrefs.GetInt ("music") == 0) {
	
			mainaud.SetActive (true);

		} else if (PlayerPrefs.GetInt ("music") == 1) {

			mainaud.SetActive (false);


		}



		// Same 0-on, 1-off rule as music, applied to both the camera's AudioSource and the aud
		// object together.
		if (PlayerPrefs.GetInt ("sound") == 0) {
	
			cam.GetComponent<AudioSource> ().enabled = true;

			aud.SetActive (true);

		} else if (PlayerPrefs.GetInt ("sound") == 1) {
		
			cam.GetComponent<AudioSource> ().enabled = false;
		
			aud.SetActive (false);


		} 


			
		// Runs once per set of prefs: stores DateTime.Now as its ToBinary value in string form,
		// which DateTime.FromBinary can restore, as the start stamp for the player, both helpers
		// and room two, with each counter at 0. Setting timeronlyonce2nd here keeps the next block
		// from reseeding room two in the same launch.
		if (PlayerPrefs.GetInt ("timeronlyonce") == 0) {
			PlayerPrefs.SetInt ("playerPugtime", 0);
			PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());

			PlayerPrefs.SetString ("help1String", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetInt ("helper1Pugtime", 0);

			PlayerPrefs.SetString ("help2String", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetInt ("helper2Pugtime", 0);

			PlayerPrefs.SetInt ("timeronlyonce", 1);


			//timer Room 2

			PlayerPrefs.SetString ("sysStringroom2", System.DateTime.Now.ToBinary ().ToString ());
		    PlayerPrefs.SetInt ("playerPugtimeroom2", 0);

			PlayerPrefs.SetInt ("timeronlyonce2nd", 1);
		}


		// Covers prefs in which the first timers were seeded but room two's were not, and seeds
		// only the room-two stamp and counter.
		if (PlayerPrefs.GetInt ("timeronlyonce") == 1 && PlayerPrefs.GetInt ("timeronlyonce2nd") == 0) {

			//timer Room 2
			PlayerPrefs.SetString ("sysStringroom2", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetInt ("playerPugtimeroom2", 0);

			PlayerPrefs.SetInt ("timeronlyonce2nd", 1);
		
		}




		// 0 places each banner object at y −90 and 1 at y 0; any other value leaves positions as
		// laid out in the scene.
		if (PlayerPrefs.GetInt ("purchasedpawnoads") == 0) {
			for (int i = 0; i < bannerGameobjects.Length; i++) {
			
				bannerGameobjects [i].transform.localPosition = new Vector3 (0, -90, 0);
			
			}

		} else if (PlayerPrefs.GetInt ("purchasedpawnoads") == 1) {
			for (int i = 0; i < bannerGameobjects.Length; i++) {

				bannerGameobjects [i].transform.localPosition = new Vector3 (0, 0, 0);

			}

		}

		// Runs when first-run data exists but this rebuild has not happened yet. Awake never
		// changes firsttimescore and Start's seeding needs it at 0, so at most one of the two
		// appends to numberofpugs in a single launch.
		if (PlayerPrefs.GetInt ("firsttimescore") == 1 && PlayerPrefs.GetInt ("firsttimescoreonlyonce") == 0) {
		
			for (int i = 0; i < 100; i++) {

				// Collects the indices whose pug flag is 0; with pug3 and pug7 set to 1, the list
				// reads 0,1,2,4,5,6,8,… and ends with 99 and no comma.
				if (PlayerPrefs.GetInt ("pug" + i) == 0) {
					if (i < 99) {
						numberofpugs = numberofpugs + i.ToString () + ",";
					} else {
						numberofpugs = numberofpugs + i.ToString ();
					}
				}

			}


			PlayerPrefs.SetString ("StoreObj", numberofpugs);


			// Setting this flag keeps the list from being rebuilt on later launches.
			PlayerPrefs.SetInt ("firsttimescoreonlyonce", 1);




		}


	}



	/// <summary>
	/// Waits the given delay and frees unreferenced assets, then, only for a returning player,
	/// shows an interstitial from the first network that has one, trying AdMob, then Audience
	/// Network, then the Unity Ads placement.
	/// </summary>
	IEnumerator waitforadmob(float wait){

		yield return new WaitForSeconds (wait);

		Resources.UnloadUnusedAssets ();

		if (PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {

			// The AdMob interstitial is requested in waitforIAPGameLaunch just before this
			// coroutine starts; if it has not loaded after the delay, the next network is tried.
			if (Prime31.AdMob.isInterstitialReady ()) {
				Prime31.AdMob.displayInterstitial ();
			} else {
				// Each call replaces the interstitialAd field with a new instance registered on
				// this object.
				interstitialAd = new AudienceNetwork.InterstitialAd ("YOUR_AUDIENCE_NETWORK_PLACEMENT_ID");
				interstitialAd.Register (gameObject);

				// The handlers are assigned before LoadAd so they are in place when the load
				// result arrives; a successful load is shown at once.
				interstitialAd.InterstitialAdDidLoad = () => {
					Debug.Log ("Interstitial ad loaded.");
					interstitialAd.Show ();
				};
				interstitialAd.InterstitialAdDidFailWithError = (string error) => {
					Debug.Log ("Interstitial ad failed to load with error: " + error);
					// Unity Ads is initialised in Start about ten seconds earlier; if the
					// placement is not ready, no ad is shown at all.
					if (Advertisement.IsReady ("gamelaunch")) {
						ShowOptions options = new ShowOptions ();
						Advertisement.Show ("gamelaunch", options);
					}
				};
				interstitialAd.InterstitialAdWillLogImpression = () => {
					Debug.Log ("Interstitial ad logged impression.");
				};
				interstitialAd.InterstitialAdDidClick = () => {
					Debug.Log ("Interstitial ad clicked.");
				};

				interstitialAd.LoadAd ();
			}
		}

	}





	/// <summary>
	/// Deleting every pref resets all flags to 0, so the next launch takes the wipe path in Awake
	/// and the first-run seeding in Start. Application.Quit has no effect in the editor.
	/// </summary>
	public void restart(){

		PlayerPrefs.DeleteAll ();
		Application.Quit ();

	}

	// Use this for initialization
	void Start ()
	{

		// Looks up each timer component once and caches it in a field; FindObjectOfType returns
		// null when no active object of that type is in the scene.
		cdt = (CountDownTimer)FindObjectOfType (typeof(CountDownTimer));
		cdth1 = (CountDownTimerHelper1)FindObjectOfType (typeof(CountDownTimerHelper1));
		cdth2 = (CountDownTimerHelper2)FindObjectOfType (typeof(CountDownTimerHelper2));
		cdtr2 = (CountDownTimerRoom2)FindObjectOfType (typeof(CountDownTimerRoom2));







		// First-run seeding: coins and paws start at 0 and PlayDate gets a fixed date string.
		if (PlayerPrefs.GetInt ("firsttimescore") == 0) {
		

			PlayerPrefs.SetInt ("gameCoins", 0);
			PlayerPrefs.SetInt ("gamePaws", 0);
			PlayerPrefs.SetString ("PlayDate", "05/05/2016");

			// Guards the list building so the index lists are written once per set of prefs.
			if (PlayerPrefs.GetInt ("randompuggenerate") == 0) {
				
				// Builds "0,1,…,98,99", 100 indices with no trailing comma, appended to
				// numberofpugs' current value.
				for (int i = 0; i < 100; i++) {

					if (i < 99) {
						numberofpugs = numberofpugs + i.ToString () + ",";
					} else {
						numberofpugs = numberofpugs + i.ToString ();
					}
				}

				PlayerPrefs.SetString ("StoreObj", numberofpugs);

				//2nd Room
				for (int i = 0; i < 41; i++) {

					// The room-two list is built the same way and reads "0,1,…,39,40", 41 indices.
					if (i < 40) {
						numberofpugs2 = numberofpugs2 + i.ToString () + ",";
					} else {
						numberofpugs2 = numberofpugs2 + i.ToString ();
					}
				}

				PlayerPrefs.SetString ("StoreObj2ndRoom", numberofpugs2);



				PlayerPrefs.SetInt ("randompuggenerate", 1);

			}


			// Default names for room one are keyed "pug" + index + "name" for indices 0 to 99;
			// room two's follow with the "2ndRoom" suffix for 0 to 40.
			PlayerPrefs.SetString ("pug0name", "Tyke");
			PlayerPrefs.SetString ("pug1name", "Slozy");
			PlayerPrefs.SetString ("pug2name", "Tony");
			PlayerPrefs.SetString ("pug3name", "Tim");
			PlayerPrefs.SetString ("pug4name", "Tyson");
			PlayerPrefs.SetString ("pug5name", "Marsh");
			PlayerPrefs.SetString ("pug6name", "Jermie");
			PlayerPrefs.SetString ("pug7name", "Smelly");
			PlayerPrefs.SetString ("pug8name", "Bruce");
			PlayerPrefs.SetString ("pug9name", "Hunter");
			PlayerPrefs.SetString ("pug10name", "Marie");
			PlayerPrefs.SetString ("pug11name", "Krepto");
			PlayerPrefs.SetString ("pug12name", "Wilson");
			PlayerPrefs.SetString ("pug13name", "Cole");
			PlayerPrefs.SetString ("pug14name", "Hillary");
			PlayerPrefs.SetString ("pug15name", "Smarto");
			PlayerPrefs.SetString ("pug16name", "Isabella");
			PlayerPrefs.SetString ("pug17name", "Diego");
			PlayerPrefs.SetString ("pug18name", "Leo");
			PlayerPrefs.SetString ("pug19name", "Rocky");
			PlayerPrefs.SetString ("pug20name", "Clarabelle");
			PlayerPrefs.SetString ("pug21name", "Hawk");
			PlayerPrefs.SetString ("pug22name", "Mike");
			PlayerPrefs.SetString ("pug23name", "Melonie");
			PlayerPrefs.SetString ("pug24name", "Itchy");
			PlayerPrefs.SetString ("pug25name", "Carlos");
			PlayerPrefs.SetString ("pug26name", "Shiela");
			PlayerPrefs.SetString ("pug27name", "Daria");
			PlayerPrefs.SetString ("pug28name", "Ronald");
			PlayerPrefs.SetString ("pug29name", "Luke");
			PlayerPrefs.SetString ("pug30name", "Wilma");
			PlayerPrefs.SetString ("pug31name", "Spring");
			PlayerPrefs.SetString ("pug32name", "Steve");
			PlayerPrefs.SetString ("pug33name", "Christinia");
			PlayerPrefs.SetString ("pug34name", "Rainbow");
			PlayerPrefs.SetString ("pug35name", "Gree");
			PlayerPrefs.SetString ("pug36name", "Stitch");
			PlayerPrefs.SetString ("pug37name", "Hope");
			PlayerPrefs.SetString ("pug38name", "Alexa");
			PlayerPrefs.SetString ("pug39name", "King");
			PlayerPrefs.SetString ("pug40name", "Roxie");
			PlayerPrefs.SetString ("pug41name", "Blake");
			PlayerPrefs.SetString ("pug42name", "Jordan");
			PlayerPrefs.SetString ("pug43name", "Gaia");
			PlayerPrefs.SetString ("pug44name", "Indy");
			PlayerPrefs.SetString ("pug45name", "Jax");
			PlayerPrefs.SetString ("pug46name", "Jasmine");
			PlayerPrefs.SetString ("pug47name", "Lily");
			PlayerPrefs.SetString ("pug48name", "Spark");
			PlayerPrefs.SetString ("pug49name", "Casper");
			PlayerPrefs.SetString ("pug50name", "Stella");
			PlayerPrefs.SetString ("pug51name", "Stardust");
			PlayerPrefs.SetString ("pug52name", "Tango");
			PlayerPrefs.SetString ("pug53name", "Mia");
			PlayerPrefs.SetString ("pug54name", "Milo");
			PlayerPrefs.SetString ("pug55name", "Muffin");
			PlayerPrefs.SetString ("pug56name", "Omega");
			PlayerPrefs.SetString ("pug57name", "Dorman");
			PlayerPrefs.SetString ("pug58name", "Olivia");
			PlayerPrefs.SetString ("pug59name", "Duke");
			PlayerPrefs.SetString ("pug60name", "Eddie");
			PlayerPrefs.SetString ("pug61name", "Elle");
			PlayerPrefs.SetString ("pug62name", "Ema");
			PlayerPrefs.SetString ("pug63name", "Zuzu");
			PlayerPrefs.SetString ("pug64name", "Zeb");
			PlayerPrefs.SetString ("pug65name", "Berry");
			PlayerPrefs.SetString ("pug66name", "Zandra");
			PlayerPrefs.SetString ("pug67name", "Prince");
			PlayerPrefs.SetString ("pug68name", "Gray");
			PlayerPrefs.SetString ("pug69name", "Rocket");
			PlayerPrefs.SetString ("pug70name", "Fonzi");
			PlayerPrefs.SetString ("pug71name", "Gia");
			PlayerPrefs.SetString ("pug72name", "Griffin");
			PlayerPrefs.SetString ("pug73name", "Franky");
			PlayerPrefs.SetString ("pug74name", "Georgy");
			PlayerPrefs.SetString ("pug75name", "Mortimer");
			PlayerPrefs.SetString ("pug76name", "Bob");
			PlayerPrefs.SetString ("pug77name", "Fifi");
			PlayerPrefs.SetString ("pug78name", "Peanut");
			PlayerPrefs.SetString ("pug79name", "Minion");
			PlayerPrefs.SetString ("pug80name", "Tony");
			PlayerPrefs.SetString ("pug81name", "Captain");
			PlayerPrefs.SetString ("pug82name", "Peter");
			PlayerPrefs.SetString ("pug83name", "Tinker");
			PlayerPrefs.SetString ("pug84name", "Bruce");
			PlayerPrefs.SetString ("pug85name", "Chester");
			PlayerPrefs.SetString ("pug86name", "Max");
			PlayerPrefs.SetString ("pug87name", "Chewey");
			PlayerPrefs.SetString ("pug88name", "Taco");
			PlayerPrefs.SetString ("pug89name", "Buster");
			PlayerPrefs.SetString ("pug90name", "Brandi");
			PlayerPrefs.SetString ("pug91name", "Butter");
			PlayerPrefs.SetString ("pug92name", "Bebe");
			PlayerPrefs.SetString ("pug93name", "Babydoll");
			PlayerPrefs.SetString ("pug94name", "Haley");
			PlayerPrefs.SetString ("pug95name", "Queen");
			PlayerPrefs.SetString ("pug96name", "Rambo");
			PlayerPrefs.SetString ("pug97name", "Rocco");
			PlayerPrefs.SetString ("pug98name", "Fred");
			PlayerPrefs.SetString ("pug99name", "Romeo");


			//2nd Room

			PlayerPrefs.SetString ("pug0name2ndRoom", "Melon");
			PlayerPrefs.SetString ("pug1name2ndRoom", "Dee Dee");
			PlayerPrefs.SetString ("pug2name2ndRoom", "Zebra");
			PlayerPrefs.SetString ("pug3name2ndRoom", "Scooby Doo");
			PlayerPrefs.SetString ("pug4name2ndRoom", "Daphane");
			PlayerPrefs.SetString ("pug5name2ndRoom", "Cocoa");
			PlayerPrefs.SetString ("pug6name2ndRoom", "Sunflower");
			PlayerPrefs.SetString ("pug7name2ndRoom", "Dusk");
			PlayerPrefs.SetString ("pug8name2ndRoom", "Chikorita");
			PlayerPrefs.SetString ("pug9name2ndRoom", "Mudkip");
			PlayerPrefs.SetString ("pug10name2ndRoom", "Chimchar");
			PlayerPrefs.SetString ("pug11name2ndRoom", "Piplup");
			PlayerPrefs.SetString ("pug12name2ndRoom", "Pingu");
			PlayerPrefs.SetString ("pug13name2ndRoom", "Oswald");
			PlayerPrefs.SetString ("pug14name2ndRoom", "Cheetah");
			PlayerPrefs.SetString ("pug15name2ndRoom", "Moredecai");
			PlayerPrefs.SetString ("pug16name2ndRoom", "Rigby");
			PlayerPrefs.SetString ("pug17name2ndRoom", "Ed");
			PlayerPrefs.SetString ("pug18name2ndRoom", "Nemo");
			PlayerPrefs.SetString ("pug19name2ndRoom", "Dory");
			PlayerPrefs.SetString ("pug20name2ndRoom", "Charlie");
			PlayerPrefs.SetString ("pug21name2ndRoom", "Chiaotzu");
			PlayerPrefs.SetString ("pug22name2ndRoom", "Stanley");
			PlayerPrefs.SetString ("pug23name2ndRoom", "Dopey");
			PlayerPrefs.SetString ("pug24name2ndRoom", "Grumpy");
			PlayerPrefs.SetString ("pug25name2ndRoom", "Sleepy");
			PlayerPrefs.SetString ("pug26name2ndRoom", "Doink");
			PlayerPrefs.SetString ("pug27name2ndRoom", "Bashful");
			PlayerPrefs.SetString ("pug28name2ndRoom", "Sneezy");
			PlayerPrefs.SetString ("pug29name2ndRoom", "Mr Krabbs");
			PlayerPrefs.SetString ("pug30name2ndRoom", "Bender");
			PlayerPrefs.SetString ("pug31name2ndRoom", "Fry");
			PlayerPrefs.SetString ("pug32name2ndRoom", "Steve");
			PlayerPrefs.SetString ("pug33name2ndRoom", "Splash");
			PlayerPrefs.SetString ("pug34name2ndRoom", "Sundae");
			PlayerPrefs.SetString ("pug35name2ndRoom", "Aladdin");
			PlayerPrefs.SetString ("pug36name2ndRoom", "Top Pug");
			PlayerPrefs.SetString ("pug37name2ndRoom", "Santa Plaus");
			PlayerPrefs.SetString ("pug38name2ndRoom", "Link");
			PlayerPrefs.SetString ("pug39name2ndRoom", "Dew");
			PlayerPrefs.SetString ("pug40name2ndRoom", "Pixel");



			// Setting all four flags means the room-two block below, the list rebuild in Awake and
			// this block itself are all skipped on later launches.
			PlayerPrefs.SetInt ("firsttimescore", 1);


			PlayerPrefs.SetInt ("firsttimescore2nd", 1);


			PlayerPrefs.SetInt ("firsttimescore3nd", 1);
			PlayerPrefs.SetInt ("firsttimescoreonlyonce", 1);
		}


		// Seeds room two alone when room one's data exists but room two's flag is still 0, writing
		// the same list and names as the first-run block.
		if (PlayerPrefs.GetInt ("firsttimescore") == 1 && PlayerPrefs.GetInt ("firsttimescore2nd") == 0) {

			//2nd Room
			for (int i = 0; i < 41; i++) {

				if (i < 40) {
					numberofpugs2 = numberofpugs2 + i.ToString () + ",";
				} else {
					numberofpugs2 = numberofpugs2 + i.ToString ();
				}
			}

			PlayerPrefs.SetString ("StoreObj2ndRoom", numberofpugs2);


			PlayerPrefs.SetString ("pug0name2ndRoom", "Melon");
			PlayerPrefs.SetString ("pug1name2ndRoom", "Dee Dee");
			PlayerPrefs.SetString ("pug2name2ndRoom", "Zebra");
			PlayerPrefs.SetString ("pug3name2ndRoom", "Scooby Doo");
			PlayerPrefs.SetString ("pug4name2ndRoom", "Daphane");
			PlayerPrefs.SetString ("pug5name2ndRoom", "Cocoa");
			PlayerPrefs.SetString ("pug6name2ndRoom", "Sunflower");
			PlayerPrefs.SetString ("pug7name2ndRoom", "Dusk");
			PlayerPrefs.SetString ("pug8name2ndRoom", "Chikorita");
			PlayerPrefs.SetString ("pug9name2ndRoom", "Mudkip");
			PlayerPrefs.SetString ("pug10name2ndRoom", "Chimchar");
			PlayerPrefs.SetString ("pug11name2ndRoom", "Piplup");
			PlayerPrefs.SetString ("pug12name2ndRoom", "Pingu");
			PlayerPrefs.SetString ("pug13name2ndRoom", "Oswald");
			PlayerPrefs.SetString ("pug14name2ndRoom", "Cheetah");
			PlayerPrefs.SetString ("pug15name2ndRoom", "Moredecai");
			PlayerPrefs.SetString ("pug16name2ndRoom", "Rigby");
			PlayerPrefs.SetString ("pug17name2ndRoom", "Ed");
			PlayerPrefs.SetString ("pug18name2ndRoom", "Nemo");
			PlayerPrefs.SetString ("pug19name2ndRoom", "Dory");
			PlayerPrefs.SetString ("pug20name2ndRoom", "Charlie");
			PlayerPrefs.SetString ("pug21name2ndRoom", "Chiaotzu");
			PlayerPrefs.SetString ("pug22name2ndRoom", "Stanley");
			PlayerPrefs.SetString ("pug23name2ndRoom", "Dopey");
			PlayerPrefs.SetString ("pug24name2ndRoom", "Grumpy");
			PlayerPrefs.SetString ("pug25name2ndRoom", "Sleepy");
			PlayerPrefs.SetString ("pug26name2ndRoom", "Doink");
			PlayerPrefs.SetString ("pug27name2ndRoom", "Bashful");
			PlayerPrefs.SetString ("pug28name2ndRoom", "Sneezy");
			PlayerPrefs.SetString ("pug29name2ndRoom", "Mr Krabbs");
			PlayerPrefs.SetString ("pug30name2ndRoom", "Bender");
			PlayerPrefs.SetString ("pug31name2ndRoom", "Fry");
			PlayerPrefs.SetString ("pug32name2ndRoom", "Steve");
			PlayerPrefs.SetString ("pug33name2ndRoom", "Splash");
			PlayerPrefs.SetString ("pug34name2ndRoom", "Sundae");
			PlayerPrefs.SetString ("pug35name2ndRoom", "Aladdin");
			PlayerPrefs.SetString ("pug36name2ndRoom", "Top Pug");
			PlayerPrefs.SetString ("pug37name2ndRoom", "Santa Plaus");
			PlayerPrefs.SetString ("pug38name2ndRoom", "Link");
			PlayerPrefs.SetString ("pug39name2ndRoom", "Dew");
			PlayerPrefs.SetString ("pug40name2ndRoom", "Pixel");

			PlayerPrefs.SetInt ("firsttimescore2nd", 1);


		}




	

		// The labels are filled after seeding, so on a first run they show 0.
		coinsLabel.text = PlayerPrefs.GetInt ("gameCoins").ToString ();
		pawsLabel.text = PlayerPrefs.GetInt ("gamePaws").ToString ();


		// A stored value of 75 shows as "75 %"; a missing key shows "0 %".
		heartPercent.text = PlayerPrefs.GetInt ("heartpercent").ToString () + " %" ;



		emporiumStartUps ();
		commonStartUps ();

		// Unity Ads is initialised here, well before waitforadmob's fallback queries its
		// placement.
		if (Advertisement.isSupported) {
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}

		// The daily reward check starts two seconds later, only for a player who has picked a pug
		// and is past the first launch.
		if (PlayerPrefs.GetInt ("selectpugdone") == 1 && PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {
			
			StartCoroutine (DailyrewardCheck (2f));
		}


		FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY", true);


		// Only returning players reach purchase, notification and ad setup; a fresh install skips
		// all of it for this launch.
		if (PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {
			StartCoroutine (waitforIAPGameLaunch (5f));
		}






		Resources.UnloadUnusedAssets ();

	}

	/// <summary>
	/// Waits the given delay, then sets up purchases, schedules reminders, requests ads and chains
	/// the interstitial and LB coroutines.
	/// </summary>
	IEnumerator waitforIAPGameLaunch(float waitTime){

		yield return new WaitForSeconds (waitTime);







		// The two lists are in the same order, and each is sent to its own platform's store; the
		// casing differs between them, so an entry changed in one list is not matched in the
		// other.
		string[] androidSkus = new string[]{ "10pawshamster", "30pawshamster", "80pawshamster", "200pawshamster", "helperhamsters", "pawnoadsHamster", "10000coinshamster", "20000coinshamster", "35000coinshamster", "60000coinshamster" };
		string[] iosProductIds = new string[]{ "10pawsHamster", "30pawsHamster", "80pawsHamster", "200pawsHamster", "helperhamsters", "pawnoadsHamster", "10000coinsHamster", "20000coinsHamster", "35000coinsHamster", "60000coinsHamster" };


		// The returned product data is only logged here.
		Prime31.IAP.requestProductData( iosProductIds, androidSkus, productList => {

			Prime31.Utils.logObject( productList );
		} );




		Prime31.IAP.init( "YOUR_GOOGLE_PLAY_LICENSE_KEY" );




		// Each run schedules all three reminders afresh, and the ids returned by
		// scheduleNotification are kept in threedays, sevendays and twelvedays.
		Prime31.AndroidNotificationConfiguration threedaysnoteConfig = new Prime31.AndroidNotificationConfiguration(259200, "Virtual Pet Hamsters", "Your hamster misses you, please come back and feed it!", string.Empty) { extraData = string.Empty, groupKey = string.Empty };
		threedays = Prime31.EtceteraAndroid.scheduleNotification(threedaysnoteConfig);






		Prime31.AndroidNotificationConfiguration sevendaysnoteConfig = new Prime31.AndroidNotificationConfiguration(604800, "Virtual Pet Hamsters", "Your hamster wants to see you, please come back and pet it!", string.Empty) { extraData = string.Empty, groupKey = string.Empty };
		sevendays = Prime31.EtceteraAndroid.scheduleNotification(sevendaysnoteConfig);
	   

		Prime31.AndroidNotificationConfiguration twelvedaysnoteConfig = new Prime31.AndroidNotificationConfiguration(950400, "Virtual Pet Hamsters", "Your hamster hasn't gone out for a while now, would you like to send it out?", string.Empty) { extraData = string.Empty, groupKey = string.Empty };
		twelvedays = Prime31.EtceteraAndroid.scheduleNotification(twelvedaysnoteConfig);



		// Without the ad-removal purchase, an interstitial is requested and then checked five
		// seconds later, about ten seconds after Start.
		if (PlayerPrefs.GetInt ("purchasedpawnoads") == 0) {


			Resources.UnloadUnusedAssets ();

			Prime31.AdMob.requestInterstitial ("YOUR_ADMOB_ANDROID_INTERSTITIAL_ID", "YOUR_ADMOB_IOS_INTERSTITIAL_ID");
		
			StartCoroutine (waitforadmob (5f));
		}

		// The rewarded ad is requested whether or not the ad-removal purchase was made.
		Prime31.AdMob.requestRewardBasedAd ("YOUR_ADMOB_ANDROID_REWARDED_ID", "YOUR_ADMOB_IOS_REWARDED_ID");

		StartCoroutine (waitforLBGameLaunch (5f));

}
}
