/// <summary>
/// Holds the open-popup flag that the truck rescue notification sets.
/// </summary>
public class MenuManager
{
    public bool isPopupOpen;
}
