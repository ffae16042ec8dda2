/*
 * Loads drop-library rows from the config database into a dictionary keyed by drop id. Init cuts
 * the flat query result into rows of four values, and the first row for each id wins. GetDropData
 * returns the stored row or null.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 掉落的道具数据
/// </summary>
public class DBDropData
{
	/// <summary>
	/// 掉落ID
	/// </summary>
	public int m_dropID;
	public int m_type;                      		//0,随机给道具, 1,随机给buff 2, 随机给技能  3, 随机生成金币.
	public int m_value;                             //0,是物品ID , 1是Buff类型.2是技能ID  3金额.
	public int m_count;								//0会直接用到. 1表示万分比.
}

/// <summary>
/// 掉落道具库
/// </summary>
public class DBDropLib
{
	static DBDropLib instance = null;
	public Dictionary<int, DBDropData> m_drop = new Dictionary<int, DBDropData>();

	protected DBDropLib() { }
	public static DBDropLib Instance()
	{
		if (instance == null) instance = new DBDropLib();
		return instance;
	}
	
	public void Init()
	{
		// Equals the four columns selected below, and the row offsets depend on that column order.
		int fieldCount = 4;
		string strSQL = "select id , type , value , count from drop_library";
		List<object> olData = TEngine.tengine.db.GetObjects((int)E_DB_DEFINE.config, strSQL, fieldCount);
		if (olData == null) return;
		// A trailing partial row is dropped by integer division.
		int nCount = olData.Count / fieldCount;
		for (int i = 0; i < nCount; i++)
		{
			int nStart = i * fieldCount;
			DBDropData itemData = new DBDropData();
			itemData.m_dropID = Convert.ToInt32(olData[nStart]);
			itemData.m_type = Convert.ToInt32(olData[nStart + 1]);
			itemData.m_value = Convert.ToInt32(olData[nStart + 2]);
			itemData.m_count = Convert.ToInt32(olData[nStart + 3]);
			// Repeated drop ids keep the first row. Calling Init again adds only new ids.
			if (GetDropData(itemData.m_dropID) == null)	m_drop.Add(itemData.m_dropID, itemData);
		}
	}

	public DBDropData GetDropData(int id)
	{
		DBDropData itemData;
		if (!m_drop.TryGetValue(id, out itemData))
		{
			return null;
		}
		return itemData;
	}
}
