/*
 * Loads skill rows from the config database into an in-memory map keyed by skill ID and answers
 * lookups from it. LoadConfig must run first: it reads all IDs, then fetches thirty columns per ID
 * and converts them in query order into a SKILL_DATA1, turning the three effect names into
 * resource directories through the engine database. GetSkillData and GetHitEffect read only the
 * map, while GetHitEffectTime queries the config database on each call. Skill_Data is a separate
 * flat record with no loader here.
 */
using UnityEngine;
using System.Collections.Generic;
using TEngine;

public class Skill_Data
{
    public int nID;
    public string sChnName;
    public string sIcon;
    public float fAllAniTime;
    public float fRange;
    public float fHurt;
    public float fCD;
    public float fAffectRange;
    public string sRelease_ani;
    public float fRelease_time;
    public int nAffect_target;
    public int nAffect_num;
    public string sHitEffect;
    public float fHitEffectTime;
    public string sReleaseEffect;
    public float fReleaseEffectLife;
    public int nAddBuff;
}
#region
/// <summary>
/// Filled by LoadConfig; the three effect fields hold the res_dir looked up for the configured
/// effect name, not the name itself.
/// </summary>
public class SKILL_DATA1
{
    public int skill_id;
    public string skill_name;
    public string m_szIcon;
    public int m_nBullitType;

    //特效配置
    public string bullit_effect_name;
    public string hit_effect_name;

    public int m_nComboHit;

    public int m_nSummon;
    public int m_nSummonNum;
    public int m_nSummonLife;

    public string hit_script;
    public float m_fHitParam0;
    public float m_fHitParam1;
    public float m_fHitParam2;
    public string bullit_script;
    public float m_fBullitParam0;
    public float m_fBullitParam1;

    public float fLife;
    public float fHurt;
    public float fCD;
    public float m_fBullitSpeed;

    public float fReleaseTime;
    public string releaseAni;
    public string m_szReleaseEffect;
    public float m_fReleaseEffectLife;

    public float fAllAniTime;
    public float fSkillRange;
    public int m_nAffectNum;
    public int m_nAffectTarget;
    public float m_fAffectRange;
    public int m_nAddBuffer;

}

public class SkillLib
{
    /// <summary>
    /// Filled once by LoadConfig; an ID present here may still hold default values if its row was
    /// empty or a conversion failed.
    /// </summary>
    public Dictionary<int, SKILL_DATA1> skill_map = new Dictionary<int, SKILL_DATA1>();
    /// <summary>
    /// Doubling single quotes keeps a name containing ' inside the quoted SQL literal, and a null
    /// name is looked up as an empty string.
    /// </summary>
    private string GetEffectResPath(string effect_name)
    {
        string safe_name = effect_name == null ? "" : effect_name.Replace("'", "''");
        string str = string.Format("select res_dir from eff_res_dir where name='{0}'", safe_name);

        string res_path = tengine.db.DBGetStr((int)E_DB_DEFINE.engine, str);
        return res_path;
    }
    /// <summary>
    /// Returns null for an unknown ID instead of throwing.
    /// </summary>
    public SKILL_DATA1 GetSkillData(int id)
    {
        SKILL_DATA1 skillData = null;
        if (!skill_map.TryGetValue(id, out skillData))
        {
            return null;
        }

        return skillData;
    }
    /// <summary>
    /// Returns the resolved effect directory, or an empty string for an unknown ID.
    /// </summary>
    public string GetHitEffect(int skillID)
    {
        SKILL_DATA1 skillData = null;
        if (!skill_map.TryGetValue(skillID, out skillData))
        {
            return "";
        }
        return skillData.hit_effect_name;
    }

    /// <summary>
    /// Reads the database directly rather than the map, so it does not depend on LoadConfig but
    /// costs one query per call.
    /// </summary>
    public float GetHitEffectTime(int skillID)
    {

        string sql = string.Format("select hit_effect_time from skill_data where id=={0}", skillID);
        return tengine.db.DBGetFloat((int)E_DB_DEFINE.config, sql);
    }


    public void LoadConfig()
    {
        List<int> sqlresult = tengine.db.GetIntArray((int)E_DB_DEFINE.config, "select id from skill_data");
        for (int i = 0; i < sqlresult.Count; ++i)
        {
            SKILL_DATA1 data = new SKILL_DATA1();
            int id = sqlresult[i];
            data.skill_id = id;
            // The entry is added before its fields are read, so Add throws on a repeated ID, and a
            // failed row still leaves a default-filled entry.
            skill_map.Add(id, data);

            // Column order is the contract: the reads below consume the columns by position, so
            // reordering this list without reordering the reads shifts every value.
            string sql = string.Format(
                      "select hit_effect_time,release_time,all_ani_time,range,hurt,cd,affect_num,affect_target,affect_range,bullit_speed,bullit_type,bullit_script,blt_param0,blt_param1, hit_script,hit_param0,hit_param1,hit_param2,combo_hit,release_ani,icon,add_buff,chn_name,summon,summon_num,summon_life,release_effect_life,bullit_effect,hit_effect,release_effect from skill_data where id=={0}"
                      , id);

            Debug.Log("load skill config id=" + id);
                // The 30 is the number of selected columns.
                List<object> result = tengine.db.GetObjects((int)E_DB_DEFINE.config, sql, 30);
                
                // An empty row skips only this ID, which keeps its default-filled entry.
                if (result.Count == 0)
                {
                    continue;
                }

                int field_id = 0;
                try
                {

                    // The first column, hit_effect_time, is stored in fLife; field_id advances
                    // once per read so the error log can name the failing index.
                    data.fLife = System.Convert.ToSingle(result[field_id++]);
                    data.fReleaseTime = System.Convert.ToSingle(result[field_id++]);
                    data.fAllAniTime = System.Convert.ToSingle(result[field_id++]);
                    data.fSkillRange = System.Convert.ToSingle(result[field_id++]);
                    data.fHurt = System.Convert.ToSingle(result[field_id++]);
                    data.fCD = System.Convert.ToSingle(result[field_id++]);
                    data.m_nAffectNum = System.Convert.ToInt32(result[field_id++]);
                    data.m_nAffectTarget = System.Convert.ToInt32(result[field_id++]);
                    data.m_fAffectRange = System.Convert.ToSingle(result[field_id++]);


                    data.m_fBullitSpeed = System.Convert.ToSingle(result[field_id++]);
                    data.m_nBullitType = System.Convert.ToInt32(result[field_id++]);

                    data.bullit_script = System.Convert.ToString(result[field_id++]);
                    data.m_fBullitParam0 = System.Convert.ToSingle(result[field_id++]);
                    data.m_fBullitParam1 = System.Convert.ToSingle(result[field_id++]);

                    data.hit_script = System.Convert.ToString(result[field_id++]);
                    data.m_fHitParam0 = System.Convert.ToSingle(result[field_id++]);
                    data.m_fHitParam1 = System.Convert.ToSingle(result[field_id++]);
                    data.m_fHitParam2 = System.Convert.ToSingle(result[field_id++]);

                    data.m_nComboHit = System.Convert.ToInt32(result[field_id++]);
                    data.releaseAni = System.Convert.ToString(result[field_id++]);
                    data.m_szIcon = System.Convert.ToString(result[field_id++]);
                    data.m_nAddBuffer = System.Convert.ToInt32(result[field_id++]);
                    data.skill_name = System.Convert.ToString(result[field_id++]);
                    data.m_nSummon = System.Convert.ToInt32(result[field_id++]);
                    data.m_nSummonNum = System.Convert.ToInt32(result[field_id++]);
                    data.m_nSummonLife = System.Convert.ToInt32(result[field_id++]);
                    data.m_fReleaseEffectLife = System.Convert.ToSingle(result[field_id++]);
                    // After the twenty-seven sequential reads field_id is 27, so the three effect
                    // names are taken by fixed index from the last three columns.
                    string bullit_effect_name = System.Convert.ToString(result[27]);
                    string hit_effect_name = System.Convert.ToString(result[28]);
                    string release_effect = System.Convert.ToString(result[29]);


                    data.bullit_effect_name = GetEffectResPath(bullit_effect_name);
                    data.hit_effect_name = GetEffectResPath(hit_effect_name);
                    data.m_szReleaseEffect = GetEffectResPath(release_effect);

                }
                catch (System.Exception ex)
                {
                    // A failed conversion logs the ID and field index; fields set before it keep
                    // their values, the rest stay at defaults, and loading moves on to the next
                    // ID.
                    Debug.LogError(string.Format("【Load skill id=" + id) + "】【field_id=" + field_id + "】error:\n" + ex.ToString());

                }
            }
        
    }
}
#endregion
