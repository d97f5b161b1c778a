/*
 * Holds the state of GameManager, a Unity MonoBehaviour: scene objects, NGUI widgets, sprites,
 * audio, an ad object and private counters and flags, all declared here without initializers.
 * Public fields are serialized and set in the Inspector; private ones start at their type defaults
 * on each run. No methods are declared in this file, so the declarations fix no call order.
 */
using UnityEngine;

using AudienceNetwork;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Public GameObject fields are serialized, so their targets are dragged in through the
	/// Inspector; any slot left empty compares equal to null at runtime.
	/// </summary>
	public GameObject player, playerRoom2, pugDeactivate, pugRoom2Deactivate, helper1, helper1child, helper2, helper2child, mainMenu, menu, settings, pugtalog, inventory, emporium, share, shareMore, dailyRewards, pugtapMenu, pugtapTreat, emporiumcap, emporiumGlass, emporiumMustach, emporiumNecklace, emporiumTails, emporiumCloths, petHand, yesNoPopupCaps, yesNoPopupNeck, yesNoPopupMouth, yesNoPopupEyes, yesNoPopupTail, yesNoPopupCloth, yesNoPopupCommon, Waitingscreen, status, waitHelper1Screen, waitHelper2Screen, storeMenu, coinToPawPopup, PawToCoinPopup, commonPopup, inventoryPopUp, pugtalogPopUP, Bath, helper1Bath, helper2Bath;
	/// <summary>
	/// Fields whose names end in Room2 sit beside same-named fields without the suffix, giving a
	/// second set of panels, popups and containers next to the first.
	/// </summary>
	public GameObject minigame, minigameOne, minigameTwo, minigameThree, minigameBtn, dailyreward115, dailyreward1630, gamecamera, selectPug, review, pufanimation, newPugmenu, TreatYesNopopup, heartChatWindow, blackScreen, NewPugClose,helperpugsNotifySprite,pugChatWindow,pugwaitFirst,pugChatWindowback,helperpugs,pugChatWindow1,pugChatWindow2,pugChatWindow3,pugChatWindow4,pugChatWindow5,pugChatWindow6,pugChatWindow7,pugChatWindow8,pugChatWindow9,pugChatWindow10,pugChatWindow11,menuChatWindow,oursChatWindow,pugParticleEffect,myobjectpos,helperpugsLocked,coineffect,inlinewebView,soundon,soundoff,musicon,musicoff, cam, aud, mainaud, takeEntireScreentBlackLabel, mainPanel,paweffect, NewPugCloseShareButton, videoAdPopup, QuitApplication, Pugpoof, myobjectposPoof, finishPopUp, newRoomPopUp, coineffectPoof, StorePurcahse, wearRemovePurcahse, emporiumcapShop, emporiumGlassShop, emporiumMustachShop, emporiumNecklaceShop, emporiumTailsShop, emporiumClothsShop,room1,room2,pugtalogroom2,inventoryroom2,inGameItemsRoom1Object,inGameItemsRoom2Object,inGamePugsRoom1Object,inGamePugsRoom2Object, inventoryPopUpRoom2, pugtalogPopUPRoom2,Room1HelperPopup,Room2HelperPopup,room2Locked,room2unlocked,finishPopUpRoom2, yesnoRoomPurchase, storeWaitPopUp;

	/// <summary>
	/// Array lengths are set in the Inspector, so reading an index at or past Length throws
	/// IndexOutOfRangeException.
	/// </summary>
	public Sprite[] myTextures,bgs, boxes, myTexturesRoom2;	

	/// <summary>
	/// UILabel is the NGUI text widget; these fields are serialized references to labels in the
	/// scene.
	/// </summary>
	public UILabel coinsLabel, pawsLabel, inventorycounttext, pugtalogcounttext, inventoryPopUpLabel, heartPercent, PugName, PugDescription, tapmenulabel, commonLabel, WaitTimerNameLabel, helperpugscountlabel, newpugnameLabel, commonTotalCoinsLabel, commonTotalPawLabel, inventorycounttextRoom2, inventoryPopUpLabelRoom2, WaitTimerNameLabelRoom2, pugtalogcounttextRoom2, tapmenulabelRoom2, PugNameRoom2, PugDescriptionRoom2;

	/// <summary>
	/// UISprite is the NGUI widget that draws an image from an atlas, unlike UI2DSprite below,
	/// which draws a Unity Sprite asset directly.
	/// </summary>
	public UISprite heartSprite, pugBringCoin, helper1BringCoin, helper2BringCoin, pugBringPaw, cartAllInSuff, pugBringCoinRoom2, room1Room2NofifySprite;

	/// <summary>
	/// These ints are private and have no SerializeField attribute, so Unity never saves them; each
	/// begins at 0 when the component is created.
	/// </summary>
	int shareClickCount, gamescore, gamePaws, pugMenuOpenCount,inventorycount, pugtalogcount, dailyrewardcount, value, ingameitemvalue, heartChatWindowCount, newPugGenerateValue, tempval,threedays , sevendays , twelvedays , pugAndroidNotify, totalinventorycount, capXpos, capYpos, CapXYpos, glassesXpos, glassesYpos,glassesXYpos, mouthXpos, mouthYpos,mouthXYpos, neckXpos, neckYpos, neckXYpos, tailXpos, tailYpos, tailXYpos, clothXpos, clothYpos, ClothXYpos, inventorycountRoom2, pugtalogcountRoom2, newPugGenerateValueRoom2, totalinventorycountRoom2;
	/// <summary>
	/// UI2DSprite fields take Sprite assets directly, such as entries from the Sprite arrays above.
	/// </summary>
	public UI2DSprite pugChangecolor, pugChangecolorMinigame, pugChangecolorEmporium;
	public UI2DSprite pugOutline, helper1PugOutline, helper2PugOutline, pugtalogPugChangeColor, pugbathHelper1color, pugbathHelper2color, newpugBG, newPugOutline, newpugbasket, pugOutlineRoom2, pugChangecolorRoom2, pugChangecolorEmporiumRoom2, pugtalogPugChangeColorRoom2;
	/// <summary>
	/// NGUI sprite arrays whose lengths are fixed in the Inspector.
	/// </summary>
	public UISprite[] emporiumcapsblankSprite, emporiumGlassesblankSprite, emporiumMustachblankSprite, emporiumNeckLaceblankSprite, emporiumTailblankSprite, emporiumClothblankSprite;
	public UILabel[] emporiumcapsWearLabel, emporiumcapsRemoveLabel, emporiumGlassesWearLabel, emporiumGlassesRemoveLabel, emporiumMustachWearLabel, emporiumMustachRemoveLabel, emporiumNeckLaceWearLabel, emporiumNeckLaceRemoveLabel, emporiumTailWearLabel, emporiumTailRemoveLabel, emporiumClothWearLabel, emporiumClothRemoveLabel;

	/// <summary>
	/// GameObject arrays, including "Shop" variants alongside each item category array.
	/// </summary>
	public GameObject[] emporiumcapsBtn, emporiumGlassesBtn, emporiumMustachBtn, emporiumNeckLaceBtn, emporiumTailBtn, emporiumClothBtn, emporiumcapsBtnShop, emporiumGlassesBtnShop, emporiumMustachBtnShop, emporiumNeckLaceBtnShop, emporiumTailBtnShop, emporiumClothBtnShop,bannerGameobjects;
	public UISprite[] pugCap, pugNeck, pugMouth, pugEyes, pugTail, pugCloth, pugEmporiumCap, pugEmporiumNeck, pugEmporiumMouth, pugEmporiumEyes, pugEmporiumTail, pugEmporiumCloth,pugEmporiumCapShop, pugEmporiumNeckShop, pugEmporiumMouthShop, pugEmporiumEyesShop, pugEmporiumTailShop, pugEmporiumClothShop,inactiveEmporiumItems,inactiveEmporiumItemsShop,dailyRewardsSprites;
	public UISprite[] pugCapRoom2, pugNeckRoom2, pugMouthRoom2, pugEyesRoom2, pugTailRoom2, pugClothRoom2;
	public UI2DSprite[] inventoryQuestionMarkSprite, inventoryMouthItemsSprite, inventoryQuestionMarkSpriteRoom2, inventoryMouthItemsSpriteRoom2,pugtalogQuestionMarkSprite, pugtalogPugsSprite, pugbathcolor, pugtalogQuestionMarkSpriteRoom2, pugtalogPugsSpriteRoom2, pugbathcolorRoom2;
	/// <summary>
	/// Room2 arrays stand beside their unsuffixed counterparts; nothing in the declarations forces
	/// equal lengths, which are set in the Inspector.
	/// </summary>
	public GameObject[] inGameItems, inGameItemsRoom2, inGameMouthItems , inGameMouthItemsRoom2, inGameMouthItemsHelper1, inGameMouthItemsHelper2,  inGameMouthItemsHelper1Room2, inGameMouthItemsHelper2Room2, inGameMouthPopUpItems, treatUnlock, ingamePugs, inGameMouthPopUpItemsRoom2, ingamePugsRoom2;
	/// <summary>
	/// Private strings with no initializer hold null, not an empty string, until assigned.
	/// </summary>
	string stringDate, zoneId;
	/// <summary>
	/// Three public arrays sized independently in the Inspector.
	/// </summary>
	public GameObject[] smallLabelShopsObjects;
	public UILabel[] smallLabelShopLabels;
	public UISprite[] smallLabelShopSprites;

	/// <summary>
	/// Private bools start as false every time the component is created, since Unity does not
	/// serialize them.
	/// </summary>
	bool pugtranslateNormal, pugtranslateHelper1start, pugtranslateHelper1startOnce, pugtranslateHelper2start, pugtranslateHelper2startOnce, pugOrgPoshelper1Waiting, pugOrgPoshelper1WaitingPlayerprefs, pugOrgPoshelper2Waiting, pugOrgPoshelper2WaitingPlayerprefs, pugBathBool, pugBathHelper1Bool, pugBathHelper2Bool, helper1pugcoins, helper2pugcoins, playerMouthitem, ScreenCoordinates1, ScreenCoordinates2, ScreenCoordinates3, ScreenCoordinates4, PufAnim1, PufAnim2, PufAnim3, PufAnim4, ExitBoolPug, pugtranslatenewGenerate, reapprarPug, firstTimePlayPoundPugGenerate, coinpurchase, helperpugsNotifyplayonce, helperpugsNotifyplayoncevalue, newPugshareClickBool, ExitBoolPugRoom2, playerMouthitemRoom2,pugtranslatenewGenerateRoom2,pugtranslateNormalRoom2;
    /// <summary>
    /// Public bools are serialized, so values saved with the scene replace the false default when
    /// it loads.
    /// </summary>
    public bool pugOrgPos, pugOrgPosfirst, pugOrgPosother, pugOrgPoshelper1, pugOrgPoshelper2, PugCoins, Pugpaws, pugtranslate, pugtranslateHelper1, pugtranslateHelper2,helper1pugMouthItem, helper2pugMouthItem, pufAnimOnceBool, pugtranslateroom2, pugOrgPosRoom2, pugOrgPosotherRoom2;
	/// <summary>
	/// Private strings, null until assigned.
	/// </summary>
	string numberofpugs, numberofpugs1, numberofpugs2, numberofpugs3;

	/// <summary>
	/// Clip array and the AudioSource that can play them, both assigned in the Inspector.
	/// </summary>
	public AudioClip [] IngameAudios;
	public AudioSource audio;
	public Animator myani;
	public Camera mycamera;
	
	/// <summary>
	/// Private, unserialized references that hold null until assigned.
	/// </summary>
	private CountDownTimer cdt;
	private CountDownTimerHelper1 cdth1;
	private CountDownTimerHelper2 cdth2;
	private CountDownTimerRoom2 cdtr2;
	/// <summary>
	/// Audience Network interstitial ad object, private and null until assigned.
	/// </summary>
	private InterstitialAd interstitialAd;
	/// <summary>
	/// Private floats start at 0f.
	/// </summary>
	float minigameOnescore, minigameTwoscore, minigameThreescore;
	/// <summary>
	/// Vector3 is a struct, so this field is never null and starts at (0, 0, 0).
	/// </summary>
	Vector3 PufGameobject;
}
