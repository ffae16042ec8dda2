using System.Collections.Generic;
using System.Data;
using TEngine;

/// <summary>
/// 服务器数据库(id 10)的账号和角色读写，以及服务器启动时要加载的表。
/// Role oids start at m_nFirstRoleOid, above the oids the server builds for sprites from map,
/// line and mob ids, and stay within int.
/// </summary>
public class CDBWorker
{
    const long m_nFirstRoleOid = 100000001;
    static CDBWorker m_instance = null;
    //已加载的玩家数据
    Dictionary<long, VSPlayerData> m_mapPlayerData = new Dictionary<long, VSPlayerData>();

    public static CDBWorker Instance
    {
        get
        {
            if (m_instance == null)
                m_instance = new CDBWorker();
            return m_instance;
        }
    }

    static dbAccess ServerDB
    {
        get { return tengine.db.GetDB((int)E_DB_DEFINE.server); }
    }

    /// <summary>
    /// 加载服务器用到的表
    /// </summary>
    public void Init()
    {
        MOBDB.Instance.LoadData();
        SkillDB.Instance.LoadData();
        DBDropLib.Instance().Init();
        StoreLib.Instance().Init();
        MapMobDataManage.Instance.Init();
    }

    /// <summary>
    /// -1 when there is no such account.
    /// </summary>
    public static int GetAccountID(string szAccount)
    {
        IDataReader pReader = ServerDB.BasicQuery("select id from account where name=$1", szAccount);
        if (!pReader.Read())
            return -1;
        return pReader.GetInt32(0);
    }

    public static int CreateAccount(string szAccount)
    {
        IDataReader pReader = ServerDB.BasicQuery("insert into account(name) values ($1) returning id", szAccount);
        pReader.Read();
        return pReader.GetInt32(0);
    }

    /// <summary>
    /// The role's oid, or 0 when no role has this name.
    /// </summary>
    public static int GetRoleByName(string szName)
    {
        IDataReader pReader = ServerDB.BasicQuery("select oid from role where name=$1", szName);
        if (!pReader.Read())
            return 0;
        return pReader.GetInt32(0);
    }

    /// <summary>
    /// The role's name, or "" when there is none.
    /// </summary>
    public static string GetRoleByOid(long nOid)
    {
        IDataReader pReader = ServerDB.BasicQuery("select name from role where oid=$1", nOid);
        if (!pReader.Read())
            return "";
        return pReader.GetString(0);
    }

    public long CreateRole(int nAccountID, string szName, int nMapID, int nLineID, int nVocation, int nHead)
    {
        IDataReader pReader = ServerDB.BasicQuery(
            "insert into role(oid,account_id,name,map,line,vocation,head) values ((select coalesce(max(oid)+1,$1) from role),$2,$3,$4,$5,$6,$7) returning oid",
            m_nFirstRoleOid, nAccountID, szName, nMapID, nLineID, nVocation, nHead);
        pReader.Read();
        return pReader.GetInt64(0);
    }

    /// <summary>
    /// Reads the role row and keeps it for GetPlayerData; null when there is no row.
    /// </summary>
    public VSPlayerData LoadPlayerData(long nOid)
    {
        IDataReader pReader = ServerDB.BasicQuery("select vocation,x,y,z,level,exp from role where oid=$1", nOid);
        if (!pReader.Read())
            return null;
        VSPlayerData pData = new VSPlayerData();
        pData.nVocation = pReader.GetInt32(0);
        pData.x = pReader.GetFloat(1);
        pData.y = pReader.GetFloat(2);
        pData.z = pReader.GetFloat(3);
        pData.m_curLV = pReader.GetInt32(4);
        pData.m_curExp = pReader.GetInt64(5);
        m_mapPlayerData[nOid] = pData;
        return pData;
    }

    /// <summary>
    /// The data of a player already loaded, else null.
    /// </summary>
    public VSPlayerData GetPlayerData(long nOid)
    {
        VSPlayerData pData;
        m_mapPlayerData.TryGetValue(nOid, out pData);
        return pData;
    }
}
