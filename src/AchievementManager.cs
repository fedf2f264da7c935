/// <summary>
/// Achievement Manager.
/// </summary>
public class AchievementManager
{
    /// <summary>
    /// The achievements, in the order of the rows of OnlineADB.ACHIEVEMENTS.
    /// </summary>
    public enum ID
    {
        /// <summary>
        /// Members take implicit values in declaration order, from 0 here up to 36 at
        /// REACH_LEVEL_10, so inserting or reordering a member shifts the value of every member
        /// after it.
        /// </summary>
        UNLOCK_CITIES_50_PERCENT,
        UNLOCK_CITIES_100_PERCENT,
        UNLOCK_GARAGES_50_PERCENT,
        UNLOCK_GARAGES_100_PERCENT,
        UNLOCK_TRAILERS_50_PERCENT,
        UNLOCK_TRAILERS_100_PERCENT,
        MONEY_EARNED_100_K,
        MONEY_EARNED_500_K,
        MONEY_EARNED_1000_K,
        MONEY_SPEND_100_K,
        MONEY_SPEND_500_K,
        MONEY_SPEND_1000_K,
        DRIVEN_KM_100,
        DRIVEN_KM_1000,
        DRIVEN_KM_10000,
        DRIVEN_MAX_SPEED_130,
        DRIVEN_MAX_SPEED_140,
        DRIVEN_MAX_SPEED_150,
        DRIVEN_ACCIDENTS_10,
        DRIVEN_ACCIDENTS_100,
        DRIVEN_ACCIDENTS_1000,
        DRIVEN_WITHOUT_ACCIDENT_10,
        DRIVEN_WITHOUT_ACCIDENT_100,
        DRIVEN_WITHOUT_ACCIDENT_1000,
        JOB_DONE_1,
        JOB_DONE_10,
        JOB_DONE_100,
        DROVE_ALL_TRUCKS,
        REACH_LEVEL_2,
        REACH_LEVEL_3,
        REACH_LEVEL_4,
        REACH_LEVEL_5,
        REACH_LEVEL_6,
        REACH_LEVEL_7,
        REACH_LEVEL_8,
        REACH_LEVEL_9,
        /// <summary>
        /// GameTests walks every member through Enum.GetValues, so a member added here needs a row
        /// that GetFromID returns and that GetFromOnlineID finds again by its ServiceID.
        /// </summary>
        REACH_LEVEL_10,
    }
}
