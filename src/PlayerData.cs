public class PlayerData
{
    public enum TutorialState
    {
        NOT_STARTED,
        COMPLETE,
    }

    public TutorialState tutorialState;

    //! The GameVersion that the player was last asked to rate
    public int rateUsVersion;
    //! When the player was last asked to rate, in seconds since the Unix epoch
    public int rateUsLast;
}
