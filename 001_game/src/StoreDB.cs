/*
 * Parses a built-in shop table into Store_Data records keyed by item id, held by the Instance
 * singleton. LoadData splits rows on ';' and AddData maps seven fields from each. The lookups
 * either hit the dictionary by item id or scan every record by shop type and slot position.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class StoreDB
{
    /// <summary>
    /// Row format: shop type, type name, item id, price, price type, max buy count, slot position.
    /// </summary>
    private static string all_data = "1,法宝,11001,10,2,1,1;1,法宝,11002,20,2,1,2;1,法宝,11003,30,2,1,3;1,法宝,11004,40,2,1,4;1,法宝,11005,40,2,1,5;1,法宝,11006,40,2,1,6;1,法宝,11007,40,2,1,7;1,法宝,11008,40,2,1,8;1,法宝,11009,40,2,1,9;2,材料,21001,50,2,1,1;2,材料,21002,60,2,1,2;2,材料,21003,70,2,1,3;2,材料,21004,80,2,1,4;2,材料,21005,80,2,1,5;2,材料,21006,80,2,1,6;2,材料,21007,80,2,1,7;2,材料,21008,80,2,1,8;2,材料,21009,80,2,1,9;3,金币兑换,31001,90,3,1,1;3,金币兑换,31002,90,3,1,2;3,金币兑换,31003,100,3,1,3;3,金币兑换,31004,111,3,1,4;3,金币兑换,31005,111,3,1,5;3,金币兑换,31006,111,3,1,6;3,金币兑换,31007,111,3,1,7;3,金币兑换,31008,111,3,1,8;3,金币兑换,31009,111,3,1,9";

    public Dictionary<int, Store_Data> storeData = new Dictionary<int, Store_Data>();
    private StoreDB()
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
        string[] tempATable = szData.Split(',');
        Store_Data temp = new Store_Data();
        temp.nStoreType = Convert.ToInt32(tempATable[0]);
        temp.sStorTypeName = tempATable[1];
        temp.nItemID = Convert.ToInt32(tempATable[2]);
        temp.nPrice = Convert.ToInt32(tempATable[3]);
        temp.nPriceType = Convert.ToInt32(tempATable[4]);
        temp.nMaxBuyNum = Convert.ToInt32(tempATable[5]);
        temp.nPos = Convert.ToInt32(tempATable[6]);
        // A repeated item id keeps the first record and only logs an error.
        Store_Data found = GetStoreData(temp.nItemID);
        if (found != null)
            Debug.LogError("读取怪物数据库错误。");
        else
            storeData.Add(temp.nItemID, temp);
    }

    /// <summary>
    /// Null when the item id was never loaded.
    /// </summary>
    public Store_Data GetStoreData(int nID)
    {
        Store_Data tempData = null;

        storeData.TryGetValue(nID, out tempData);

        return tempData;
    }

    public List<Store_Data> GetTypeStore(int key)
    {
        // Linear scan; an unknown type yields an empty list, never null.
        List<Store_Data> resultlist = new List<Store_Data>();
        
        foreach (KeyValuePair<int, Store_Data> pairs in storeData)
        {
            if (pairs.Value.nStoreType== key)
            {
                resultlist.Add(pairs.Value);
            } 
        }
        return resultlist;
    }

    /// <summary>
    /// Returns the first record matching both type and slot, e.g. (2, 3) gives item 21003; null
    /// when none matches.
    /// </summary>
    public Store_Data GetStore(int key,int pos)
    {
        foreach (KeyValuePair<int, Store_Data> pairs in storeData)
        {
            if (pairs.Value.nStoreType == key)
            {
                if (pairs.Value.nPos == pos)
                {
                    return pairs.Value;
                }
            }
        }

        return null;
    }

    public static readonly StoreDB Instance = new StoreDB();
}

/// <summary>
/// One shop row as parsed by StoreDB.AddData.
/// </summary>
public class Store_Data
{
    public int nStoreType;
    public string sStorTypeName;
    public int nItemID;
    public int nPrice;
    public int nPriceType;
    public int nMaxBuyNum;
    public int nPos;
}
