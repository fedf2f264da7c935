public static class DebugHelper
{
    //! False unless set for a build that is given to players.
    public static bool IsDistributionBuild;
}
