/*
 * Adds a lookup that returns the first m_data entry whose completion-condition type matches, or
 * null.
 */
using UnityEngine;

public partial class Checkpoint_Data
{
    public int nRewardType;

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
