/*
 * Clicks store buttons and lets a second pass, so that the Prime31 stub's answer, given on the
 * next frame, reaches the game. IAP.answerForTest makes that answer paid or sets which products a
 * restore reports; without it a purchase comes back unpaid.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests
{
    [Fact]
    public void UnpaidPurchaseShowsTheWaitAndChangesNothing()
    {
        Session session = Play.Start(Play.Returning + " gamePaws=3");
        session.Do("click paws10click");
        Assert.True(Play.Shown("storeWaitPopUp"));

        session.Do("wait 1");

        Assert.False(Play.Shown("storeWaitPopUp"));
        Assert.Equal(3, Play.Saved("gamePaws"));
        Assert.Equal("3", Play.Text("pawsLabel"));
    }

    [Fact]
    public void PaidCoinsAreAddedAndShown()
    {
        Session session = Play.Start(Play.Returning + " gameCoins=120");
        IAP.answerForTest(true);
        session.Do("click coins10000click");
        session.Do("wait 1");

        // 10000 bought on top of the saved 120 gives 10120.
        Assert.Equal(10120, Play.Saved("gameCoins"));
        Assert.Equal("10120", Play.Text("coinsLabel"));
        Assert.False(Play.Shown("storeWaitPopUp"));
    }

    [Fact]
    public void PaidNoAdsTakesTheBannerAway()
    {
        Session session = Play.Start(Play.Returning);
        IAP.answerForTest(true);
        session.Do("click noadsclick");
        session.Do("wait 1");

        Assert.Equal(1, Play.Saved("purchasedpawnoads"));
        Assert.False(AdViewTest.instance.gameObject.activeSelf);
        Assert.Equal(0f, Scene.Named["bannerGameobjects[1]"].transform.localPosition.y);
    }

    [Fact]
    public void RestoreGivesBackWhatTheStoreReports()
    {
        Session session = Play.Start(Play.Returning);
        // The purchase answer stays unpaid here. Only the restore reports the helper and no-ads
        // products, which are expected to be recorded as purchasedhelperPugs and
        // purchasedpawnoads, with the banner moved to 0.
        IAP.answerForTest(false, "helperhamsters", "pawnoadshamster");
        session.Do("click Restoreclick");
        session.Do("wait 1");

        Assert.Equal(1, Play.Saved("purchasedhelperPugs"));
        Assert.Equal(1, Play.Saved("purchasedpawnoads"));
        Assert.Equal(0f, Scene.Named["bannerGameobjects[0]"].transform.localPosition.y);
    }
}
