/*
 * Loads mob placements from the config database and files each one under its map id, then its mob
 * oid, so one map's mobs come out as a single dictionary. CDBWorker.Init calls Init; until then
 * GetMapMobData finds nothing. Calling Init again keeps the old entries and overwrites matching
 * ones.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 地图上的怪物摆放，按地图再按怪物oid，读自 db 0 的 map_mob_data 表
/// </summary>
public class MapMobDataManage
{
    public static readonly MapMobDataManage Instance = new MapMobDataManage();
    Dictionary<int, Dictionary<int, MapMobData>> m_mapMobData = new Dictionary<int, Dictionary<int, MapMobData>>();

    private MapMobDataManage()
    {
    }

    public void Init()
    {
        int nFieldCount = 8;
        List<object> olData = TEngine.tengine.db.GetObjects((int)E_DB_DEFINE.config, "select map_id,mob_oid,mob_id,x,y,z,dir,param from map_mob_data", nFieldCount);
        // GetObjects returns every value as one flat list, eight per row in select order; row i
        // starts at index i*8, so row 2 reads indexes 16 to 23. Integer division drops an
        // incomplete tail.
        for (int i = 0; i < olData.Count / nFieldCount; i++)
        {
            int nStart = i * nFieldCount;
            MapMobData pData = new MapMobData();
            pData.nMapID = Convert.ToInt32(olData[nStart]);
            pData.nMobOid = Convert.ToInt32(olData[nStart + 1]);
            pData.nMobId = Convert.ToInt32(olData[nStart + 2]);
            pData.fX = Convert.ToSingle(olData[nStart + 3]);
            pData.fY = Convert.ToSingle(olData[nStart + 4]);
            pData.fZ = Convert.ToSingle(olData[nStart + 5]);
            pData.fDir = Convert.ToSingle(olData[nStart + 6]);
            pData.fParam = Convert.ToSingle(olData[nStart + 7]);

            Dictionary<int, MapMobData> pMap;
            if (!m_mapMobData.TryGetValue(pData.nMapID, out pMap))
            {
                pMap = new Dictionary<int, MapMobData>();
                m_mapMobData.Add(pData.nMapID, pMap);
            }
            // The indexer keeps the last row for a repeated map and oid, where Add would throw.
            pMap[pData.nMobOid] = pData;
        }
    }

    /// <summary>
    /// The map's placements by mob oid, or null for a map with none.
    /// </summary>
    public Dictionary<int, MapMobData> GetMapMobData(int nMapID)
    {
        Dictionary<int, MapMobData> pMap;
        m_mapMobData.TryGetValue(nMapID, out pMap);
        return pMap;
    }
}
