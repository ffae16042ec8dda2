/*
 * Builds fish movement paths from built-in records of five fields: checkpoint id, path id, then x,
 * y, z. LoadData splits the records on ';' and AddData groups the points first by checkpoint and
 * then by path id. Points are appended in string order, so each list holds a path's waypoints in
 * the order written. GetFishPathData returns every path for one checkpoint, or null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;

public class FishPath_Data
{
    /// <summary>
    /// 章节ID
    /// </summary>
    public int checkpointID { get; set; }
    /// <summary>
    /// 路径
    /// </summary>
    public Dictionary<int, List<Vector3>> path = new Dictionary<int, List<Vector3>>();
}

public class FishPathDB
{
    public static readonly FishPathDB Instance = new FishPathDB();

    /// <summary>
    /// The first record, 1,1,-37.39,45.7,-45.0, becomes the first point of path 1 in checkpoint 1.
    /// Every point listed here has z equal to -45.0.
    /// </summary>
    private static string all_data= "1,1,-37.39,45.7,-45.0;1,1,29.7,41.9,-45.0;1,1,-37.89,34.7,-45.0;1,1,28.8,28.2,-45.0;1,1,-37.7,22.1,-45.0;1,2,-37.8,40.2,-45.0;1,2,29.1,48.0,-45.0;1,2,-37.85,25.8,-45.0;1,2,29.2,35.7,-45.0;1,2,-37.19,17.8,-45.0;1,2,27.8,18.6,-45.0;1,3,-37.44,47.4,-45.0;1,3,28.6,48.2,-45.0;1,3,-37.59,43.0,-45.0;1,3,30.1,38.2,-45.0;1,3,-37.38,23.8,-45.0;1,3,30.5,24.5,-45.0;1,3,-37.83,19.9,-45.0;1,4,-37.7,46.5,-45.0;1,4,-27.8,18.6,-45.0;1,4,-5.9,47.7,-45.0;1,4,16.5,17.3,-45.0;1,4,29.2,47.4,-45.0;1,5,-37.3,18.5,-45.0;1,5,-23.2,47.5,-45.0;1,5,-4.8,18.1,-45.0;1,5,14.3,48.6,-45.0;1,5,29.3,18.7,-45.0;1,6,-37.47,30.3,-45.0;1,6,-23.3,40.8,-45.0;1,6,-4.5,27.8,-45.0;1,6,12.6,37.0,-45.0;1,6,27.5,26.7,-45.0";
    //路径缓存数据
    public Dictionary<int, FishPath_Data> fishPathData = new Dictionary<int, FishPath_Data>();
    private FishPathDB() { }

    public void LoadData()
    {
        string[] szAll = all_data.Split(';');
        for (int i = 0; i < szAll.Length; i++)
        {
            AddData(szAll[i]);
        }
    }

    /// <summary>
    /// 加载路径数据
    /// </summary>
    public void AddData(string szData)
    {
        string[] szItems = szData.Split(',');
        int nCheckpointID = Convert.ToInt32(szItems[0]);
        int nPathID = Convert.ToInt32(szItems[1]);
        // Decimals are written with '.', whatever the current culture.
        float fX = Convert.ToSingle(szItems[2], CultureInfo.InvariantCulture);
        // Convert.ToSingle throws FormatException for a non-numeric coordinate, and an empty
        // record fails on the integer fields first.
        float fY = Convert.ToSingle(szItems[3], CultureInfo.InvariantCulture);
        float fZ = Convert.ToSingle(szItems[4], CultureInfo.InvariantCulture);
        Vector3 tPath = new Vector3(fX, fY, fZ);

        FishPath_Data tData = null;
        // Three cases: a new checkpoint creates its entry with one path, a new path inside a known
        // checkpoint starts a list, and a known path gets the point appended.
        if (fishPathData.TryGetValue(nCheckpointID, out tData))
        {
            if (tData.path.ContainsKey(nPathID))
            {
                // Appends rather than replaces, so calling LoadData twice doubles every path's
                // waypoints without throwing.
                tData.path[nPathID].Add(tPath);
            }
            else 
            {
                List<Vector3> tList = new List<Vector3>();
                tList.Add(tPath);
                tData.path.Add(nPathID, tList);
            }
        }
        else 
        {
            tData = new FishPath_Data();
            tData.checkpointID = nCheckpointID;
            List<Vector3> tList = new List<Vector3>();
            tList.Add(tPath);
            tData.path.Add(nPathID, tList);
            fishPathData.Add(nCheckpointID, tData);
        }
    }

    public FishPath_Data GetFishPathData(int nID)
    {
        FishPath_Data tFishPath_Data = null;
        fishPathData.TryGetValue(nID, out tFishPath_Data);
        return tFishPath_Data;
    }
}
