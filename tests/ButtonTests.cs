/*
 * Clicks menu buttons on a returning save through session.Do and checks saved values, label texts
 * and which objects are shown. Each test builds its save from Play.Returning plus space-separated
 * key=value overrides, so a case names only the keys it needs. The pet-choice cases wait past a
 * one-second delay before checking, because the choice shows up late.
 */
using UnityEngine;
using Xunit;

public class ButtonTests
{
    [Fact]
    public void ThirtyPawsBuyTheSecondRoom()
    {
        // 30 paws is enough; the purchase below takes 25 of them, leaving the 5 checked after the
        // yes click.
        Session session = Play.Start(Play.Returning + " gamePaws=30");
        session.Do("click newRoomPopUpClick");
        Assert.True(Play.Shown("room2Locked"));
        session.Do("click purchaseRoom2Click");
        Assert.True(Play.Shown("yesnoRoomPurchase"));
        session.Do("click purchaseRoom2YesClick");

        Assert.Equal(5, Play.Saved("gamePaws"));
        Assert.Equal("5", Play.Text("pawsLabel"));
        Assert.Equal(1, Play.Saved("purchased2ndRoom"));
        Assert.True(Play.Shown("room2unlocked"));
        Assert.False(Play.Shown("room2Locked"));
        Assert.False(Play.Shown("yesnoRoomPurchase"));
    }

    [Fact]
    public void TenPawsOpenTheStoreInstead()
    {
        // 10 paws is short of the 25 the room costs, so the buy click is expected to open the
        // store, close the room popup and spend nothing.
        Session session = Play.Start(Play.Returning + " gamePaws=10");
        session.Do("click newRoomPopUpClick");
        session.Do("click purchaseRoom2Click");

        Assert.True(Play.Shown("storeMenu"));
        Assert.False(Play.Shown("newRoomPopUp"));
        Assert.False(Play.Shown("yesnoRoomPurchase"));
        Assert.Equal(10, Play.Saved("gamePaws"));
    }

    [Fact]
    public void TheRoomPopupStaysShutWhileAToolIsShown()
    {
        Session session = Play.Start(Play.Returning);
        session.Do("show petHand");
        session.Do("click newRoomPopUpClick");
        session.Do("click helperpugslockedClick");

        Assert.False(Play.Shown("newRoomPopUp"));
        Assert.False(Play.Shown("pugChatWindow9"));
    }

    [Fact]
    public void SwitchingToRoom2SwapsTheRoomsAndTimers()
    {
        // With room 2's trip flag saved as 1, the switch is expected to show room 2's timer at
        // alpha 1 and room 1's at alpha 0. Switching back brings room 1's timer and the status
        // object back.
        Session session = Play.Start(Play.Returning + " purchased2ndRoom=1 mainpugsendoutroom2=1");
        session.Do("click newRoom2Click");

        Assert.True(Play.Shown("room2"));
        Assert.False(Play.Shown("room1"));
        Assert.True(Play.Shown("inGamePugsRoom2Object"));
        Assert.False(Play.Shown("inGamePugsRoom1Object"));
        Assert.True(Play.Shown("pugRoom2Deactivate"));
        Assert.Equal(0f, Play.Get<UIWidget>("CountDownTimer.activateObject").alpha);
        Assert.Equal(1f, Play.Get<UIWidget>("CountDownTimerRoom2.activateObject").alpha);
        Assert.False(Play.Shown("status"));

        session.Do("click newRoom1Click");
        Assert.True(Play.Shown("room1"));
        Assert.Equal(1f, Play.Get<UIWidget>("CountDownTimer.activateObject").alpha);
        Assert.True(Play.Shown("status"));
    }

    [Fact]
    public void HelperPugsPopupOpensAndCloses()
    {
        Session session = Play.Start(Play.Returning);
        session.Do("click helperpugslockedClick");
        Assert.True(Play.Shown("pugChatWindow9"));
        session.Do("click helperpugslockedClose");
        Assert.False(Play.Shown("pugChatWindow9"));
    }

    [Fact]
    public void MiniGameScorePaysATenthInCoins()
    {
        // The payout is a tenth of the pending score, so 120 + 250 / 10 = 145 coins. The score is
        // added to the total, 100 + 250 = 350, and the pending score goes back to 0.
        Session session = Play.Start(Play.Returning + " gameCoins=120 minigameone=250 totalminigamescore=100");
        session.Do("click minigameClick");
        Assert.True(Play.Shown("minigame"));
        session.Do("click minigameOneClose");

        Assert.False(Play.Shown("minigame"));
        Assert.Equal(145, Play.Saved("gameCoins"));
        Assert.Equal("145", Play.Text("coinsLabel"));
        Assert.Equal(350, Play.Saved("totalminigamescore"));
        Assert.Equal(0, Play.Saved("minigameone"));
    }

    [Fact]
    public void ChoosingAPetAtHomeShowsItASecondLater()
    {
        Session session = Play.Start(Play.Returning + " PugYes5=1 pug5name=Marsh");
        session.Do("click pugtalogPopupChooseMeClick");
        // The click clears PugYes5 at once, but the sprite stays unset until the delay has run.
        Assert.Equal(0, Play.Saved("PugYes5"));
        Assert.Null(Play.Sprite("pugChangecolor"));

        // 1.1 seconds is 22 frames at 20 per second, past a one-second delay with two frames to
        // spare.
        session.Do("wait 1.1");

        Assert.Equal("myTextures[5]", Play.Sprite("pugChangecolor"));
        Assert.Equal("Marsh", Play.Text("PugName"));
        Assert.Equal("Very observant, likes to keep\n an eye on everything.", Play.Text("PugDescription"));
        Assert.False(Play.Shown("pugtalogPopUP"));
    }

    [Fact]
    public void ChoosingAPetWhileItIsOutShowsTheMessage()
    {
        // With mainpugsendout at 1 the choice is refused with a message, and PugYes5 stays 1.
        Session session = Play.Start(Play.Returning + " PugYes5=1 mainpugsendout=1");
        session.Do("click pugtalogPopupChooseMeClick");
        session.Do("wait 1.1");

        Assert.True(Play.Shown("commonPopup"));
        Assert.StartsWith("Your hamster has gone out", Play.Text("commonLabel"));
        Assert.Null(Play.Sprite("pugChangecolor"));
        Assert.Equal(1, Play.Saved("PugYes5"));
    }
}
