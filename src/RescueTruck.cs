using UnityEngine;

public class RescueTruck : MonoBehaviour
{
    private Transform truckTransform;

    public float truckHellHeight = -1f;

	// Use this for initialization
	void Start ()
    {
        truckTransform = this.transform;
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Repeats every frame while the truck stays below this height, unless a popup is already
        // open.
        if (truckTransform.position.y < truckHellHeight)
        {
            if (!NotificationsDrivingmode.menuManager.isPopupOpen)
            {
                NotificationsDrivingmode.RescueTruckNotification();
            }
        }
	}
}
