using System.Collections.Generic;

/// <summary>
/// The game's one data store.
/// </summary>
public class DataManager
{
    public static DataManager Instance = new DataManager();

    public PlayerData playerData = new PlayerData();

    public List<TruckData> trucks = new List<TruckData>();

    //! The version that a rating is stored against; PlayerData.rateUsVersion 0 means not rated yet.
    public int GameVersion = 1;
}
