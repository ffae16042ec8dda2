/*
 * Holds a fish's display name, position, weight and experience, filled from the role name lookup
 * and from the mob table entry for its NPC id. The weight can change later through SetWeight or
 * AddWeight, while _initialWeight keeps the table value.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using DLogic;
using UnityEngine;

public class FishData
{
    private string m_name;
    private float m_x;
    private float m_y;
    private int m_weight = 15;//重量 每个鱼都不一样
    private int m_exp = 1;//经验

    public int _initialWeight;

    /// <summary>
    /// The npcId must have a MOBDB entry, because the lookup result is used without a null check.
    /// The field defaults of 15 and 1 are overwritten here.
    /// </summary>
    public FishData(long oid, int npcId)
    {
        m_name = CDBWorker.GetRoleByOid(oid);
        TMOB_DATA tMob_Data = MOBDB.Instance.GetMobData(npcId);
        SetExp(tMob_Data.m_AddExp);
        SetWeight(tMob_Data.mWeight);

        _initialWeight = tMob_Data.mWeight;
    }

    public string GetName()
    {
        return m_name;
    }

    public void SetName(string name)
    {
        m_name = name;
    }


    public int GetWeight()
    {
        return m_weight;
    }

    public void SetWeight(int weight)
    {
        m_weight = weight;
    }

    public void AddWeight(int weight)
    {
        m_weight += weight;
    }

    public void SetX(float x)
    {
        m_x = x;
    }

    public void SetY(float y)
    {
        m_y = y;
    }

    public float GetX()
    {
        return m_x;
    }

    public float GetY()
    {
        return m_y;
    }

    public void SetExp(int exp)
    {
        m_exp = exp;
    }

    public int GetExp()
    {
        return m_exp;
    }

}
