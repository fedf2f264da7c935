/*
 * xUnit tests that check achievement lookup, the layer masks, the rating popup conditions and the
 * truck rescue. The rating tests build a fresh player through Player, which replaces
 * DataManager.Instance. The rescue test drives the truck's private Start and Update through Call,
 * in the order the engine would use. Tests that set a static flag also put it back to its default.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The tests share DataManager.Instance, DebugHelper.IsDistributionBuild and
// NotificationsDrivingmode.menuManager, so they do not run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    [Fact]
    public void AchievementsAreFoundByIdAndByGooglePlayIdOnly()
    {
        // Assert.Same checks that the ServiceID lookup returns the very row object that GetFromID
        // returned, not just an equal one.
        foreach (AchievementManager.ID id in Enum.GetValues(typeof(AchievementManager.ID)))
        {
            OnlineADB.AchievementData row = OnlineADB.GetFromID(id);
            Assert.Equal(id, row.ID);
            Assert.Same(row, OnlineADB.GetFromOnlineID(row.ServiceID));
        }
        // An unknown ID gives null, and so do a row's Game Center ID and a null argument, so only
        // ServiceID is matched.
        Assert.Null(OnlineADB.GetFromOnlineID("GOOGLE_PLAY_ACHIEVEMENT_ID_38"));
        Assert.Null(OnlineADB.GetFromOnlineID(OnlineADB.GetFromID(AchievementManager.ID.JOB_DONE_1).IDGameCenter));
        Assert.Null(OnlineADB.GetFromOnlineID(null));
    }

    [Fact]
    public void LayerMasksStayInStepWithTheirLayers()
    {
        Assert.Equal((1 << Props.TERRAIN_LAYER) | (1 << Props.ROAD_LAYER), Props.CAR_AI_RAYCAST_LAYERMASK);
        Assert.Equal((1 << Props.TERRAIN_LAYER) | (1 << Props.ROAD_LAYER) | (1 << Props.SPLINED_CAR_MOVING_LAYER)
            | (1 << Props.SPLINED_CAR_CRASHED_LAYER), Props.WHEEL_LAYER_MASK);
        Assert.Equal(1 << Props.TRUCK_LAYER, Props.TRUCK_LAYER_MASK);
    }

    /// <summary>
    /// Seconds since the Unix epoch, the unit of rateUsLast; the cast drops any fraction.
    /// </summary>
    private static int Now()
    {
        return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
    }

    /// <summary>
    /// GameVersion 3 against rateUsVersion 2 means this version is not rated yet. The first truck
    /// is never bought, so truckBought alone decides whether the player owns a truck.
    /// </summary>
    private static DataManager Player(PlayerData.TutorialState tutorialState, bool truckBought, int rateUsLast)
    {
        DataManager data = new DataManager();
        data.GameVersion = 3;
        data.playerData.tutorialState = tutorialState;
        data.playerData.rateUsLast = rateUsLast;
        data.playerData.rateUsVersion = 2;
        data.trucks.Add(new TruckData { bought = false });
        data.trucks.Add(new TruckData { bought = truckBought });
        DataManager.Instance = data;
        return data;
    }

    [Fact]
    public void RateUsPopUpNeedsTutorialTruckIntervalAndNewVersion()
    {
        DebugHelper.IsDistributionBuild = false;
        Player(PlayerData.TutorialState.COMPLETE, true, 0);
        Assert.True(new RateUsLogic().CheckForPopUp());

        Player(PlayerData.TutorialState.COMPLETE, false, 0);
        Assert.False(new RateUsLogic().CheckForPopUp());
        Player(PlayerData.TutorialState.NOT_STARTED, true, 0);
        Assert.False(new RateUsLogic().CheckForPopUp());
        Player(PlayerData.TutorialState.COMPLETE, true, Now() - 60);
        Assert.False(new RateUsLogic().CheckForPopUp());

        Player(PlayerData.TutorialState.COMPLETE, true, Now() - 1000);
        Assert.True(new RateUsLogic().CheckForPopUp());
        // A distribution build hides the popup even when every other condition holds.
        DebugHelper.IsDistributionBuild = true;
        Assert.False(new RateUsLogic().CheckForPopUp());
        DebugHelper.IsDistributionBuild = false;
    }

    [Fact]
    public void RatedVersionTurnsAskingOffUntilGameVersionChanges()
    {
        DebugHelper.IsDistributionBuild = false;
        DataManager data = Player(PlayerData.TutorialState.COMPLETE, true, Now() - 1000);
        data.playerData.rateUsVersion = data.GameVersion;
        RateUsLogic rateUs = new RateUsLogic();
        Assert.False(rateUs.CheckForPopUp());

        // After the version bump, one check clears both rating fields to 0, and only then may a
        // later check show the popup.
        data.GameVersion = 4;
        rateUs.CheckForPopUp();
        Assert.Equal(0, data.playerData.rateUsLast);
        Assert.Equal(0, data.playerData.rateUsVersion);
        Assert.True(rateUs.CheckForPopUp());
    }

    [Fact]
    public void RescueIsOfferedOnceWhenTheTruckFallsBelowTheMap()
    {
        RescueTruck truck = new RescueTruck();
        // A fresh MenuManager keeps a flag left by an earlier run from passing this test.
        NotificationsDrivingmode.menuManager = new MenuManager();
        StringWriter log = new StringWriter();
        TextWriter stdout = Console.Out;
        // Console output is captured so the log lines can be counted; finally restores it even if
        // an assert throws.
        Console.SetOut(log);
        try
        {
            Call(truck, "Start");
            truck.transform.position = new Vector3(0f, 2f, 0f);
            Call(truck, "Update");
            Assert.False(NotificationsDrivingmode.menuManager.isPopupOpen);

            truck.transform.position = new Vector3(0f, truck.truckHellHeight - 1f, 0f);
            for (int frame = 0; frame < 5; frame++)
            {
                Call(truck, "Update");
            }
        }
        finally
        {
            Console.SetOut(stdout);
        }
        Assert.True(NotificationsDrivingmode.menuManager.isPopupOpen);
        Assert.Single(log.ToString().Split('\n'), line => line.Contains("RescueTruckNotification()"));
    }

    private static void Call(MonoBehaviour behaviour, string method)
    {
        // Only non-public instance methods are found; if Start or Update were public, GetMethod
        // would return null and Invoke would throw.
        behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
    }
}
