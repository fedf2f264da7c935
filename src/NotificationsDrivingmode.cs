using UnityEngine;

public static class NotificationsDrivingmode
{
    public static MenuManager menuManager = new MenuManager();

    //! Tells the player that the truck fell below the map and opens the rescue popup
    public static void RescueTruckNotification()
    {
        Debug.Log("NotificationsDrivingmode::RescueTruckNotification() The truck fell below the map and can be rescued");
        menuManager.isPopupOpen = true;
    }
}
