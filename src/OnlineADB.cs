/*
 * A fixed table of 37 achievements, keyed by AchievementManager.ID, where each entry holds a name,
 * a description, a Game Center identifier and a Google Play identifier. GetFromID finds an entry
 * by its enum key. GetFromOnlineID finds it by an online service string, which
 * AchievementData.ServiceID takes from the Google Play identifier. The static initializer builds
 * the table once, on first use of the class. Because the collection initializer calls Add, a
 * repeated key would throw at that point and leave the class unusable. Both lookups return null
 * rather than throwing when nothing matches.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Online ADB.
/// </summary>
/// 
public static class OnlineADB
{
    /// <summary>
    /// The achievements.
    /// </summary>
    public readonly static Dictionary<AchievementManager.ID, AchievementData> ACHIEVEMENTS = new Dictionary<AchievementManager.ID, AchievementData>
    {
        { AchievementManager.ID.UNLOCK_CITIES_50_PERCENT,   new AchievementData(AchievementManager.ID.UNLOCK_CITIES_50_PERCENT, "UNLOCK_CITIES_50_PERCENT NAME", "UNLOCK_CITIES_50_PERCENT DESC",         "UNLOCK_CITIES_50_PERCENT", "GOOGLE_PLAY_ACHIEVEMENT_ID_01") },
        { AchievementManager.ID.UNLOCK_CITIES_100_PERCENT,  new AchievementData(AchievementManager.ID.UNLOCK_CITIES_100_PERCENT, "UNLOCK_CITIES_100_PERCENT NAME", "UNLOCK_CITIES_100_PERCENT DESC",         "UNLOCK_CITIES_100_PERCENT", "GOOGLE_PLAY_ACHIEVEMENT_ID_02")},

        { AchievementManager.ID.UNLOCK_GARAGES_50_PERCENT,  new AchievementData(AchievementManager.ID.UNLOCK_GARAGES_50_PERCENT, "UNLOCK_GARAGES_50_PERCENT NAME", "UNLOCK_GARAGES_50_PERCENT DESC",         "UNLOCK_GARAGES_50_PERCENT", "GOOGLE_PLAY_ACHIEVEMENT_ID_03")},
        { AchievementManager.ID.UNLOCK_GARAGES_100_PERCENT, new AchievementData(AchievementManager.ID.UNLOCK_GARAGES_100_PERCENT, "UNLOCK_GARAGES_100_PERCENT NAME", "UNLOCK_GARAGES_100_PERCENT DESC",         "UNLOCK_GARAGES_100_PERCENT", "GOOGLE_PLAY_ACHIEVEMENT_ID_04")},

        { AchievementManager.ID.UNLOCK_TRAILERS_50_PERCENT,  new AchievementData(AchievementManager.ID.UNLOCK_TRAILERS_50_PERCENT, "UNLOCK_TRAILERS_50_PERCENT NAME", "UNLOCK_TRAILERS_50_PERCENT DESC",         "UNLOCK_TRAILERS_50_PERCENT", "GOOGLE_PLAY_ACHIEVEMENT_ID_05")},
        { AchievementManager.ID.UNLOCK_TRAILERS_100_PERCENT, new AchievementData(AchievementManager.ID.UNLOCK_TRAILERS_100_PERCENT, "UNLOCK_TRAILERS_100_PERCENT NAME", "UNLOCK_TRAILERS_100_PERCENT DESC",         "UNLOCK_TRAILERS_100_PERCENT", "GOOGLE_PLAY_ACHIEVEMENT_ID_06")},

        { AchievementManager.ID.MONEY_EARNED_100_K,           new AchievementData(AchievementManager.ID.MONEY_EARNED_100_K, "MONEY_EARNED_100_K NAME", "MONEY_EARNED_100_K DESC",         "MONEY_EARNED_100_K", "GOOGLE_PLAY_ACHIEVEMENT_ID_07")},
        { AchievementManager.ID.MONEY_EARNED_500_K,           new AchievementData(AchievementManager.ID.MONEY_EARNED_500_K, "MONEY_EARNED_500_K NAME", "MONEY_EARNED_500_K DESC",         "MONEY_EARNED_500_K", "GOOGLE_PLAY_ACHIEVEMENT_ID_08")},
        { AchievementManager.ID.MONEY_EARNED_1000_K,          new AchievementData(AchievementManager.ID.MONEY_EARNED_1000_K, "MONEY_EARNED_1000_K NAME", "MONEY_EARNED_1000_K DESC",         "MONEY_EARNED_1000_K", "GOOGLE_PLAY_ACHIEVEMENT_ID_09")},
        { AchievementManager.ID.MONEY_SPEND_100_K,            new AchievementData(AchievementManager.ID.MONEY_SPEND_100_K, "MONEY_SPEND_100_K NAME", "MONEY_SPEND_100_K DESC",         "MONEY_SPEND_100_K", "GOOGLE_PLAY_ACHIEVEMENT_ID_10")},
        { AchievementManager.ID.MONEY_SPEND_500_K,            new AchievementData(AchievementManager.ID.MONEY_SPEND_500_K, "MONEY_SPEND_500_K NAME", "MONEY_SPEND_500_K DESC",         "MONEY_SPEND_500_K", "GOOGLE_PLAY_ACHIEVEMENT_ID_11")},
        { AchievementManager.ID.MONEY_SPEND_1000_K,           new AchievementData(AchievementManager.ID.MONEY_SPEND_1000_K, "MONEY_SPEND_1000_K NAME", "MONEY_SPEND_1000_K DESC",         "MONEY_SPEND_1000_K", "GOOGLE_PLAY_ACHIEVEMENT_ID_12")},

        { AchievementManager.ID.DRIVEN_KM_100,                new AchievementData(AchievementManager.ID.DRIVEN_KM_100, "DRIVEN_KM_100 NAME", "DRIVEN_KM_100 DESC","DRIVEN_KM_100", "GOOGLE_PLAY_ACHIEVEMENT_ID_13")},
        { AchievementManager.ID.DRIVEN_KM_1000,               new AchievementData(AchievementManager.ID.DRIVEN_KM_1000, "DRIVEN_KM_1000 NAME", "DRIVEN_KM_1000 DESC","DRIVEN_KM_1000", "GOOGLE_PLAY_ACHIEVEMENT_ID_14")},
        { AchievementManager.ID.DRIVEN_KM_10000,              new AchievementData(AchievementManager.ID.DRIVEN_KM_10000, "DRIVEN_KM_10000 NAME", "DRIVEN_KM_10000 DESC","DRIVEN_KM_10000", "GOOGLE_PLAY_ACHIEVEMENT_ID_15")},

        { AchievementManager.ID.DRIVEN_MAX_SPEED_130,         new AchievementData(AchievementManager.ID.DRIVEN_MAX_SPEED_130, "DRIVEN_MAX_SPEED_130 NAME", "DRIVEN_MAX_SPEED_130 DESC","DRIVEN_MAX_SPEED_130", "GOOGLE_PLAY_ACHIEVEMENT_ID_16")},
        { AchievementManager.ID.DRIVEN_MAX_SPEED_140,         new AchievementData(AchievementManager.ID.DRIVEN_MAX_SPEED_140, "DRIVEN_MAX_SPEED_140 NAME", "DRIVEN_MAX_SPEED_140 DESC","DRIVEN_MAX_SPEED_140", "GOOGLE_PLAY_ACHIEVEMENT_ID_17")},
        { AchievementManager.ID.DRIVEN_MAX_SPEED_150,         new AchievementData(AchievementManager.ID.DRIVEN_MAX_SPEED_150, "DRIVEN_MAX_SPEED_150 NAME", "DRIVEN_MAX_SPEED_150 DESC","DRIVEN_MAX_SPEED_150", "GOOGLE_PLAY_ACHIEVEMENT_ID_18")},

        { AchievementManager.ID.DRIVEN_ACCIDENTS_10,          new AchievementData(AchievementManager.ID.DRIVEN_ACCIDENTS_10, "DRIVEN_ACCIDENTS_10 NAME", "DRIVEN_ACCIDENTS_10 DESC","DRIVEN_ACCIDENTS_10", "GOOGLE_PLAY_ACHIEVEMENT_ID_19")},
        { AchievementManager.ID.DRIVEN_ACCIDENTS_100,         new AchievementData(AchievementManager.ID.DRIVEN_ACCIDENTS_100, "DRIVEN_ACCIDENTS_100 NAME", "DRIVEN_ACCIDENTS_100 DESC","DRIVEN_ACCIDENTS_100", "GOOGLE_PLAY_ACHIEVEMENT_ID_20")},
        { AchievementManager.ID.DRIVEN_ACCIDENTS_1000,        new AchievementData(AchievementManager.ID.DRIVEN_ACCIDENTS_1000, "DRIVEN_ACCIDENTS_1000 NAME", "DRIVEN_ACCIDENTS_1000 DESC","DRIVEN_ACCIDENTS_1000", "GOOGLE_PLAY_ACHIEVEMENT_ID_21")},

        { AchievementManager.ID.DRIVEN_WITHOUT_ACCIDENT_10,   new AchievementData(AchievementManager.ID.DRIVEN_WITHOUT_ACCIDENT_10, "DRIVEN_WITHOUT_ACCIDENT_10 NAME", "DRIVEN_WITHOUT_ACCIDENT_10 DESC","DRIVEN_WITHOUT_ACCIDENT_10", "GOOGLE_PLAY_ACHIEVEMENT_ID_22")},
        { AchievementManager.ID.DRIVEN_WITHOUT_ACCIDENT_100,  new AchievementData(AchievementManager.ID.DRIVEN_WITHOUT_ACCIDENT_100, "DRIVEN_WITHOUT_ACCIDENT_100 NAME", "DRIVEN_WITHOUT_ACCIDENT_100 DESC","DRIVEN_WITHOUT_ACCIDENT_100", "GOOGLE_PLAY_ACHIEVEMENT_ID_23")},
        { AchievementManager.ID.DRIVEN_WITHOUT_ACCIDENT_1000, new AchievementData(AchievementManager.ID.DRIVEN_WITHOUT_ACCIDENT_1000, "DRIVEN_WITHOUT_ACCIDENT_1000 NAME", "DRIVEN_WITHOUT_ACCIDENT_1000 DESC","DRIVEN_WITHOUT_ACCIDENT_1000", "GOOGLE_PLAY_ACHIEVEMENT_ID_24")},

        { AchievementManager.ID.JOB_DONE_1,                   new AchievementData(AchievementManager.ID.JOB_DONE_1, "JOB_DONE_1 NAME", "JOB_DONE_1 DESC","JOB_DONE_1", "GOOGLE_PLAY_ACHIEVEMENT_ID_25")},
        { AchievementManager.ID.JOB_DONE_10,                  new AchievementData(AchievementManager.ID.JOB_DONE_10, "JOB_DONE_10 NAME", "JOB_DONE_10 DESC","JOB_DONE_10", "GOOGLE_PLAY_ACHIEVEMENT_ID_26")},
        { AchievementManager.ID.JOB_DONE_100,                 new AchievementData(AchievementManager.ID.JOB_DONE_100, "JOB_DONE_100 NAME", "JOB_DONE_100 DESC","JOB_DONE_100", "GOOGLE_PLAY_ACHIEVEMENT_ID_27")},

        { AchievementManager.ID.DROVE_ALL_TRUCKS,             new AchievementData(AchievementManager.ID.DROVE_ALL_TRUCKS, "DROVE_ALL_TRUCKS NAME", "DROVE_ALL_TRUCKS DESC","DROVE_ALL_TRUCKS", "GOOGLE_PLAY_ACHIEVEMENT_ID_28")},

        { AchievementManager.ID.REACH_LEVEL_2,               new AchievementData(AchievementManager.ID.REACH_LEVEL_2, "REACH_LEVEL_2 NAME", "REACH_LEVEL_2 DESC","REACH_LEVEL_2", "GOOGLE_PLAY_ACHIEVEMENT_ID_29")},
        { AchievementManager.ID.REACH_LEVEL_3,               new AchievementData(AchievementManager.ID.REACH_LEVEL_3, "REACH_LEVEL_3 NAME", "REACH_LEVEL_3 DESC","REACH_LEVEL_3", "GOOGLE_PLAY_ACHIEVEMENT_ID_30")},
        { AchievementManager.ID.REACH_LEVEL_4,               new AchievementData(AchievementManager.ID.REACH_LEVEL_4, "REACH_LEVEL_4 NAME", "REACH_LEVEL_4 DESC","REACH_LEVEL_4", "GOOGLE_PLAY_ACHIEVEMENT_ID_31")},
        { AchievementManager.ID.REACH_LEVEL_5,               new AchievementData(AchievementManager.ID.REACH_LEVEL_5, "REACH_LEVEL_5 NAME", "REACH_LEVEL_5 DESC","REACH_LEVEL_5", "GOOGLE_PLAY_ACHIEVEMENT_ID_32")},
        { AchievementManager.ID.REACH_LEVEL_6,               new AchievementData(AchievementManager.ID.REACH_LEVEL_6, "REACH_LEVEL_6 NAME", "REACH_LEVEL_6 DESC","REACH_LEVEL_6", "GOOGLE_PLAY_ACHIEVEMENT_ID_33")},
        { AchievementManager.ID.REACH_LEVEL_7,               new AchievementData(AchievementManager.ID.REACH_LEVEL_7, "REACH_LEVEL_7 NAME", "REACH_LEVEL_7 DESC","REACH_LEVEL_7", "GOOGLE_PLAY_ACHIEVEMENT_ID_34")},
        { AchievementManager.ID.REACH_LEVEL_8,               new AchievementData(AchievementManager.ID.REACH_LEVEL_8, "REACH_LEVEL_8 NAME", "REACH_LEVEL_8 DESC","REACH_LEVEL_8", "GOOGLE_PLAY_ACHIEVEMENT_ID_35")},
        { AchievementManager.ID.REACH_LEVEL_9,               new AchievementData(AchievementManager.ID.REACH_LEVEL_9, "REACH_LEVEL_9 NAME", "REACH_LEVEL_9 DESC","REACH_LEVEL_9", "GOOGLE_PLAY_ACHIEVEMENT_ID_36")},
        { AchievementManager.ID.REACH_LEVEL_10,               new AchievementData(AchievementManager.ID.REACH_LEVEL_10, "REACH_LEVEL_10 NAME", "REACH_LEVEL_10 DESC","REACH_LEVEL_10", "GOOGLE_PLAY_ACHIEVEMENT_ID_37")},
     };

    /// <summary>
    /// Gets the achievement data from AchievementManger/ID
    /// </summary>
    /// 
    public static AchievementData GetFromID(AchievementManager.ID _id)
    {
        // The null start value only declares the out variable; TryGetValue overwrites it whatever
        // the outcome.
        AchievementData lDataEntry = null;
        // A hashed lookup on the enum key, so its cost does not grow with the table size. An ID
        // that has no entry above makes TryGetValue return false.
        if (ACHIEVEMENTS.TryGetValue(_id, out lDataEntry))
        {
            // Reached only when the key exists. AchievementData is a class, so this returns the
            // same instance stored in the static table, not a copy.
            return lDataEntry;
        }

        // A missing ID is reported as null, not as an exception, so callers must check the result
        // before using it.
        return null;
    }

    /// <summary>
    /// Gets the achievement from the online ID.
    /// </summary>
    /// 
    public static AchievementData GetFromOnlineID(string _onlineID)
    {
        // A linear scan, because the table is keyed by enum and not by service string. With 37
        // entries, one call can make up to 37 string comparisons.
        foreach (KeyValuePair<AchievementManager.ID, AchievementData> lIterator in ACHIEVEMENTS)
        {
            // Ordinal, case-sensitive string equality against ServiceID, which reads IDGooglePlay,
            // so a Game Center identifier never matches. A null argument matches nothing, since
            // every entry has a non-null Google Play identifier. For example,
            // "GOOGLE_PLAY_ACHIEVEMENT_ID_05" returns the UNLOCK_TRAILERS_50_PERCENT entry.
            if (lIterator.Value.ServiceID == _onlineID)
            {
                // Returns the first match in dictionary enumeration order. Each entry in the table
                // has its own Google Play identifier, so at most one entry can match.
                return lIterator.Value;
            }
        }

        // Null when no entry carries the given service identifier, so callers must handle that
        // case as they do for GetFromID.
        return null;
    }

    //------------------------
    // SUB-CLASSES DECLARATIONS
    //------------------------
    public class AchievementData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AchievementData"/> class.
        /// </summary>
        public AchievementData(AchievementManager.ID _id, string _commonName, string _description, string _gameCenter, string _googlePlay)
        {
            // Stores the arguments unchanged with no validation, so a null name or identifier is
            // kept as given.
            ID = _id;
            // Every entry in the table passes the enum member's name plus " NAME"; this class does
            // nothing further with the value.
            CommonName = _commonName;
            // Likewise, every entry in the table passes the enum member's name plus " DESC".
            Description = _description;
            // The fourth constructor argument. In the table it repeats the enum member's name, and
            // neither lookup in this class searches by it.
            IDGameCenter = _gameCenter;
            // The fifth argument, and the only identifier the online lookup compares against,
            // through ServiceID.
            IDGooglePlay = _googlePlay;
        }

        /// <summary>
        /// ID - accessor 
        /// </summary>
        public AchievementManager.ID ID
        {
            // The protected setter means only this class and its subclasses can change the value
            // after construction. Outside code sees it as read-only, so table entries keep the
            // values given above.
            get; protected set;
        }

        /// <summary>
        /// ID Apple - accessor 
        /// </summary>
        public string IDGameCenter
        {
            // Same protected-setter rule. It is stored next to the Google Play identifier, but
            // ServiceID does not read it.
            get; protected set;
        }

        /// <summary>
        /// ID Google Play - accessor 
        /// </summary>
        public string IDGooglePlay
        {
            // Same protected-setter rule. ServiceID reads this value, so changing it in a subclass
            // changes what GetFromOnlineID matches.
            get; protected set;
        }

        /// <summary>
        /// Common Name - accessor 
        /// </summary>
        public string CommonName
        {
            // Same protected-setter rule; the constructor sets it from its second argument.
            get; protected set;
        }

        /// <summary>
        /// Description - accessor 
        /// </summary>
        public string Description
        {
            // Same protected-setter rule; the constructor sets it from its third argument.
            get; protected set;
        }

        /// <summary>
        /// Getter-only, so it cannot be assigned. It is the identifier the online lookup uses for
        /// every entry.
        /// </summary>
        public string ServiceID
        {
            get
            {
                // Read on each access, so it always returns the current IDGooglePlay value rather
                // than a copy taken at construction.
                return IDGooglePlay;
            }
        }
    }
}
