/*
 * Singleton skill table built from a packed string. LoadData splits all_data into records on ';',
 * and AddData splits each record on ',' into 17 columns in a fixed order and stores a Skill_Data
 * under its id. GetSkillData looks a record up and returns null for an unknown id. Floats are
 * parsed with the invariant culture, so '.' is the decimal separator on any system locale. The
 * first record for an id is kept, and later duplicates are dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;


public  class SkillDB
{
    public Dictionary<int, Skill_Data> skillData = new Dictionary<int, Skill_Data>();
 
    /// <summary>
    /// Created when the class is first used. The private constructor means this is the only
    /// instance.
    /// </summary>
    public static readonly SkillDB Instance = new SkillDB();

    private SkillDB()
    {
    }

    static string all_data= "10,撕咬,Ta,0.1,1,100000,0.0,0.0,attack,0.0,0,1,0,5,Effect/xuewu,10.0,0;11,撕咬,Ta,2,1.5,100000,0.0,0.0,attack,0.0,0,1,0,0,Effect/xuewu,10.0,0;12,减速,Ta,2,1.5,0,0.0,0.0,attack,0.0,0,1,0,0,,10.0,100;13,沉默,Ta,2,1.5,0,0.0,0.0,attack,0.0,0,1,0,0,,10.0,101;14,混乱,Ta,2,1.5,0,0.0,0.0,attack,0.0,0,1,0,0,,10.0,102;15,眩晕,Ta,2,1.5,0,0.0,0.0,attack,0.0,0,1,0,0,Effect/Baozha,10.0,103;16,机械鱼爆炸,Ta,0.1,1,100000,0.0,0.0,attack,0.0,0,1,Effect/WOW,5,0,0,0";

    public void LoadData()
    {
        string szData = all_data;
        string[] line_array = szData.Split(';');

        for (int i = 0; i < line_array.Length; i++) 
        {
            string sLine = line_array[i];
            AddData(sLine);
        }
    }

    public void AddData(string szData)
    {
        //解析数据
        string[] dataArray = szData.Split(',');

        // A record with fewer than 17 fields throws IndexOutOfRangeException. An empty or
        // non-numeric value in a numeric column throws FormatException. String columns such as the
        // effect paths may be empty.
        Skill_Data skillData = new Skill_Data();
        skillData.nID =  Convert.ToInt32( dataArray[0]);
        skillData.sChnName = dataArray[1];
        skillData.sIcon = dataArray[2];
        skillData.fAllAniTime = Convert.ToSingle(dataArray[3], CultureInfo.InvariantCulture);
        skillData.fRange  = Convert.ToSingle(dataArray[4], CultureInfo.InvariantCulture);
        skillData.fHurt = Convert.ToInt32(dataArray[5]);
        skillData.fCD = Convert.ToSingle(dataArray[6], CultureInfo.InvariantCulture);
        skillData.fAffectRange = Convert.ToSingle(dataArray[7], CultureInfo.InvariantCulture);
        skillData.sRelease_ani = dataArray[8];
        skillData.fRelease_time = Convert.ToSingle(dataArray[9], CultureInfo.InvariantCulture);
        skillData.nAffect_target = Convert.ToInt32(dataArray[10]);
        skillData.nAffect_num = Convert.ToInt32(dataArray[11]);
        skillData.sHitEffect = dataArray[12];
        skillData.fHitEffectTime = Convert.ToSingle(dataArray[13], CultureInfo.InvariantCulture);
        skillData.sReleaseEffect = dataArray[14];
        skillData.fReleaseEffectLife = Convert.ToSingle(dataArray[15], CultureInfo.InvariantCulture);
        skillData.nAddBuff = Convert.ToInt32(dataArray[16]);

        // The duplicate check comes after parsing, so a malformed record throws even when its id
        // already exists.
        Skill_Data data = GetSkillData(skillData.nID);
        if (data != null)
        {
            return;
        }

        //添加进入字典
        this.skillData.Add(skillData.nID, skillData);
    }

    public Skill_Data GetSkillData(int nID)
    {
        skillData.TryGetValue(nID, out var data);
        return data;
    }
}
