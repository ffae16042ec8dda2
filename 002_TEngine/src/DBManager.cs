/*
 * Keeps open database connections keyed by integer id and wraps queries on them. LoadDbConfig
 * opens the config database under id 0, then opens every database listed in its load_db_list table
 * through LoadDb. The query methods look up a connection by id, run the SQL through DoSql and read
 * the result. Failures are logged and returned as sentinel values (-1, an empty string, an empty
 * list or false) instead of being thrown. OnClose closes every connection in the map.
 */
using System.Collections.Generic;
using System.Data;
using UnityEngine;

public class DBManager
{

    /// <summary>
    /// Returns null for an id that has not been loaded.
    /// </summary>
    public dbAccess GetDB(int id)
    {
        if (!db_map.TryGetValue(id, out _))
            return null;
        
        return db_map[id];
    }

    /// <summary>
    /// 第一个db，是含有更多database文件的数据库，目的是为了在添加新数据库时，不需要重新编译
    /// </summary>
    /// <param name="configDB"></param>
    public void LoadDbConfig(string configDB)
    {
        m_config = new dbAccess();
        m_config.OpenDB(configDB);
        // Calling this twice throws, because id 0 is already in the map.
        db_map.Add(0, m_config);

        string sqlStr = "select id,path from load_db_list";
        using IDataReader pReader = DoSql(m_config, sqlStr);
        while (pReader.Read())
        {
            int nID = pReader.GetInt32(0);
            string dbPath = pReader.GetString(1);
            // A listed row with id 0, or any repeated id, is logged and skipped by LoadDb.
            LoadDb(nID, dbPath);
        }
    }

    /// <summary>
    /// The first database loaded under an id is kept. A later load with the same id is logged and
    /// ignored without opening the file.
    /// </summary>
    public void LoadDb(int id, string configDB)
    {
        //检查一下，有没有多次加载
        dbAccess pOldDB = GetDB(id);
        if (pOldDB != null)
        {
            Debug.LogError("加载数据库错误。重复的id" + configDB);
            return;
        }

        dbAccess pDB = new dbAccess();
        pDB.OpenDB(configDB);
        db_map.Add(id, pDB);
    }


    /// <summary>
    /// Returns the first column of the first row. It returns -1 when the database is unknown, the
    /// query fails, there are no rows, or there is more than one column, so a stored -1 cannot be
    /// told apart from a failure.
    /// </summary>
    public int DBGetInt(int nDB, string sql)
    {
        if (!db_map.TryGetValue(nDB, out var pDB))
        {
            Debug.LogError("CGetStr failed have no db!" + nDB + sql);
            return -1;
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return -1;
        }

        if (!pReader.Read())
        {
            return -1;
        }

        if (pReader.FieldCount != 1)
        {
            Debug.LogError("CGetStr failed multi reader.FieldCount != 1!" + nDB + sql);
            return -1;
        }

        return pReader.GetInt32(0);
    }

    /// <summary>
    /// Works like DBGetInt but reads a float, and it also logs when the query returns no row.
    /// </summary>
    public float DBGetFloat(int nDB, string sql)
    {
        dbAccess pDB = GetDB(nDB);
        if (null == pDB)
        {
            Debug.LogError("CGetStr failed have no db!" + nDB + sql);
            return -1f;
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return -1f;
        }

        if (!pReader.Read())
        {
            Debug.LogError("CGetStr failed have no record!" + nDB + sql);
            return -1f;
        }

        if (pReader.FieldCount != 1)
        {
            Debug.LogError("CGetStr failed multi reader.FieldCount != 1!" + nDB + sql);
            return -1f;
        }

        return pReader.GetFloat(0);
    }

    /// <summary>
    /// Works like DBGetInt but reads a string, with "" as the failure value.
    /// </summary>
    public string DBGetStr(int nDB, string sql)
    {
        dbAccess pDB = GetDB(nDB);
        if (null == pDB)
        {
            Debug.LogError("CGetStr failed have no db!" + nDB + sql);
            return "";
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return "";
        }

        if (!pReader.Read())
        {
            return "";
        }

        if (pReader.FieldCount != 1)
        {
            Debug.LogError("CGetStr failed multi reader.FieldCount != 1!" + nDB + sql);
            return "";
        }

        return pReader.GetString(0);
    }

    /// <summary>
    /// Flattens all rows into one list in row order. For example, two rows of three fields give six
    /// values, and the caller regroups them by fieldCount. If the column count does not equal
    /// fieldCount, the error is logged and the list comes back empty.
    /// </summary>
    public List<object> GetObjects(int db, string sql, int fieldCount)
    {
        List<object> result = new List<object>();

        if (!db_map.TryGetValue(db, out var pDB))
        {
            Debug.LogError("GetObjects failed!" + db + sql);
            return result;
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return result;
        }

        if (pReader.FieldCount != fieldCount)
        {
            Debug.LogError("GetObjects failed! reader.FieldCount!=fieldCount" + db + sql);
            return result;
        }

        while (pReader.Read())
        {
            for (int i = 0; i < pReader.FieldCount; ++i)
                result.Add(pReader.GetValue(i));
        }

        return result;
    }

    /// <summary>
    /// Any exception from the query is caught and logged here and turned into a null reader.
    /// Callers check for that null before reading.
    /// </summary>
    private IDataReader DoSql(dbAccess pDB, string sql)
    {
        IDataReader pDataReader = null;
        try
        {
            pDataReader = pDB.BasicQuery(sql);
        }
        catch (System.Exception exception)
        {
            Debug.LogError("DoSql failed!\n sql is :【" + sql + "】exception is:【" + exception + "】");
            return null;
        }

        return pDataReader;
    }

    public void OnClose()
    {

        foreach (var kv in db_map)
        {
            dbAccess pDB = kv.Value;
            pDB.CloseDB();
        }
    }

    /// <summary>
    /// Doubles each single quote so the text stays inside a quoted SQL literal; for example, it's
    /// becomes it''s. Null passes through as null.
    /// </summary>
    private static string EscapeSql(string text)
    {
        return text == null ? null : text.Replace("'", "''");
    }

    public int GetIntConfig(int dbID, string key)
    {
        return DBGetInt(dbID, string.Format("select value from int_config where key=='{0}'", EscapeSql(key)));
    }

    public string GetStringConfig(int dbID, string key)
    {
        return DBGetStr(dbID, string.Format("select value from string_config where key=='{0}'", EscapeSql(key)));
    }


    /// <summary>
    /// The UPDATE only changes rows that already exist, so a key that is not in the table is left
    /// unchanged and no row is added.
    /// </summary>
    public void SetIntConfig(int dbID, string key, int value)
    {
        DBDoSql(dbID, string.Format("update int_config set value={0} where key=='{1}'", value, EscapeSql(key)));
    }

    public void SetStringConfig(int dbID, string key, string value)
    {
        DBDoSql(dbID, string.Format("update string_config set value='{0}' where key=='{1}'", EscapeSql(value), EscapeSql(key)));
    }

    /// <summary>
    /// Returns true whenever the statement runs without an exception, however many rows it touches.
    /// The reader is disposed straight away.
    /// </summary>
    public bool DBDoSql(int nDB, string sql)
    {
        if (!db_map.TryGetValue(nDB, out var pDB))
        {
            Debug.LogError("CGetStr failed have no db!" + nDB + sql);
            return false;
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Boxes each float from GetFloatArray into an object array of the same length.
    /// </summary>
    public object[] DBGetFloatArray(int db, string sql)
    {
        //创建一个数组
        List<float> data = GetFloatArray(db, sql);
        var ret = new object[data.Count];
        for (int i = 0; i < data.Count; i++)
        {
            ret[i] = data[i];
        }

        return ret;
    }

    /// <summary>
    /// Reads every column of every row as a float, in row order. For example, two rows of two
    /// columns give four values. An unknown database or a failed query gives an empty list.
    /// </summary>
    public List<float> GetFloatArray(int db, string sql)
    {
        //创建一个数组
        List<float> result = new List<float>();

        if (!db_map.TryGetValue(db, out var pDB))
        {
            Debug.LogError("CGetFloatArray failed!" + db + sql);
            return result;
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return result;
        }

        while (pReader.Read())
        {
            for (int i = 0; i < pReader.FieldCount; ++i)
                result.Add(pReader.GetFloat(i));
        }

        return result;
    }

    public List<int> DBGetIntArray(int db, string sql)
    {
        return GetIntArray(db, sql);
    }

    public List<int> GetIntArray(int db, string sql)
    {
        //创建一个数组
        List<int> result = new List<int>();

        if (!db_map.TryGetValue(db, out var pDB))
        {
            Debug.LogError("CGetFloatArray failed!" + db + sql);
            return result;
        }

        using IDataReader pReader = DoSql(pDB, sql);
        if (pReader == null)
        {
            return result;
        }

        while (pReader.Read())
        {
            for (int i = 0; i < pReader.FieldCount; ++i)
                result.Add(pReader.GetInt32(i));
        }

        return result;
    }

    dbAccess m_config = null;
    /// <summary>
    /// Also holds the config database under id 0, so OnClose closes it along with the rest.
    /// </summary>
    public Dictionary<int, dbAccess> db_map = new Dictionary<int, dbAccess>();
}
