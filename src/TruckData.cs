/// <summary>
/// Per-truck record in DataManager.trucks, telling whether that truck is bought.
/// </summary>
public class TruckData
{
    public bool bought;
}
