/*
 * Checks how room 2's countdown reads its save at launch, with and without a saved pause time.
 */
using System;
using UnityEngine;
using Xunit;

public class TimerTests
{
    static CountDownTimerRoom2 Room2Timer() => (CountDownTimerRoom2)UnityEngine.Object.FindObjectOfType(typeof(CountDownTimerRoom2));

    [Fact]
    public void ComingBackTakesTheTimeAwayFromTheRoom2Count()
    {
        // The pause time is saved as DateTime.ToBinary text five seconds back, so the 20 seconds
        // saved are expected to come back as 20 - 5 = 15.
        string pausedAt = DateTime.Now.AddSeconds(-5).ToBinary().ToString();
        Play.Start(Play.Returning + " playerPugtimeroom2=20 sysStringroom2=" + pausedAt);

        Assert.Equal(15, Room2Timer().counterValue);
        Assert.Equal(15, Play.Saved("playerPugtimeroom2"));
    }

    [Fact]
    public void WithNoPauseSavedTheRoom2CountStays()
    {
        Play.Start(Play.Returning + " playerPugtimeroom2=12");

        Assert.Equal(20, Room2Timer().counterValue);
        Assert.Equal(12, Play.Saved("playerPugtimeroom2"));
    }
}
