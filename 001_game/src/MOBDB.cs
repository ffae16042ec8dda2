/*
 * Parses a built-in mob table into TMOB_DATA records keyed by id, reached through the Instance
 * singleton. LoadData splits rows on ';' and hands each to AddData, which maps 13 comma-separated
 * fields in fixed order. GetMobData returns null for unknown ids. Calling LoadData again only logs
 * an error per row, since every id is already present.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class MOBDB
{
    /// <summary>
    /// Field order: id, name, npc type, camp, weight, attack range, view range, skill, relive time,
    /// resource path, speed, ai name, exp.
    /// </summary>
    private static string all_data = "20029,灯笼鱼,1,1,100,1.5,1.5,10,7,FishModel/denglongyu,6,ai_no_attack,1;30030,小丑鱼,3,2,100,0.0,4,0,7,FishModel/xiaochouyu,3.0,ai_no_attack,10;30031,小黄鱼,3,2,100,0.0,4,0,7,FishModel/xiaohongyu,3.0,ai_no_attack,10;30032,小青鱼,3,2,100,0.0,4,0,7,FishModel/xiaolvyu,3.0,ai_no_attack,10;30033,小紫鱼,3,2,100,0.0,0,0,7,FishModel/xiaoziyu,3.0,ai_no_attack,10;30034,电鳗鱼,3,5,100000,1,1,12,7,FishModel/dianmanyu,3.0,ai_counterattack,10000;30035,炸弹鱼,3,5,100000,1,1,15,7,FishModel/zhadanyu,3.0,ai_counterattack,10000;30036,鲨鱼鱼,3,4,100000,1,5,11,7,FishModel/shayu,5.0,ai_initiative_blame,100000;30037,狮子鱼,3,5,100000,1,1,13,7,FishModel/shiziyu,3.0,ai_counterattack,10000;30038,水母鱼,3,5,100000,1,1,14,7,FishModel/shuimu,3.0,ai_counterattack,10000;30039,细菌黑,3,2,1,0,0,0,7,FishModel/xijun,3.0,ai_tower,1;20030,剑鱼,1,1,100,1.5,1.5,10,7,FishModel/Jianyu,6,ai_no_attack,1;20031,龙须鱼,1,1,100,1,1.5,10,7,FishModel/nianyu,6,ai_no_attack,1;30040,机械旋转鱼,3,5,300,1,1,11,7,FishModel/jixieyu,6,ai_counterattack,30;30041,机械齿轮鱼,3,5,400,1,1,11,7,FishModel/jixieyu2,6,ai_counterattack,40;30042,机械飞鱼,3,5,600,2,2,11,7,FishModel/jixieyu3,6,ai_counterattack,60;30043,剑鱼,3,1,400,1.5,5,10,7,FishModel/Jianyu1,6,ai_tower,0;30044,龙须鱼,3,1,600,1.5,5,10,7,FishModel/nianyu1,6,ai_tower,0;30045,金币,3,2,100,1.5,5,10,7,FishModel/Jinbi,6,ai_no_attack,0;60,陷阱,2,1,0,0,0,0,0,,0,ai_tower,0";

    public Dictionary<int, TMOB_DATA> m_dicMob = new Dictionary<int, TMOB_DATA>();
    private MOBDB()
    {

    }
    public void LoadData()
    {
        string[] tempATable = all_data.Split(';');
        for (int i = 0; i < tempATable.Length; i++)
        {
            AddData(tempATable[i]);
        }
    }
    public void AddData(string szData)
    {
        // A row with fewer than 13 fields throws IndexOutOfRangeException; a non-numeric number
        // field throws FormatException.
        string[] tempATable = szData.Split(',');
        TMOB_DATA temp = new TMOB_DATA();
        temp.m_nID = Convert.ToInt32(tempATable[0]);
        temp.mName = tempATable[1];
        temp.mNpcType = Convert.ToInt32(tempATable[2]);
        temp.mCamps = Convert.ToInt32(tempATable[3]);
        temp.mWeight = Convert.ToInt32(tempATable[4]);
        // Decimals are written with '.', whatever the current culture.
        temp.fAttack_range = Convert.ToSingle(tempATable[5], CultureInfo.InvariantCulture);
        temp.mViewRange = Convert.ToSingle(tempATable[6], CultureInfo.InvariantCulture);
        temp.m_nSkill1 = Convert.ToInt32(tempATable[7]);
        // Read as a float even though the table writes whole numbers such as 7.
        temp.reliveTime = Convert.ToSingle(tempATable[8], CultureInfo.InvariantCulture);
        temp.resDir = tempATable[9];
        temp.mSpeed = Convert.ToSingle(tempATable[10], CultureInfo.InvariantCulture);
        // Names an AI profile such as ai_counterattack, the key form AIDB.GetAIData expects.
        temp.ai = tempATable[11];
        temp.m_AddExp = Convert.ToInt32(tempATable[12]);

        TMOB_DATA found = GetMobData(temp.m_nID);
        // A repeated id keeps the first record and only logs.
        if (found != null)
        {
            Debug.LogError("读取怪物数据库错误。");
        }
        else
        {
            m_dicMob.Add(temp.m_nID, temp);
        }
    }

    public TMOB_DATA GetMobData(int nID)
    {
        TMOB_DATA tempData = null;

        m_dicMob.TryGetValue(nID, out tempData);

        return tempData;
    }

    public static readonly MOBDB Instance = new MOBDB();
}

/// <summary>
/// One mob row as parsed by MOBDB.AddData.
/// </summary>
public class TMOB_DATA
{
    public int m_nID;
    public string mName;
    public int mNpcType;
    public int mCamps;
    public int mWeight;
    public float fAttack_range;
    public float mViewRange;
    public int m_nSkill1;
    public float reliveTime;
    public string resDir;
    public float mSpeed;
    public string ai;
    /// <summary>
    /// AddData never sets this, so rows loaded from the table keep false.
    /// </summary>
    public bool bHaveDataInDB;
    /// <summary>
    /// The default of 1 lasts only for objects not filled by AddData, which overwrites it from the
    /// last column.
    /// </summary>
    public int m_AddExp = 1;
}
