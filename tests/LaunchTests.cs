/*
 * Launches the game from an empty save, a returning save and saves with an older PlayDate, then
 * checks what the first frames seed, restore or pay. The daily-reward cases pass PlayDate as a
 * separate pair beside the key=value string.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class LaunchTests
{
    [Fact]
    public void FirstLaunchSeedsANewGame()
    {
        Session session = Play.Start("");
        session.Do("wait 1");

        Assert.Equal("0", PlayerPrefs.GetString("gameCoins"));
        Assert.Equal("0", PlayerPrefs.GetString("gamePaws"));
        // All 100 room-1 names, pug0name to pug99name, and all 41 room-2 names, pug0name2ndRoom to
        // pug40name2ndRoom, must be non-empty.
        Assert.Equal(100, Enumerable.Range(0, 100).Count(i => PlayerPrefs.GetString("pug" + i + "name") != ""));
        Assert.Equal(41, Enumerable.Range(0, 41).Count(i => PlayerPrefs.GetString("pug" + i + "name2ndRoom") != ""));
        Assert.Equal("Marsh", PlayerPrefs.GetString("pug5name"));
        Assert.Equal("0", Play.Text("coinsLabel"));
        Assert.Equal("0 %", Play.Text("heartPercent"));
        Assert.True(Play.Shown("selectPug"));
        Assert.False(Play.Shown("mainMenu"));
    }

    [Theory]
    [InlineData(0, -90f)]
    [InlineData(1, 0f)]
    public void ReturningLaunchRestoresTheSave(int noAds, float bannerY)
    {
        // purchasedpawnoads sets the banner row's height: 0 leaves it at y -90 and 1 puts it at 0,
        // as the two InlineData cases show.
        Play.Start(Play.Returning + " gameCoins=120 gamePaws=3 heartpercent=40 music=1 pugmouthitemroom2=1 pugmouthitemvalueroom2=2 ispurchasedNeck2=1 purchasedpawnoads=" + noAds);

        Assert.True(Play.Shown("mainMenu"));
        Assert.False(Play.Shown("selectPug"));
        Assert.False(Play.Shown("mainaud"));
        Assert.True(Play.Shown("inGameMouthItemsRoom2[2]"));
        Assert.True(Play.Shown("pugBringCoinRoom2"));
        Assert.True(Play.Shown("helperpugsLocked"));
        Assert.Equal(bannerY, Scene.Named["bannerGameobjects[0]"].transform.localPosition.y);
        Assert.Equal("120", Play.Text("coinsLabel"));
        Assert.Equal("3", Play.Text("pawsLabel"));
        Assert.Equal("40 %", Play.Text("heartPercent"));
        Assert.Equal("120", PlayerPrefs.GetString("gameCoins"));
        Assert.Equal("120", Play.Text("commonTotalCoinsLabel"));
        Assert.False(Play.Shown("emporiumNeckLaceBtn[2]"));
        Assert.True(Play.Shown("emporiumNeckLaceWearLabel[2]"));
        Assert.True(Play.Shown("emporiumNeckLaceBtn[1]"));
    }

    /// <summary>
    /// Each case gives daysAgo, the saved mucount, the mucount expected after, and the coins and
    /// paws paid. mucount 3 pays 36 coins and 2 pays one paw, and a gap of two days resets the
    /// count to 1 with 12 coins.
    /// </summary>
    [Theory]
    [InlineData(1, 3, 4, 36, 0)] // a coin day
    [InlineData(1, 2, 3, 0, 1)] // a paw day
    [InlineData(2, 7, 1, 12, 0)] // two days or more: the streak starts again, with day one's coins
    [InlineData(0, 3, 3, 0, 0)] // less than a day: nothing
    public void DailyRewardFollowsTheDaysSinceTheLastPlay(int daysAgo, int mucount, int nextMucount, int coins, int paws)
    {
        // PlayDate is written as en-US date text. The extra hour puts daysAgo = 1 a little over 24
        // hours back rather than exactly on the edge.
        string playDate = DateTime.Now.AddDays(-daysAgo).AddHours(-1).ToString(CultureInfo.GetCultureInfo("en-US"));
        Session session = Play.Start(Play.Returning + " gameCoins=120 gamePaws=3 mucount=" + mucount, ("PlayDate", playDate));
        session.Do("wait 3");

        Assert.Equal(nextMucount, Play.Saved("mucount"));
        Assert.Equal(120 + coins, Play.Saved("gameCoins"));
        Assert.Equal(3 + paws, Play.Saved("gamePaws"));
        Assert.Equal(daysAgo > 0, Play.Shown("dailyRewards"));
        // The number of reward sprites shown matches the new mucount, which is 4 in the first
        // case, and none are shown when no day has passed.
        Assert.Equal(daysAgo > 0 ? nextMucount : 0, Enumerable.Range(0, 30).Count(i => Play.Shown("dailyRewardsSprites[" + i + "]")));
        Assert.Equal(daysAgo == 0, PlayerPrefs.GetString("PlayDate") == playDate);
        if (coins > 0)
        {
            Assert.Equal((120 + coins).ToString(), Play.Text("coinsLabel"));
        }
    }

    [Fact]
    public void RestartWipesTheSaveAndQuits()
    {
        Session session = Play.Start(Play.Returning + " gameCoins=120");

        // Restart leaves no key at all, not even the ones Play.Start wrote.
        Assert.False(session.Do("click restart"));
        Assert.Empty(PlayerPrefs.All);
        Assert.True(Frame.QuitRequested);
    }
}
