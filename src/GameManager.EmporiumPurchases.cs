/*
 * Records shop purchases and spending in PlayerPrefs and rebuilds the shop screen from them. The
 * per-kind Yes-click helpers mark one item index as bought and zero its button and yes/no keys.
 * emporiumStartUps then reads those "ispurchased" keys to swap buy buttons for wear labels.
 * coinsDeduct and pawsDeduct subtract a price from the saved totals and refresh their labels.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	private void commonNeckYesclick(int value){

		// The kind text here must match the "Neck" passed to emporiumShelfStartUps, or the
		// purchase is never shown; value 2 writes ispurchasedNeck2.
		PlayerPrefs.SetInt("ispurchasedNeck"+value,1);
		PlayerPrefs.SetInt("Neckbtn"+value,0);
		PlayerPrefs.SetInt("NeckYesNo"+value,0);

		}
	private void commonMouthYesclick(int value){

		PlayerPrefs.SetInt("ispurchasedMouth"+value,1);
		PlayerPrefs.SetInt("Mouthbtn"+value,0);
		PlayerPrefs.SetInt("MouthYesNo"+value,0);
	
	}

	private void commonEyesYesclick(int value){

		PlayerPrefs.SetInt("ispurchasedEyes"+value,1);
		PlayerPrefs.SetInt("Eyesbtn"+value,0);
		PlayerPrefs.SetInt("EyesYesNo"+value,0);
	
	}
	private void commonTailYesclick(int value){

		PlayerPrefs.SetInt("ispurchasedTail"+value,1);
		PlayerPrefs.SetInt("Tailbtn"+value,0);
		PlayerPrefs.SetInt("TailYesNo"+value,0);
		
	}
	private void commonClothYesclick(int value){

		PlayerPrefs.SetInt("ispurchasedCloth"+value,1);
		PlayerPrefs.SetInt("Clothbtn"+value,0);
		PlayerPrefs.SetInt("ClothYesNo"+value,0);
	
	}

	//the chosen hamster's slot is no longer chosen
	private void commonPlayerPrefsPugsReset(int value){

		PlayerPrefs.SetInt("PugYes"+value,0);

	}

	//shop shelves show the items bought earlier
	private void emporiumStartUps(){

		emporiumShelfStartUps("Neck",emporiumNeckLaceBtn,emporiumNeckLaceWearLabel);
		emporiumShelfStartUps("Mouth",emporiumMustachBtn,emporiumMustachWearLabel);
		emporiumShelfStartUps("Eyes",emporiumGlassesBtn,emporiumGlassesWearLabel);
		emporiumShelfStartUps("Tail",emporiumTailBtn,emporiumTailWearLabel);
		emporiumShelfStartUps("Cloth",emporiumClothBtn,emporiumClothWearLabel);

	}

	// An item bought earlier ("ispurchased"+kind+index is 1) hides its buy button and shows its wear label.
	private void emporiumShelfStartUps(string kind,GameObject[] buyBtn,UILabel[] wearLabel){

		// Button i pairs with wear label i and key suffix i, counting from 0, so wearLabel needs
		// at least as many entries as buyBtn.
		for(int i=0;i<buyBtn.Length;i++){
			// A key that was never set reads as 0, so an item not yet bought keeps its buy button.
			if(PlayerPrefs.GetInt("ispurchased"+kind+i)==1){
				buyBtn[i].SetActive(false);
				wearLabel[i].gameObject.SetActive(true);
			}
		}

	}

	//show the saved totals
	private void commonStartUps(){

		commonTotalCoinsLabel.text=PlayerPrefs.GetInt("gameCoins").ToString();
		commonTotalPawLabel.text=PlayerPrefs.GetInt("gamePaws").ToString();

	}

	//deduct game coins to buy item
	private void coinsDeduct(int value){

		// The price is taken from the saved total, not the field: 100 saved with value 30 stores
		// and shows 70.
		gamescore=PlayerPrefs.GetInt("gameCoins")-value;
		PlayerPrefs.SetInt("gameCoins",gamescore);
		coinsLabel.text=PlayerPrefs.GetInt("gameCoins").ToString();

		}

	//deduct game paws to buy item
	private void pawsDeduct(int value){

		gamePaws=PlayerPrefs.GetInt("gamePaws")-value;
		// The label is set from the field before saving, but it shows the same number as the saved
		// total.
		pawsLabel.text=gamePaws.ToString();
		PlayerPrefs.SetInt("gamePaws",gamePaws);

		}
}
