/*
 * Runs the store, room switching, daily rewards and mini-game closing for GameManager. Each
 * purchase click shows the wait popup and asks IAP for a product. In the callback it either adds a
 * fixed amount to the saved paws or coins or sets a saved unlock flag, and the popup is hidden on
 * success and on failure. Balances are always read from PlayerPrefs, changed and written back;
 * gamePaws, gamescore and the labels follow the saved value. dayCheck uses the saved PlayDate to
 * continue or restart the reward streak in mucount, and giveGiftwithCoinandPaw pays that day's
 * reward.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Linq;
using System.Globalization;
using Prime31;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    private IEnumerator waitforLBGameLaunch(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);

    }



    public void ScheduleNotificationForiOSWithMessage(string text, System.DateTime fireDate)
    {

    }
    void ScheduleNotificationForiOSWithMessage3Days(string text, System.DateTime fireDate)
    {

    }
    void ScheduleNotificationForiOSWithMessage7Days(string text, System.DateTime fireDate)
    {

    }
    void ScheduleNotificationForiOSWithMessage12Days(string text, System.DateTime fireDate)
    {

    }


    /// <summary>
    /// Waits waitTime seconds of game time and then runs dayCheck. It does nothing unless started
    /// as a coroutine.
    /// </summary>
    IEnumerator DailyrewardCheck(float waitTime)
    {

        yield return new WaitForSeconds(waitTime);
        dayCheck();
        
    }
    /// <summary>
    /// The wait popup is shown before the request because the result arrives later in the callback,
    /// which is the only place the popup is hidden again.
    /// </summary>
    public void paws10click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "10pawshamster";
        // The callback gets a success flag and an error value; the error is only logged.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Adds to the saved balance rather than to the field, so any older gamePaws value
                // is overwritten. For example, 5 saved paws become 15 in the field, the label and
                // the preference.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws", gamePaws);
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    /// <summary>
    /// Same flow as paws10click, adding 30 paws on success.
    /// </summary>
    public void paws30click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "30pawshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 30;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws", gamePaws);
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });
    }

    /// <summary>
    /// Same flow as paws10click, adding 80 paws on success.
    /// </summary>
    public void paws80click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "80pawshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 80;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws", gamePaws);
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });



    }
    /// <summary>
    /// Same flow as paws10click, adding 200 paws on success.
    /// </summary>
    public void paws200click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "200pawshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 200;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws", gamePaws);
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });

    }

    /// <summary>
    /// Follows the paws flow but uses the "gameCoins" key. The label is read back from the
    /// preference after saving, and coinpurchase is set only when the purchase succeeds.
    /// </summary>
    public void coins10000click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "10000coinshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamescore = PlayerPrefs.GetInt("gameCoins") + 10000;
                PlayerPrefs.SetInt("gameCoins", gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });
    }

    /// <summary>
    /// Same as coins10000click with 20000 coins.
    /// </summary>
    public void coins20000click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "20000coinshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamescore = PlayerPrefs.GetInt("gameCoins") + 20000;
                PlayerPrefs.SetInt("gameCoins", gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });
    }

    /// <summary>
    /// Same as coins10000click with 35000 coins.
    /// </summary>
    public void coins35000click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "35000coinshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamescore = PlayerPrefs.GetInt("gameCoins") + 35000;
                PlayerPrefs.SetInt("gameCoins", gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });
    }

    /// <summary>
    /// Same as coins10000click with 60000 coins.
    /// </summary>
    public void coins60000click()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "60000coinshamster";
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                gamescore = PlayerPrefs.GetInt("gameCoins") + 60000;
                PlayerPrefs.SetInt("gameCoins", gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }


        });
    }



    /// <summary>
    /// Uses the non-consumable purchase call. Success only writes the saved purchasedhelperPugs
    /// flag as 1; nothing else changes here.
    /// </summary>
    public void helperpawsclick()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "helperhamsters";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                PlayerPrefs.SetInt("purchasedhelperPugs", 1);



                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    /// <summary>
    /// On success it saves the no-ads flag, removes the banner ad, and calls OnDestroy on the
    /// banner script's instance. It then places the banner objects according to the saved flag.
    /// </summary>
    public void noadsclick()
    {
        storeWaitPopUp.SetActive(true);
        string productId = "pawnoadshamster";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                PlayerPrefs.SetInt("purchasedpawnoads", 1);
				AdMob.destroyBanner();

				AdViewTest.instance.OnDestroy();
				// A flag of 0 moves every banner object to local y -90; a flag of 1 moves them to
				// the local origin.
				if (PlayerPrefs.GetInt("purchasedpawnoads") == 0)
				{
					for (int i = 0; i < bannerGameobjects.Length; i++)
					{
						
						bannerGameobjects[i].transform.localPosition = new Vector3(0, -90, 0);
					}
					
				}

				else if (PlayerPrefs.GetInt("purchasedpawnoads") == 1)
				{
					for (int i = 0; i < bannerGameobjects.Length; i++)
					{
						
						bannerGameobjects[i].transform.localPosition = new Vector3(0, 0, 0);
					}
					
				}



                storeWaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });



    }

    /// <summary>
    /// Called once per restored product. The checks use Contains, so any id that holds
    /// "helperhamsters" or "pawnoadshamster" sets that flag. Restoring no-ads repeats the banner
    /// steps of noadsclick, and no wait popup is shown.
    /// </summary>
    public void Restoreclick()
    {
        IAP.restoreCompletedTransactions((productId) =>
        {
            Debug.Log("restored purchased product: " + productId);

            if (productId.Contains("helperhamsters"))
            {
                PlayerPrefs.SetInt("purchasedhelperPugs", 1);
            }

            if (productId.Contains("pawnoadshamster"))
            {
                PlayerPrefs.SetInt("purchasedpawnoads", 1);

				AdMob.destroyBanner ();

				AdViewTest.instance.OnDestroy();
				if (PlayerPrefs.GetInt ("purchasedpawnoads") == 0) {
					for (int i = 0; i < bannerGameobjects.Length; i++) {

						bannerGameobjects [i].transform.localPosition = new Vector3 (0, -90, 0);
					}

				} else if (PlayerPrefs.GetInt ("purchasedpawnoads") == 1) {
					for (int i = 0; i < bannerGameobjects.Length; i++) {

						bannerGameobjects [i].transform.localPosition = new Vector3 (0, 0, 0);
					}

				}
            }

        });
    }






    // Opens a popup with a scale tween from `from` to `to`; closing the popup destroys the tween.
    void StoreTweenScale(GameObject target, Vector3 from, Vector3 to)
    {
        TweenScale tween = target.AddComponent<TweenScale>();
        tween.from = from;
        tween.to = to;
    }

    /// <summary>
    /// Opens the locked-helpers popup only when the pet hand, all five treats and all three baths
    /// are inactive; otherwise the click does nothing.
    /// </summary>
    public void helperpugslockedClick()
    {
        if (!petHand.activeSelf && !treats[0].activeSelf && !treats[1].activeSelf && !treats[2].activeSelf && !treats[3].activeSelf && !treats[4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf)
        {
            pugChatWindow9.SetActive(true);
            StoreTweenScale(pugChatWindow9, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
        }
    }

    /// <summary>
    /// The popup opens only when no menu and no drag tool is active. The room 2 locked and unlocked
    /// markers are refreshed from purchased2ndRoom on every click either way.
    /// </summary>
    public void newRoomPopUpClick()
    {
        if (!pugtapMenu.activeSelf && !pugtapTreat.activeSelf && !emporium.activeSelf && !pugtalog.activeSelf && !settings.activeSelf && !inventory.activeSelf && !dailyRewards.activeSelf && !storeMenu.activeSelf && !petHand.activeSelf && !treats[0].activeSelf && !treats[1].activeSelf && !treats[2].activeSelf && !treats[3].activeSelf && !treats[4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf)
        {
            newRoomPopUp.SetActive(true);
            StoreTweenScale(newRoomPopUp, new Vector3(1.1f, 1.1f, 1.1f), new Vector3(1.0f, 1.0f, 1.0f));
        }

        if (PlayerPrefs.GetInt("purchased2ndRoom") == 1)
        {
            room2unlocked.SetActive(true);
            room2Locked.SetActive(false);
        }
        else
        {
            room2unlocked.SetActive(false);
            room2Locked.SetActive(true);
        }
    }

    /// <summary>
    /// The 25-paw price is checked against the saved balance. With 25 or more, the confirm popup
    /// opens. With 24, the store opens instead, and the room popup and confirm popup are closed
    /// along with their tweens.
    /// </summary>
    public void purchaseRoom2Click()
    {
        if (PlayerPrefs.GetInt("gamePaws") >= 25)
        {
            yesnoRoomPurchase.SetActive(true);
            StoreTweenScale(yesnoRoomPurchase, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
        }
        else
        {
            storeMenu.SetActive(true);
            newRoomPopUp.SetActive(false);
            Destroy(newRoomPopUp.GetComponent<TweenScale>());
            StoreTweenScale(storeMenu, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            yesnoRoomPurchase.SetActive(false);
            Destroy(yesnoRoomPurchase.GetComponent<TweenScale>());
        }
    }

    /// <summary>
    /// Takes 25 from the saved balance without checking it again. It relies on purchaseRoom2Click
    /// opening the confirm popup only at 25 or more; for example, 30 paws leave 5.
    /// </summary>
    public void purchaseRoom2YesClick()
    {
        gamePaws = PlayerPrefs.GetInt("gamePaws") - 25;
        pawsLabel.text = gamePaws.ToString();
        PlayerPrefs.SetInt("gamePaws", gamePaws);
        PlayerPrefs.SetInt("purchased2ndRoom", 1);
        room2unlocked.SetActive(true);
        room2Locked.SetActive(false);
        yesnoRoomPurchase.SetActive(false);
        Destroy(yesnoRoomPurchase.GetComponent<TweenScale>());

    }

    public void purchaseRoom2NoClick()
    {
        yesnoRoomPurchase.SetActive(false);
        Destroy(yesnoRoomPurchase.GetComponent<TweenScale>());
    }

    public void newRoomPopUpClose()
    {
        newRoomPopUp.SetActive(false);
        Destroy(newRoomPopUp.GetComponent<TweenScale>());
    }

    public void helperpugslockedClose()
    {
        pugChatWindow9.SetActive(false);
        Destroy(pugChatWindow9.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Shows room 1 with its items and pugs and hides room 2's. It also resets the emporium, hides
    /// both helpers and sets both pugtranslate flags, then chooses the status display.
    /// </summary>
    public void newRoom1Click()
    {
        room1.SetActive(true);
        room2.SetActive(false);
        inGameItemsRoom1Object.SetActive(true);
        inGamePugsRoom1Object.SetActive(true);
        inGameItemsRoom2Object.SetActive(false);
        inGamePugsRoom2Object.SetActive(false);
        newRoomPopUp.SetActive(false);
        pugDeactivate.SetActive(true);
        pugRoom2Deactivate.SetActive(false);
        
        emporiumStartUps();
        videoAdPopup.SetActive(false);

        pugtranslateHelper1 = true;
        pugtranslateHelper2 = true;
        helper1.SetActive(false);
        helper2.SetActive(false);


        // Only the current room's timer indicator stays visible: room 1's alpha goes to 1 and room
        // 2's to 0. newRoom2Click does the reverse.
        cdt.activateObject.transform.GetComponent<UIWidget>().alpha = 1f;
        cdtr2.activateObject.transform.GetComponent<UIWidget>().alpha = 0f;

        // status is hidden while room 1's saved mainpugsendout flag is 1, and shown otherwise.
        if (PlayerPrefs.GetInt("mainpugsendout") == 1)
        {
            status.SetActive(false);
        }
        else
        {
            status.SetActive(true);
        }

    }
    /// <summary>
    /// Mirror of newRoom1Click for room 2; it reads mainpugsendoutroom2 for the status display.
    /// </summary>
    public void newRoom2Click()
    {
        room1.SetActive(false);
        room2.SetActive(true);
        inGameItemsRoom1Object.SetActive(false);
        inGamePugsRoom1Object.SetActive(false);
        inGameItemsRoom2Object.SetActive(true);
        inGamePugsRoom2Object.SetActive(true);
        newRoomPopUp.SetActive(false);
        pugDeactivate.SetActive(false);
        pugRoom2Deactivate.SetActive(true);
        
        emporiumStartUps();
        videoAdPopup.SetActive(false);

        pugtranslateHelper1 = true;
        pugtranslateHelper2 = true;
        helper1.SetActive(false);
        helper2.SetActive(false);
        

        cdt.activateObject.transform.GetComponent<UIWidget>().alpha = 0f;
        cdtr2.activateObject.transform.GetComponent<UIWidget>().alpha = 1f;
        if (PlayerPrefs.GetInt("mainpugsendoutroom2") == 1)
        {
            status.SetActive(false);
        }
        else
        {
            status.SetActive(true);
        }

    }

    /// <summary>
    /// PlayDate is parsed and written back with the en-US format, so it must be stored in that
    /// format. TimeSpan.Days counts whole days. 30 hours since PlayDate continues the streak, 50
    /// hours restarts it, and under 24 hours nothing happens and PlayDate is kept.
    /// </summary>
    public void dayCheck()
    {
        

        //Loadtime DateTime
        stringDate = PlayerPrefs.GetString("PlayDate");
        DateTime tempDate = Convert.ToDateTime(stringDate, (CultureInfo.GetCultureInfo("en-US").DateTimeFormat));
        DateTime timeDate = System.DateTime.Now;

        //  Subtract the saved time from the current time to get the difference.
        var diffDate = timeDate.Subtract(tempDate);


        //Check if 24 hours has passed
        if (diffDate.Days >= 1 && diffDate.Days < 2)
        {
            // Resets PlayDate to now, so the next day is counted from this check rather than from
            // the old date.
            string startTimeString = Convert.ToString(timeDate, CultureInfo.GetCultureInfo("en-US"));

            PlayerPrefs.SetString("PlayDate", startTimeString);
			// Continues the streak: a saved mucount of 4 becomes 5, and that day's reward is paid
			// below.
			dailyrewardcount = PlayerPrefs.GetInt("mucount") + 1;
			audio.PlayOneShot(IngameAudios[4]);
            PlayerPrefs.SetInt("mucount",dailyrewardcount);
            	
                
                dailyRewards.SetActive(true);
			audio.PlayOneShot(IngameAudios[4]);

                StoreTweenScale(dailyRewards, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
                // Days 1 to 15 show one reward panel; later days show the other.
                if (PlayerPrefs.GetInt("mucount") <= 15)
                {
                    dailyreward115.SetActive(true);
                }
                else
                {
                    dailyreward1630.SetActive(true);
                }
				
                // Pays the reward for the mucount value just saved.
                giveGiftwithCoinandPaw();

            

                // The first-time chat window shows only once. The saved flag stops it afterwards,
                // and poofpopupClose hides it.
                if (PlayerPrefs.GetInt("pugChatWindow11") == 0)
                {
                    pugChatWindow11.SetActive(true);
                    PlayerPrefs.SetInt("pugChatWindow11", 1);
                }

                // Spawns 13 Pugpoof copies under myobjectposPoof at random local positions, with x
                // between -5 and 2.3 and y between -14 and -6.
                for (int i = 0; i < 13; i++)
                {
                    GameObject bubble = Instantiate(Pugpoof, transform.position, Quaternion.identity) as GameObject;

                    bubble.transform.parent = myobjectposPoof.transform;
                    bubble.transform.localScale = new Vector3(1, 1, 1);
                    bubble.transform.localPosition = new Vector3(UnityEngine.Random.Range(-5f, 2.3f), UnityEngine.Random.Range(-14f, -6f), 0);

                }
               
        }

        //checks if 48 hours or more have passed.
		else if (diffDate.Days >= 2)
        {

            string startTimeString = Convert.ToString(timeDate, CultureInfo.GetCultureInfo("en-US"));
            PlayerPrefs.SetString("PlayDate", startTimeString);
            // Two or more days restart the streak at 1, so giveGiftwithCoinandPaw pays the day-one
            // 12 coins. The first-time chat window is not checked in this branch.
            PlayerPrefs.SetInt("mucount", 1);
               
                dailyRewards.SetActive(true);
			audio.PlayOneShot(IngameAudios[4]);

                StoreTweenScale(dailyRewards, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));

				dailyreward115.SetActive(true);

                giveGiftwithCoinandPaw();
               

                for (int i = 0; i < 13; i++)
                {
                    GameObject bubble = Instantiate(Pugpoof, transform.position, Quaternion.identity) as GameObject;

                    bubble.transform.parent = myobjectposPoof.transform;
                    bubble.transform.localScale = new Vector3(1, 1, 1);
                    bubble.transform.localPosition = new Vector3(UnityEngine.Random.Range(-5f, 2.3f), UnityEngine.Random.Range(-14f, -6f), 0);


                }

        }
    }


    public void poofpopupClose()
    {
        pugChatWindow11.SetActive(false);
    }








    /// <summary>
    /// Shows the first mucount reward sprites, then pays according to the streak day. Every third
    /// day gives paws and the other days give coins. Coin days rise by 12, from 12 on day 1 to 180
    /// on day 22, and stay at 180. Paw days give 1, 2, 3, 6 and 9, then 10 from day 18, and 15 on
    /// day 30. For example, day 5 pays 48 coins and day 6 pays 2 paws.
    /// </summary>
    void giveGiftwithCoinandPaw()
    {
        // For a mucount of 5 this activates sprites 0 to 4.
        for (int i = 0; i < PlayerPrefs.GetInt("mucount"); i++)
        {
            dailyRewardsSprites[i].gameObject.SetActive(true);
        }
		if (PlayerPrefs.GetInt ("mucount") == 1) {
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 12;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);

		} else if (PlayerPrefs.GetInt ("mucount") == 2) {
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 24;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 3) 
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 1;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);

		} else if (PlayerPrefs.GetInt ("mucount") == 4)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 36;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 5)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 48;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);

		}
		else if (PlayerPrefs.GetInt ("mucount") == 6)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 2;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);

		}else if (PlayerPrefs.GetInt ("mucount") == 7)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 60;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);

		}else if (PlayerPrefs.GetInt ("mucount") == 8)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 72;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 9)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 3;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);

		}
		else if (PlayerPrefs.GetInt ("mucount") == 10)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 84;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}else if (PlayerPrefs.GetInt ("mucount") == 11)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 96;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}else if (PlayerPrefs.GetInt ("mucount") == 12)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 6;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}else if (PlayerPrefs.GetInt ("mucount") == 13)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 108;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}else if (PlayerPrefs.GetInt ("mucount") == 14)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 120;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}else if (PlayerPrefs.GetInt ("mucount") == 15)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 9;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 16)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 132;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 17)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 144;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 18)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 19)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 156;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 20)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 168;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 21)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 22)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 23)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 24)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 25)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 26)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 27)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 28)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 29)
		{
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString ();
			PlayerPrefs.SetInt ("gameCoins", gamescore);
		}
		else if (PlayerPrefs.GetInt ("mucount") == 30)
		{
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 15;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws", gamePaws);
		}
    }

    /// <summary>
    /// Reveals the same reward sprites as giveGiftwithCoinandPaw without paying anything.
    /// </summary>
    void giveGift()
    {
        for (int i = 0; i < PlayerPrefs.GetInt("mucount"); i++)
        {
            dailyRewardsSprites[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Opens the mini-game popup, closes the heart chat window along with its tween, and resets
    /// heartChatWindowCount to 0.
    /// </summary>
    public void minigameClick()
    {
        minigame.SetActive(true);
            StoreTweenScale(minigame, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            heartChatWindow.SetActive(false);
            Destroy(heartChatWindow.GetComponent<TweenScale>());
        heartChatWindowCount = 0;

    }

    public void minigameClose()
    {

        minigame.SetActive(false);
        Destroy(minigame.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Closes the mini-game and shows the pug of whichever room is active. It pays a tenth of the
    /// saved minigameone score in coins using integer division, so 57 points pay 5 coins.
    /// </summary>
    public void minigameOneClose()
    {
        minigameOne.SetActive(false);
        minigame.SetActive(false);
        Destroy(minigame.GetComponent<TweenScale>());
        // Each room is checked on its own, so the pug of every active room is shown again.
        if (room1.activeSelf)
        {
            pugDeactivate.SetActive(true);
        }
        if (room2.activeSelf)
        {
            pugRoom2Deactivate.SetActive(true);
        }
        minigameOnescore = PlayerPrefs.GetInt("minigameone") / 10;
        gamescore = PlayerPrefs.GetInt("gameCoins") + (int)minigameOnescore;
        PlayerPrefs.SetInt("gameCoins", gamescore);
        coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
        // The full score is also added to totalminigamescore. minigameone is then cleared, so the
        // same score is not paid again on a later close.
        int totalscore = PlayerPrefs.GetInt("minigameone") + PlayerPrefs.GetInt("totalminigamescore");
        PlayerPrefs.SetInt("totalminigamescore", totalscore);
        PlayerPrefs.SetInt("minigameone", 0);

    }

}
