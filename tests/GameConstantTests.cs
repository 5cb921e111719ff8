/*
 * Checks GameConstant's boost and star counts in the race UI counter and in the saved profile;
 * each case calls NewProfile first, so it starts from a cleared profile and a fresh UI.
 */
using UnityEngine;
using Xunit;

public class GameConstantTests
{
    static string Counter => RGSK.RaceUI.instance.vehicleUI.Noscounter.text;

    /// <summary>
    /// RaceUI.instance is replaced before initailze because the counter text checked afterwards is
    /// read through that instance.
    /// </summary>
    static void NewProfile()
    {
        RGSK.RaceUI.instance = new RGSK.RaceUI();
        PlayerPrefs.DeleteAll();
        GameConstant.initailze();
    }

    [Fact]
    public void StartUpGrantsThreeBoostsOncePerProfile()
    {
        NewProfile();
        Assert.Equal("3", Counter);
        GameConstant.initailze();
        Assert.Equal("3", Counter);
        Assert.Equal(3, GameConstant.ReturnTotalNos());
    }

    [Fact]
    public void StartUpOnClearedProfileDropsBoostsHeldInMemory()
    {
        NewProfile();
        GameConstant.AddNos(5);
        // At this point 8 boosts are held in memory; startup on the cleared profile is expected to
        // show 3, not 8.
        NewProfile();
        Assert.Equal("3", Counter);
        Assert.Equal(3, GameConstant.ReturnTotalNos());
    }

    [Fact]
    public void BoostsEarnedAndSpentAreShownAndSavedNoLowerThanZero()
    {
        NewProfile();
        GameConstant.AddNos(2);
        Assert.Equal("5", Counter);
        Assert.Equal(5, GameConstant.ReturnTotalNos());
        // Spending 6 of 5 expects 0 rather than -1, and the following AddNos(2) expecting 2 shows
        // that the clamped 0 is what is kept.
        GameConstant.MinusNos(6);
        Assert.Equal("0", Counter);
        Assert.Equal(0, GameConstant.ReturnTotalNos());
        GameConstant.AddNos(2);
        Assert.Equal(2, GameConstant.ReturnTotalNos());
    }

    [Fact]
    public void StarsSpentPastZeroSaveZeroAndStartUpLoadsThem()
    {
        NewProfile();
        GameConstant.AddStar(3);
        Assert.Equal(3, GameConstant.ReturnTotalStar());
        GameConstant.MinusStar(5);
        Assert.Equal(0, GameConstant.ReturnTotalStar());
        GameConstant.AddStar(1);
        Assert.Equal(1, GameConstant.ReturnTotalStar());
        GameConstant.initailze();
        Assert.Equal(1, GameConstant.TotalStars);
    }
}
