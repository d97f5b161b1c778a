/*
 * Drives pet care by showing a tool, dragging it onto a pet and waiting whole seconds, and also
 * checks the room-2 trip timer and the coin effect. Heart gains are checked as ranges because each
 * raise varies; the bounds are the number of raises times the smallest and largest step.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TouchTests
{
    /// <summary>
    /// A returning save with the room-2 pet already out and 20 seconds left on its trip.
    /// </summary>
    const string OnATrip = Play.Returning + " mainpugsendoutroom2=1 playerPugtimeroom2=20";

    [Fact]
    public void Room2TripEndsWithAnItemBroughtHome()
    {
        // sendmainpugoutroom2 starts at 2 so the end of the trip can be seen raising it to 3,
        // while bathCount2ndRoom goes from 0 to 1.
        Session session = Play.Start(OnATrip + " sendmainpugoutroom2=2");
        session.Do("wait 1");
        Assert.True(Play.Shown("CountDownTimerRoom2.activateObject"));
        Assert.Equal("20 Sec", Play.Text("CountDownTimerRoom2.timer"));
        // One second in, the label shows the full 20. Another 21 seconds carry the count past its
        // end with a second to spare.
        session.Do("wait 21");

        Assert.False(Play.Shown("CountDownTimerRoom2.activateObject"));
        Assert.Equal(1, Play.Saved("pugmouthitemroom2"));
        Assert.True(Play.Shown("inGameMouthItemsRoom2[" + Play.Saved("pugmouthitemvalueroom2") + "]"));
        // Exactly one of the 84 room-2 mouth items may be shown: the one named by the saved
        // pugmouthitemvalueroom2.
        Assert.Equal(1, Enumerable.Range(0, 84).Count(i => Play.Shown("inGameMouthItemsRoom2[" + i + "]")));
        Assert.True(Play.Shown("pugBringCoinRoom2"));
        Assert.StartsWith("pugs/Pug_Expression/Stolen_item_Exp/face_", Play.Sprite("pugOutlineRoom2"));
        Assert.Equal(3, Play.Saved("sendmainpugoutroom2"));
        Assert.Equal(1, Play.Saved("bathCount2ndRoom"));
        Assert.Equal(0, Play.Saved("pugBath2ndRoom0"));
    }

    [Fact]
    public void TheSeventhTripMarksEveryOwnedRoom2PetDirty()
    {
        // A count of 6 makes this trip the seventh. Only pets 3 and 40 are saved as clicked, so
        // only they are expected dirty, and pet 4 stays clean.
        Session session = Play.Start(OnATrip + " bathCount2ndRoom=6 pugClicked2ndRoom3=1 pugClicked2ndRoom40=1");
        session.Do("wait 22");

        Assert.Equal(new[] { 3, 40 }, Enumerable.Range(0, 41).Where(i => Play.Saved("pugBath2ndRoom" + i) == 1));
        Assert.True(Play.Shown("pugbathcolorRoom2[3]"));
        Assert.Equal("pugs/Pug_Expression/bathing/dirt_1", Play.Sprite("pugbathcolorRoom2[40]"));
        Assert.False(Play.Shown("pugbathcolorRoom2[4]"));
    }

    [Theory]
    [InlineData("player", "pugOutline")]
    [InlineData("helper1child", "helper1PugOutline")]
    [InlineData("helper2child", "helper2PugOutline")]
    public void PettingRaisesTheHeartOnEvenTicksThenTheHandHides(string pet, string outline)
    {
        Session session = Play.Start(Play.Returning + " heartpercent=40");
        session.Do("show petHand");
        session.Do("drag petHand " + pet);
        Assert.True(Play.Shown("petHand.firstTime"));
        // At 4.5 seconds the hand is still enabled; after 10 seconds in all, the petting has ended
        // and the hand is hidden.
        session.Do("wait 4.5");
        Assert.True(Play.Get<UISprite>("petHand").enabled);
        session.Do("wait 5.5");

        int heart = Play.Saved("heartpercent");
        // Four raises of 4 to 7 each on a start of 40 put the heart between 56 and 68.
        Assert.InRange(heart, 40 + 4 * 4, 40 + 4 * 7);
        Assert.Equal(heart + " %", Play.Text("heartPercent"));
        Assert.True(Frame.Objects.Count(o => o.name == "petHand.hearts(Clone)") >= 4);
        Assert.False(Play.Shown("petHand"));
        Assert.Equal("pugs/Pug_Expression/normal", Play.Sprite(outline));
        Assert.Equal(1, Play.Saved("firstpet"));
    }

    [Fact]
    public void LettingGoStopsThePetting()
    {
        Session session = Play.Start(Play.Returning + " heartpercent=40 firstpet=1");
        session.Do("show petHand");
        session.Do("drag petHand player");
        session.Do("wait 2.5");
        session.Do("release");
        int heart = Play.Saved("heartpercent");
        session.Do("wait 5");

        // 2.5 seconds of petting allow one raise of 4 to 7 on 40, giving 44 to 47, and the heart
        // must not move after the release.
        Assert.InRange(heart, 44, 47);
        Assert.Equal(heart, Play.Saved("heartpercent"));
        Assert.False(Play.Shown("petHand.firstTime"));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)] // pressed while the sponge already lies on the pet
    public void BathCleansADirtyOwnedPet(bool spongeOnThePet)
    {
        Session session = Play.Start(Play.Returning + " heartpercent=40 pugClicked4=1 pugBath4=1");
        // The dirt overlay is switched on directly so that there is something to clean.
        Scene.Named["pugbathcolor[4]"].SetActive(true);
        session.Do("show Bath");
        if (spongeOnThePet)
        {
            // Moving the sponge onto the pet before the drag tests a bath that begins already
            // touching.
            Scene.Named["Bath"].transform.position = Scene.Named["player"].transform.position;
        }
        session.Do("drag Bath player");
        Assert.True(Play.Shown("Bath.firstTime"));
        session.Do("wait 5");
        // Halfway through, at 5 seconds, the bar reads 50 % and the overlay is at dirt_3.
        Assert.Equal("50 %", Play.Text("Bath.percent1"));
        Assert.Equal("pugs/Pug_Expression/bathing/dirt_3", Play.Sprite("pugbathcolor[4]"));
        session.Do("wait 7");

        Assert.Equal(0, Play.Saved("pugBath4"));
        Assert.False(Play.Shown("pugbathcolor[4]"));
        Assert.False(Play.Shown("Bath"));
        Assert.Equal("sponge_1", Play.Get<UISprite>("Bath.bathingSprite").spriteName);
        Assert.Equal("0 %", Play.Text("Bath.percent1"));
        // Five raises of 4 to 7 on 40 give 60 to 75.
        Assert.InRange(Play.Saved("heartpercent"), 40 + 5 * 4, 40 + 5 * 7);
        session.Do("click Bath BathpopUpClose");
        Assert.False(Play.Shown("Bath.firstTime"));
    }

    [Theory]
    [InlineData(1, false)]
    [InlineData(2, true)]
    public void HelperBathCleansTheHelper(int helper, bool spongeOnTheHelper)
    {
        // A helper bathCount of 3 is saved so the test can see it reset to 0 along with
        // pugBathhelper.
        Session session = Play.Start(Play.Returning + " pugBathhelper" + helper + "=1 helper" + helper + "bathCount=3");
        session.Do("show helper" + helper + "Bath");
        if (spongeOnTheHelper)
        {
            Scene.Named["helper" + helper + "Bath"].transform.position = Scene.Named["helper" + helper + "child"].transform.position;
        }
        session.Do("drag helper" + helper + "Bath helper" + helper + "child");
        // At 9.5 seconds the helper bath is still running at dirt_5 with the helper's face normal;
        // 2.5 seconds more finish it.
        session.Do("wait 9.5");
        Assert.True(Play.Shown("helper" + helper + "Bath"));
        Assert.Equal("pugs/Pug_Expression/bathing/dirt_5", Play.Sprite("pugbathHelper" + helper + "color"));
        Assert.Equal("pugs/Pug_Expression/normal", Play.Sprite("helper" + helper + "PugOutline"));
        session.Do("wait 2.5");

        Assert.Equal(0, Play.Saved("pugBathhelper" + helper));
        Assert.Equal(0, Play.Saved("helper" + helper + "bathCount"));
        Assert.False(Play.Shown("pugbathHelper" + helper + "color"));
        Assert.False(Play.Shown("helper" + helper + "Bath"));
        Assert.Equal("0 %", Play.Text("helper" + helper + "Bath.percent1"));
    }

    [Fact]
    public void TreatFeedsThePetThenHides()
    {
        Session session = Play.Start(Play.Returning + " heartpercent=20");
        session.Do("show treats[0]");
        session.Do("drag treats[0] player");
        session.Do("wait 2");
        Assert.Equal("pugs/Pug_Expression/Eating/eating_2_edited", Play.Sprite("pugOutline"));
        Assert.Equal("treat_1_2", Play.Get<UISprite>("treats[0]").spriteName);
        session.Do("wait 3");

        // The range allows anything from no gain up to 4 * 19 = 76 on top of 20.
        Assert.InRange(Play.Saved("heartpercent"), 20, 20 + 4 * 19);
        Assert.False(Play.Shown("treats[0]"));
        Assert.Equal("treat_1_1", Play.Get<UISprite>("treats[0]").spriteName);
        Assert.Equal("pugs/Pug_Expression/normal", Play.Sprite("pugOutline"));
    }

    [Theory]
    [InlineData(20)]
    [InlineData(95)]
    public void TreatFeedsAHelper(int start)
    {
        Session session = Play.Start(Play.Returning + " heartpercent=" + start);
        session.Do("show treats[1]");
        session.Do("drag treats[1] helper1child");
        session.Do("wait 1.5");

        // One feed gives between 10 and 24, capped at 100: from 20 that is 30 to 44, and from 95
        // it is exactly 100.
        Assert.InRange(Play.Saved("heartpercent"), Math.Min(start + 10, 100), Math.Min(start + 24, 100));
        Assert.Equal("pugs/Pug_Expression/Eating/eating_1_edited", Play.Sprite("helper1PugOutline"));
        Assert.Null(Play.Sprite("pugOutline"));
        session.Do("wait 4");
        Assert.Equal("pugs/Pug_Expression/normal", Play.Sprite("helper1PugOutline"));
        Assert.False(Play.Shown("treats[1]"));
    }

    [Fact]
    public void CoinRisesAndIsGoneAfterASecond()
    {
        Session session = Play.Start(Play.Returning);
        GameObject coin = Scene.Named["coineffect"];
        session.Do("show coineffect");
        session.Do("wait 1");
        // After one second the coin has risen to about 0.8 in local y. One second more and it has
        // been destroyed and is gone from Frame.Objects.
        Assert.InRange(coin.transform.localPosition.y, 0.75f, 0.85f);
        session.Do("wait 1");

        Assert.DoesNotContain(coin, Frame.Objects);
    }
}
