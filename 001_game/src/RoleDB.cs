using UnityEngine;
using System;
using System.Collections.Generic;

public enum RobotStatus
{
    RS_Idle=0,
    RS_Action,
}

/// <summary>
/// 雇佣兵数据
/// </summary>
public class Mercenary_Data
{
    /// <summary>
    /// 雇佣兵ID
    /// </summary>
    public int nMercenaryID { get; set; }
    /// <summary>
    /// 持续时间
    /// </summary>
    public long lSetTime { get; set; }
    /// <summary>
    /// 领取时间
    /// </summary>
    public long lAutoTime { get; set; }
}

/// <summary>
/// 玩家数据
/// </summary>
public class Role_Data
{
    /// <summary>
    /// 账号表编号
    /// </summary>
    public int nAccountId { get; set; }

    /// <summary>
    /// 玩家数据库编号
    /// </summary>
    public long lOid { get; set; }

    /// <summary>
    /// 角色名
    /// </summary>
    public string sName { get; set; }

    /// <summary>
    /// 等级
    /// </summary>
    public int nLeve { get; set; }

    /// <summary>
    /// 预备队的怪物
    /// </summary>
    public long[] arrBackUpMonster = new long[6];

    /// <summary>
    /// 出战队的怪物
    /// </summary>
    public long[] arrBattleMonster = new long[6];

    /// <summary>
    /// 是否绑定新手引导。(只有未绑新手引导的情况下才会弹出新手引导。)
    /// </summary>
    public bool bBindCount { get; set; }

    /// <summary>
    /// 在线状态   自动搬砖时使用。0 .空闲；1.活动状态
    /// </summary>
    public RobotStatus onLineState = RobotStatus.RS_Idle;

    /// <summary>
    /// 上次转动时间  单位：秒
    /// </summary>
    public int tLastTurnTime = DateTime.Now.Second;

    /// <summary>
    /// 自动搬砖开始时间
    /// </summary>
    public double dStartRoleTime { get; set; }
}

/// <summary>
/// 玩家数据库
/// </summary>
public class RoleDB
{
    /// <summary>
    /// Built once when the class is first used; it maps a role oid to its Role_Data.
    /// </summary>
    public static readonly RoleDB Instance = new RoleDB();

    private static string all_data= "";

    public Dictionary<long ,Role_Data> roleData = new Dictionary<long,Role_Data>();

    private RoleDB() { }

    /// <summary>
    /// 加载玩家数据
    /// </summary>
    public void LoadData()
    {
        string[] szAll = all_data.Split(';');
        for (int i = 0; i < szAll.Length; i++)
        {
            AddData(szAll[i]);
        }
    }

    /// <summary>
    /// 加载玩家数据
    /// </summary>
    public void AddData( string szData )
    {
        // Skips segments shorter than 2 characters, such as the empty text after a trailing ';'.
        if( szData.Length < 2 )
            return;

        string[] szItems = szData.Split(',');

        Role_Data tRole_Data = new Role_Data();

        tRole_Data.nAccountId = Convert.ToInt32(szItems[0]);
        tRole_Data.lOid = Convert.ToInt64(szItems[1]);
        tRole_Data.sName = szItems[2];
        tRole_Data.nLeve = Convert.ToInt32(szItems[3]);

        // A duplicate oid throws ArgumentException.
        roleData.Add(tRole_Data.lOid, tRole_Data);
    }

    /// <summary>
    /// 通过玩家唯一ID 获得玩家数据
    /// </summary>
    public Role_Data GetRoleData(long oid)
    {
        Role_Data tRole_Data = null;
        roleData.TryGetValue(oid, out tRole_Data);
        return tRole_Data;
    }
    /// <summary>
    /// 获得最大的玩家ID
    /// </summary>
    /// <returns></returns>
    public long GetMaxOid()
    {
        long count = 0;
        foreach(KeyValuePair<long,Role_Data> pair in roleData)
        {
            if (pair.Key > count) 
            {
                count = pair.Key;
            }
        }
        return count;
    }
}
