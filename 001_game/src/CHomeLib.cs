/*
 * Builds an in-memory table of home plant and animal definitions from the config database, keyed
 * by id. Init must run before lookups. It reads one query result as a flat list of values, cuts it
 * into rows of 18, and keeps the first row seen for each id. GetHomeData then fetches one entry by
 * id. GetHomeDataList collects every entry of a given type.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 家园里的动植物数据
/// </summary>
public class CHomeData
{
    /// <summary>
    /// ID
    /// </summary>
    public int m_id;
    /// <summary>
    /// 类型  0 植物  1  动物
    /// </summary>
    public int m_type;
    /// <summary>
    /// 生命值
    /// </summary>
    public int m_life;
    /// <summary>
    /// 攻击力 
    /// </summary>
    public int m_damage;
    /// <summary>
    /// 模型路径1
    /// </summary>
    public string m_modelpath1;
    /// <summary>
    /// 模型路径2
    /// </summary>
    public string m_modelpath2;
    // 模型路径3
    public string m_modelpath3;
    /// <summary>
    /// 阶段模型1保持时间（机械师科技加速，定义秒）
    /// </summary>
    public long m_stagemodelmaxtime1;
    /// <summary>
    /// 阶段模型2保持时间
    /// </summary>
    public long m_stagemodelmaxtime2;
    /// <summary>
    /// 阶段模型3保持时间
    /// </summary>
    public long m_stagemodelmaxtime3;
    /// <summary>
    /// 预留阶段1
    /// </summary>
    public string m_stagename1;
    /// <summary>
    /// 预留阶段2
    /// </summary>
    public string m_stagename2;
    /// <summary>
    /// 预留阶段3
    /// </summary>
    public string m_stagename3;
    /// <summary>
    /// 收获道具
    /// </summary>
    public int m_harvestitems;
    /// <summary>
    /// 收获数量
    /// </summary>
    public int m_count;
    /// <summary>
    /// 种子ID
    /// </summary>
    public int m_itemID;
    /// <summary>
    /// 地块宽度
    /// </summary>
    public float m_radius_x;
    /// <summary>
    /// 地块高度
    /// </summary>
    public float m_radius_z;
}

/// <summary>
/// 农场动植物库
/// </summary>
public class CHomeLib
{
    /// <summary>
    /// Created on the first call to Instance() and shared from then on.
    /// </summary>
    static CHomeLib instance = null;
    public Dictionary<int, CHomeData> homeLib = new Dictionary<int, CHomeData>();

    protected CHomeLib() { }
	public static CHomeLib Instance()
	{
		if( instance == null ) instance = new CHomeLib();
		return instance;
	}

    public void Init()
    {
        // Must equal the number of columns in the select list below, since rows are cut from the
        // flat result by this stride.
        int fieldCount = 18;
        // Column order here fixes the indices used below; the cout column feeds m_count.
        // Reordering the select list without updating the offsets puts values in the wrong fields.
        string strSQL = "select   id , type ,life , damage ,modelpath1 , modelpath2 ,modelpath3 ,stagemodelmaxtime1 ,stagemodelmaxtime2 ,stagemodelmaxtime3 ,stagename1 ,stagename2 ,stagename3 , harvestitems ,cout,itemid ,radius_x , radius_z from t_home_data";
        List<object> olData = TEngine.tengine.db.GetObjects((int)E_DB_DEFINE.config, strSQL, fieldCount);
        if (olData == null) return;
        // Integer division drops an incomplete trailing row. For example, 37 values give 2 rows
        // and the last value is ignored.
        int nCount = olData.Count / fieldCount;
        for (int i = 0; i < nCount; i++)
        {
            // Row i starts at i*18, so row 2 covers values 36 through 53.
            int nStart = i * fieldCount;
            CHomeData Data = new CHomeData();
            Data.m_id = Convert.ToInt32(olData[nStart]);
            Data.m_type = Convert.ToInt32(olData[nStart + 1]);
            Data.m_life = Convert.ToInt32(olData[nStart + 2]);
            Data.m_damage = Convert.ToInt32(olData[nStart + 3]);
            Data.m_modelpath1 = Convert.ToString(olData[nStart + 4]);
            Data.m_modelpath2 = Convert.ToString(olData[nStart + 5]);
            Data.m_modelpath3 = Convert.ToString(olData[nStart + 6]);
            Data.m_stagemodelmaxtime1 = Convert.ToInt64(olData[nStart + 7]);
            Data.m_stagemodelmaxtime2 = Convert.ToInt64(olData[nStart + 8]);
            Data.m_stagemodelmaxtime3 = Convert.ToInt64(olData[nStart + 9]);
            Data.m_stagename1 = Convert.ToString(olData[nStart + 10]);
            Data.m_stagename2 = Convert.ToString(olData[nStart + 11]);
            Data.m_stagename3 = Convert.ToString(olData[nStart + 12]);
            Data.m_harvestitems = Convert.ToInt32(olData[nStart + 13]);
            Data.m_count = Convert.ToInt32(olData[nStart + 14]);
            Data.m_itemID = Convert.ToInt32(olData[nStart + 15]);
            // Convert.ToSingle uses the current culture when the value arrives as a string.
            Data.m_radius_x = Convert.ToSingle(olData[nStart + 16]);
            Data.m_radius_z = Convert.ToSingle(olData[nStart + 17]);

            // A repeated id keeps the first row and skips later ones silently. Calling Init again
            // therefore adds only ids not already present.
            if (GetHomeData(Data.m_id) == null)
            {
                homeLib.Add(Data.m_id, Data);
            }
        }
    }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public CHomeData GetHomeData(int id)
    {
        CHomeData Data;
        if (!homeLib.TryGetValue(id, out Data))
        {
            return null;
        }
        return Data;
    }

    /// <summary>
    /// Builds a new list on each call, in dictionary enumeration order. An unmatched type gives an
    /// empty list, never null.
    /// </summary>
    public List<CHomeData> GetHomeDataList(int type)
    {
        List<CHomeData> lstHome = new List<CHomeData>();
        foreach(KeyValuePair<int,CHomeData> tmp in homeLib)
        {
            if (tmp.Value.m_type == type)
            {
                lstHome.Add(tmp.Value);
            }
        }
        return lstHome;
    }
}
