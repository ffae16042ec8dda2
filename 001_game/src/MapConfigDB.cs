/*
 * Holds map settings keyed by map id, parsed from built-in records of four comma-separated fields:
 * id, path name, display name and camera path. LoadData feeds each ';'-separated record to
 * AddData. AddData logs an error for a repeated id instead of storing it. GetMapConfigData returns
 * the entry or null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MapConfig_Data
{
    public int nID { get; set; }//ID
    /// <summary>
    /// 英文名称 Resources 外的路径 + 名称
    /// </summary>
    public string sMapPathName { get; set; }
    /// <summary>
    /// 中文名称
    /// </summary>
    public string sMapCName { get; set; }
    /// <summary>
    /// 摄像机路径
    /// </summary>
    public string sMapCameraPath { get; set; }
}

public class MapConfigDB
{
    public static readonly MapConfigDB Instance = new MapConfigDB();
    /// <summary>
    /// The first record ends with a comma, which still yields a fourth, empty field, so indexing
    /// szItems[3] succeeds.
    /// </summary>
    private static string all_data = "1,Yu1,登录,;10,Yu1,游戏场景,Scene/map6/MainCamera_map6";
    //地图配置 缓存数据
    public Dictionary<int, MapConfig_Data> mapData = new Dictionary<int, MapConfig_Data>();
    private MapConfigDB() { }

    public void LoadData()
    {
        string[] szAll = all_data.Split(';');
        for (int i = 0; i < szAll.Length; i++)
        {
            AddData(szAll[i]);
        }
    }

    /// <summary>
    /// 加载地图配置数据
    /// </summary>
    public void AddData(string szData)
    {
        // Fewer than four fields throws IndexOutOfRangeException.
        string[] szItems = szData.Split(',');

        MapConfig_Data tMapConfig_Data = new MapConfig_Data();

        tMapConfig_Data.nID = Convert.ToInt32(szItems[0]);
        tMapConfig_Data.sMapPathName = szItems[1];
        tMapConfig_Data.sMapCName = szItems[2];
        tMapConfig_Data.sMapCameraPath = szItems[3];

        // A repeated id keeps the first entry and only logs. Loading twice therefore logs once per
        // record rather than throwing.
        MapConfig_Data tData = GetMapConfigData(tMapConfig_Data.nID);
        if (tData != null)
            Debug.LogError("读取怪物数据库错误。");
        else
            mapData.Add(tMapConfig_Data.nID, tMapConfig_Data);
    }

    /// <summary>
    /// 通过ID 获得 
    /// </summary>
    public MapConfig_Data GetMapConfigData(int nID)
    {
        // Returns null for an id never loaded.
        MapConfig_Data tMapConfig_Data = null;
        mapData.TryGetValue(nID, out tMapConfig_Data);
        return tMapConfig_Data;
    }
}
