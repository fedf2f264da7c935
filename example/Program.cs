// Plays the Unity engine's part for the game's scripts: it creates them, calls a behaviour's Start
// once and its Update once a frame, and moves the truck as the physics would.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        RescueTruck rescue = new RescueTruck();
        Call(rescue, "Start");
        for (float y = 3f; y > -4f; y -= 1f)
        {
            rescue.transform.position = new Vector3(0f, y, 0f);
            Call(rescue, "Update");
        }

        DataManager data = new DataManager();
        data.playerData.tutorialState = PlayerData.TutorialState.COMPLETE;
        data.trucks.Add(new TruckData { bought = true });
        DataManager.Instance = data;
        Console.WriteLine("Rating popup shown: " + new RateUsLogic().CheckForPopUp());

        OnlineADB.AchievementData achievement = OnlineADB.GetFromOnlineID("GOOGLE_PLAY_ACHIEVEMENT_ID_25");
        Console.WriteLine("GOOGLE_PLAY_ACHIEVEMENT_ID_25 is " + achievement.CommonName);
        Console.WriteLine("UNKNOWN_ID finds " + (OnlineADB.GetFromOnlineID("UNKNOWN_ID") == null ? "nothing" : "a row"));
    }

    private static void Call(MonoBehaviour behaviour, string method)
    {
        behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
    }
}
