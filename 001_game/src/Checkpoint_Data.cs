using UnityEngine;

/// <summary>
/// Checkpoint goals and reward. The array holds 3 slots that start out null.
/// </summary>
public class Checkpoint_Data
{
    public int nCheckpointCount;

    public CheckpointsData[] m_data = new CheckpointsData[3];
    public int nRewardType;
    public int nReward;

    /// <summary>
    /// Returns the first goal of the given type, or null if none matches. Throws
    /// NullReferenceException if a null slot is reached before a match.
    /// </summary>
    public CheckpointsData GetTypeData(int type)
    {
        foreach (CheckpointsData tempData in m_data)
        {
            if (tempData.nCompleteConditionsType == type)
            {
                return tempData;
            }
        }

        return null;
    }
}

public class CheckpointsData {

    public int nCompleteConditionsType;
    public int nCompleteConditions;
    public string sDescribe;
    public int nCount;
}
