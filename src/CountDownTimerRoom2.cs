/*
 * Runs a per-second countdown for the room-two pug outing, shows it on a UILabel, and hands out a
 * found item when it runs out. StartCounter lowers counterValue once a second and saves it to
 * PlayerPrefs, and Update starts that coroutine whenever activatetimer is true. While the outing
 * flag is 1, Update shows activateObject during the count and, once the value goes negative, sets
 * the outcome on the GameManager. Pausing saves a timestamp, and regaining focus subtracts the
 * elapsed seconds from the saved count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimerRoom2 : MonoBehaviour
{
    //initialize Inspector
    public Transform timer;

    //date
    System.DateTime currentDate;
    /// <summary>
    /// GoToMaximize sets currentDate when focus returns and reads oldDate back from the timestamp
    /// saved in PlayerPrefs.
    /// </summary>
    System.DateTime oldDate;

    public int counterValue = 20;

    //for Pug
    public GameObject activateObject; 
    int mouthItem;

    string[] pugnotification = { "Hey! Your Hamster brought you something interesting!"
            ,"Hey! Your Hamster brought a mysterious item! Would you like to check it out?"
        };

    public bool activatetimer;
    private GameManager gm;

    /// <summary>
    /// UniqueRandomInt redraws while its value is in this list.
    /// </summary>
    private List<int> usedValues = new List<int>();

    // Use this for initialization
    void Start()
    {
        activatetimer = true;
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
    }

    // Update is called once per frame
    void Update()
    {
        timer.GetComponent<UILabel>().text = counterValue.ToString() + " Sec";
    
        {

            if (PlayerPrefs.GetInt("mainpugsendoutroom2") == 1)
            {
                // The coroutine takes the count from 0 to -1, so with the default of 20 this fires
                // about 21 seconds after the start. Setting the count back to 0 means neither
                // branch matches on later frames, so this block runs once per expiry.
                if (counterValue < 0)
                {
                    counterValue = 0;
                    StopCoroutine("StartCounter");
                    activateObject.SetActive(false);
                    gm.pugOrgPosRoom2 = true;
                    gm.pugOrgPosotherRoom2 = true;
                    gm.PugCoins = true;
       
                    // The int overload of Random.Range excludes max, so the index always falls
                    // within the array.
                    mouthItem = UniqueRandomInt(0, gm.inGameMouthItemsRoom2.Length);
                    PlayerPrefs.SetInt("pugmouthitemvalueroom2", mouthItem);
                    PlayerPrefs.SetInt("pugmouthitemroom2", 1);
                    gm.inGameMouthItemsRoom2[mouthItem].SetActive(true);
                    gm.pugBringCoinRoom2.gameObject.SetActive(true);
                    // Random.Range(1, 5) yields 1 to 4, so one of four face sprites is picked.
                    gm.pugOutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Stolen_item_Exp/face_" + Random.Range(1, 5));

                    PlayerPrefs.SetInt("sendmainpugoutroom2", PlayerPrefs.GetInt("sendmainpugoutroom2") + 1);
                    PlayerPrefs.SetInt("bathCount2ndRoom", PlayerPrefs.GetInt("bathCount2ndRoom") + 1);

                     // Random.Range(5, 7) yields 5 or 6, so dirt appears once the count reaches 6
                     // or 7, depending on the roll.
                     if (PlayerPrefs.GetInt("bathCount2ndRoom") > Random.Range(5, 7))
                     {
                     for (int i = 0; i < gm.pugtalogPugsSpriteRoom2.Length; i++)
                     {
                     // Only pugs whose clicked flag is 1 get dirty.
                     if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
                     {
                     gm.pugbathcolorRoom2[i].gameObject.SetActive(true);
                     gm.pugbathcolorRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
                     PlayerPrefs.SetInt("pugBath2ndRoom" + i, 1);
                     }
                     }
                    }

                    
                }
                else if (counterValue > 0)
                {
                    activateObject.SetActive(true);
                    gm.pugtranslateroom2 = true;
                }
                
            }
        }
      
        

        // Stopping first keeps a single chain running when the timer is restarted.
        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    public int UniqueRandomInt(int min, int max)
    {
        var value = Random.Range(min, max);
        while (usedValues.Contains(value))
        {
            value = Random.Range(min, max);
        }
        return value;
    }

    //for android programs || go to minimize of app
    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        // Each pass waits one second, decrements and saves the count, then starts a new copy of
        // itself. This is why stopping by name is needed to halt the chain.
        yield return new WaitForSeconds(1.0f);
        counterValue--;
        PlayerPrefs.SetInt("playerPugtimeroom2", counterValue);
        StartCoroutine("StartCounter");
    }

    //save Current date for minimize
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringroom2", System.DateTime.Now.ToBinary().ToString());
    }

    //calcualte different date when reopened
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringroom2");
        // With no saved timestamp there is nothing to subtract, so the count is left as it is.
        if (string.IsNullOrEmpty(savedDate))
        {
            return;
        }
        oldDate = System.DateTime.FromBinary(System.Convert.ToInt64(savedDate));

        // For example, a saved 15 with 10 seconds away gives 5. With 30 seconds away it gives -15,
        // which Update clamps to zero and treats as expiry.
        counterValue = PlayerPrefs.GetInt("playerPugtimeroom2") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("playerPugtimeroom2", counterValue);

        // Saving the time again means a later focus event subtracts only the time since this one.
        PlayerPrefs.SetString("sysStringroom2", System.DateTime.Now.ToBinary().ToString());
    }



}
