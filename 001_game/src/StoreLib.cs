/*
 * Loads shop rows from the config database into three indexes and answers lookups over them. Init
 * runs one query and reads the result as a flat list of eight values per row. storeAllData keeps
 * the first row per item id, storeTitleData the first row per shop type, and allMallData the first
 * mall row per shop type. The later lookups scan storeAllData, so rows dropped as repeated item
 * ids never show up in their results.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoreLib
{

    #region 类成员
    //商品
    public Dictionary<int, StoreData> storeAllData = new Dictionary<int, StoreData>();
    //标题
    public Dictionary<int, StoreData> storeTitleData = new Dictionary<int, StoreData>();
    //商城
    public Dictionary<int, StoreData> allMallData = new Dictionary<int, StoreData>();
    
    #endregion

    /// <summary>
    /// Created lazily by the first Instance() call.
    /// </summary>
    private static StoreLib instance;
    protected StoreLib() { }
    /// <summary>
    /// 实例化
    /// </summary>
    public static StoreLib Instance()
    {
        if (instance == null)
            instance = new StoreLib();
        return instance;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        #region 数据操作
        // Must match the eight columns selected below; any other count would misalign every row.
        int nBaseCount = 8;
        string strCmd = "select storetype,storetypename,itemid,price,pricetype,maxbuynum ,pos,ismall from store_lib";
        List<object> resultList = TEngine.tengine.db.GetObjects((int)E_DB_DEFINE.config, strCmd, nBaseCount);
        // A null result counts as failure: nothing is added to the indexes.
        if (resultList == null)
        {
            Debug.LogError("Init QuestLib failed!");
            return;
        }
        #endregion

        #region 数据赋值
        // Row i starts at index i*8, e.g. row 2 at 16; integer division skips any trailing partial
        // row.
        for (int i = 0; i < (resultList.Count / nBaseCount); ++i)
        {
            int nBaseIdx = i * nBaseCount;
            //在坯子里填充数据
            StoreData storeData = new StoreData();
            storeData.m_storeType = System.Convert.ToInt32(resultList[nBaseIdx]);
            storeData.m_storeName = System.Convert.ToString(resultList[nBaseIdx + 1]);
            storeData.m_itemID = System.Convert.ToInt32(resultList[nBaseIdx + 2]);
            storeData.m_price = System.Convert.ToInt32(resultList[nBaseIdx + 3]);
            storeData.m_priceType = System.Convert.ToInt32(resultList[nBaseIdx + 4]);
            storeData.m_maxbuyNum = System.Convert.ToInt32(resultList[nBaseIdx + 5]);
            storeData.m_pos = System.Convert.ToInt32(resultList[nBaseIdx + 6]);
            storeData.m_isMall = System.Convert.ToInt32(resultList[nBaseIdx + 7]);

            // The ContainsKey guards keep the first row per key and let Init run again without
            // throwing on repeats.
            if (!storeTitleData.ContainsKey(storeData.m_storeType))
            {
                storeTitleData.Add(storeData.m_storeType, storeData);
            }
            if (!storeAllData.ContainsKey(storeData.m_itemID))
            {
                storeAllData.Add(storeData.m_itemID, storeData);
            }
            // Only a row with ismall 1 can enter, and only if its shop type has no mall row yet.
            if (!allMallData.ContainsKey(storeData.m_storeType))
            {
                if (storeData.m_isMall == 1)
                {
                    allMallData.Add(storeData.m_storeType, storeData);
                }
            }
            
    
        }
        #endregion
    }
    /// <summary>
    /// 获取类型对于物品包含的ID
    /// </summary>
    public List<int> GetTypeItem(int type)
    {
        List<int> itemList = new List<int>();
        // An unknown type yields an empty list.
        foreach (KeyValuePair<int, StoreData> kep in storeAllData)
        {
            if (kep.Value.m_storeType == type)
            {
                itemList.Add(kep.Value.m_itemID);
            }
        }
        return itemList;
    }

    /// <summary>
    /// 获取物品信息(要求ID存在）
    /// </summary>
    public StoreData GetStoreItem(int nID)
    {
        StoreData result_data;
        // Returns null rather than throwing for an unknown id.
        if (!storeAllData.TryGetValue(nID,out result_data))
        {
            return null;
        }
        return result_data;
    }
    /// <summary>
    /// 通过类型跟获取物品信息（根据位置）
    /// </summary>
    public StoreData GetStoreItem(int titleType,int pos)
    {
        // Returns the first match of shop type and slot, or null.
        foreach (KeyValuePair<int, StoreData> kep in storeAllData)
        {
            if (kep.Value.m_storeType == titleType)
            {
                if (kep.Value.m_pos == pos)
                {
                    return kep.Value;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// 获取商城物品信息（根据位置）
    /// </summary>
    public StoreData GetMallItem(int titleType, int pos)
    {
        foreach (KeyValuePair<int, StoreData> kep in storeAllData)
        {
            // Same search as GetStoreItem(type, pos), restricted to rows flagged ismall 1.
            if (kep.Value.m_isMall == 1 && kep.Value.m_storeType == titleType)
            {
                if (kep.Value.m_pos == pos)
                {
                    return kep.Value;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// 通过类型获取物品最大个数
    /// </summary>
    public int MaxItemNum(int titleType)
    {
        int maxNum = 0;
        // Counts rows of the type in storeAllData, so each item id counts once.
        foreach (KeyValuePair<int, StoreData> kep in storeAllData)
        {
            if (kep.Value.m_storeType == titleType)
            {
                maxNum = maxNum + 1;
            }

        }
        return maxNum;
    }
   
}
