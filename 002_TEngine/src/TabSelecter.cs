/*
 * Keeps the nearest mCapacity candidates by range and picks one for tab targeting. Reset sets the
 * capacity and skip count and empties the list, AddBp feeds candidates, and GetTabSelect drops the
 * mIndex nearest entries and returns the oid of the nearest remaining one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

internal class TAB_RESULT
{
    public float mRange;
    public long mOid;

    public void Setup(long oid, float range)
    {
        mOid = oid;
        mRange = range;
    }

    ~TAB_RESULT()
    {
    }
};
public class TabSelecter
{
    private List<TAB_RESULT> bpList = new List<TAB_RESULT>();
    private int mCapacity = 1;
    private int mIndex = 0;
    private float mMinRange = 1000.0f;
    private float mMaxRange = 0.0f;

    public void Reset(int nCapacity,int nIndex)
    {
        mCapacity = nCapacity;
        mIndex = nIndex;
        bpList.Clear();
    }

    public void AddBp(float fRange, long oid)
    {
        if (fRange < 0)
        {
            Debug.LogError("AddBp fRange <0 " + fRange);
            return;
        }
        // When full, a newcomer replaces the farthest entry only if strictly closer. Example:
        // capacity 2 holding 3 and 8; range 5 replaces 8, while range 8 changes nothing.
        if (bpList.Count < mCapacity)
        {
            TAB_RESULT pTR = new TAB_RESULT();
            pTR.Setup(oid, fRange);
            bpList.Add(pTR);
            return;
        }
        TAB_RESULT pPlayer = GetMaxRangePlayer();
        if (pPlayer.mRange > fRange)
        {
            pPlayer.Setup(oid, fRange);
        }
    }

    TAB_RESULT GetMaxRangePlayer()
    {
        if (bpList.Count == 0)
            return null;
        TAB_RESULT pTR = bpList[0];
        for (int i = 1; i < bpList.Count; i++)
        {
            TAB_RESULT pData = bpList[i];
            if (pData.mRange > pTR.mRange)
            {
                pTR = pData;
            }
        }
        return pTR;
    }
    TAB_RESULT GetMinRangePlayer()
    {
        if (bpList.Count == 0)
            return null;
        TAB_RESULT pTR = bpList[0];
        for (int i = 1; i < bpList.Count; i++)
        {
            TAB_RESULT pData = bpList[i];
            if (pData.mRange < pTR.mRange)
            {
                pTR = pData;
            }
        }
        return pTR;
    }
    void RemoveMinRangePlayer()
    {
        // The last entry is never removed, so an mIndex at or above the count returns the farthest
        // kept candidate.
        if (bpList.Count == 1)
        {
            return;
        }
        TAB_RESULT pMin = GetMinRangePlayer();
        if (pMin != null)
        {
            bpList.Remove(pMin);
        }
    }

    /*
     * 从战斗玩家中选中需要选择的玩家
     */
    public long GetTabSelect()
    {
        if (bpList.Count == 0)
        {
            return 0;
        }

        // Removal changes the list, so calling again without Reset skips further. Example: ranges
        // 2, 5 and 9 with mIndex 1 return the oid at 5.
        for (int i=0;i<mIndex;i++)
        {
            RemoveMinRangePlayer();
        }
        TAB_RESULT pResult = GetMinRangePlayer();
        if ( pResult != null )
        {
            return pResult.mOid;
        }
        return 0;
    }

};
