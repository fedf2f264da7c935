/*
 * Decides whether a rating prompt is due once the tutorial is complete, using an in-memory active
 * flag and the rateUsLast and rateUsVersion fields of DataManager's player data. CheckForPopUp
 * gates on the stored version, CheckReminderTime on elapsed seconds, then CheckConditions on owned
 * trucks.
 */
using System;
using System.Linq;

public class RateUsLogic
{
    private bool ratingActive;
    private int askAgain;
    private DataManager dManager;

    public RateUsLogic()
    {
        ratingActive = true;
        dManager = DataManager.Instance;
        // A value in seconds, since it is added to rateUsLast and compared with Unix seconds:
        // 260000 (about three days) in distribution builds, 120 otherwise.
        askAgain = DebugHelper.IsDistributionBuild ? 260000 : 120;
        // The result is discarded; this call only deactivates rating or resets the stored values.
        CheckForPopUp();

    }

    public bool CheckForPopUp()
    {
        //If the rate us is active or not checks
        if(DataManager.Instance.playerData.tutorialState == PlayerData.TutorialState.COMPLETE)
        {
            if (!ratingActive)
            {
                UnityEngine.Debug.Log("RateUsLogic::CheckForPopUp() FALSE");
                if (dManager.playerData.rateUsVersion != dManager.GameVersion)
                {
                    UnityEngine.Debug.Log("RateUsLogic::CheckForPopUp() New Version detected rating will be re-enabled");
                    dManager.playerData.rateUsLast = 0;
                    dManager.playerData.rateUsVersion = 0;
                    ratingActive = true;
                    // The result of this call is discarded, so the outer call returns false even
                    // if the prompt is now due; the next call can return true.
                    CheckForPopUp();
                }
            }
            else
            {
                UnityEngine.Debug.Log("RateUsLogic::CheckForPopUp() TRUE");
                if (dManager.playerData.rateUsVersion == dManager.GameVersion)
                {
                    UnityEngine.Debug.Log("RateUsLogic::CheckForPopUp() Game Version equals rating will be deactivated");
                    ratingActive = false;
                }
                else if (CheckReminderTime())
                {
                    return true;
                }
            }
        }
        return false;
    }

    //Conditions for pop up
    private bool CheckConditions()
    {
        int conditionCompleteAmount = 0;
        //Currently 1 condition
        int conditionWantedAmount = 1;

        UnityEngine.Debug.Log("RateUsLogic::CheckConditions() Truck count: " + dManager.trucks.FindAll(x => x.bought == true).Count);
        //Check 1st condition
        if (dManager.trucks.FindAll(x => x.bought == true).Count >= 1)
        {
            UnityEngine.Debug.Log("RateUsLogic::CheckConditions() First Condition TRUE");
            conditionCompleteAmount++;
        }

        // There is only one condition, so this holds exactly when at least one truck is bought.
        if (conditionCompleteAmount == conditionWantedAmount)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    private bool CheckReminderTime()
    {
        int epochTime = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        UnityEngine.Debug.Log("RateUsLogic::CheckReminderTime() CheckReminderTime() " + epochTime + "/" + (dManager.playerData.rateUsLast + askAgain));
        // A strict comparison: with rateUsLast at 1,000,000 and askAgain at 120, the time must
        // reach 1,000,121. After a reset to 0, any current time passes.
        if (epochTime > dManager.playerData.rateUsLast + askAgain)
        {
            UnityEngine.Debug.Log("RateUsLogic::CheckReminderTime() Reminder Time TRUE");
            return CheckConditions();
        }
        UnityEngine.Debug.Log("RateUsLogic::CheckReminderTime() Reminder Time FALSE");
        return false;
    }
}
