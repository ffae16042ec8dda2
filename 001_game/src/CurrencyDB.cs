/*
 * Keeps per-player currency balances keyed by player oid, parsed from semicolon-separated records
 * of comma-separated fields. LoadData splits the built-in string and hands each record to AddData.
 * AddData skips records shorter than two characters, reads the oid and three balances, and stores
 * the result. GetRoleCurrencyData then looks a player up by oid.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 货币数据
/// </summary>
public class RoleCurrency_Data
{
    /// <summary>
    /// 玩家唯一ID
    /// </summary>
    public long lPlayerOid { get; set; }
    /// <summary>
    /// 货币
    /// </summary>
    public long lCurrency1 { get; set; }
    /// <summary>
    /// AddData never sets this or the two properties below, so they stay 0.
    /// </summary>
    public long lCurrency2 { get; set; }
    public long lCurrency3 { get; set; }
    public long lCurrency4 { get; set; }
    public long lCurrency5 { get; set; }
}

/// <summary>
/// 货币数据库
/// </summary>
public class CurrencyDB
{
    public static readonly CurrencyDB Instance = new CurrencyDB();

    private static string all_data= "";

    public Dictionary<long, RoleCurrency_Data> allRoleCurrency = new Dictionary<long, RoleCurrency_Data>();

    private CurrencyDB() { }

    /// <summary>
    /// 加载货币数据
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
    /// 加载货币数据
    /// </summary>
    public void AddData(string szData)
    {
        // Skips empty or one-character pieces, such as the empty piece left by a trailing ';'.
        if( szData.Length < 2 )
            return;

        // A kept record needs at least four fields: oid, then three balances.
        string[] szItems = szData.Split(',');

        RoleCurrency_Data tData = new RoleCurrency_Data();

        tData.lPlayerOid = Convert.ToInt64(szItems[0]);
        // Parsed as Int32 and widened to long, so a balance outside the int range throws
        // OverflowException.
        tData.lCurrency1 = Convert.ToInt32(szItems[1]);
        tData.lCurrency2 = Convert.ToInt32(szItems[2]);
        tData.lCurrency3 = Convert.ToInt32(szItems[3]);

        // A repeated oid throws ArgumentException.
        allRoleCurrency.Add(tData.lPlayerOid, tData);
    }

    /// <summary>
    /// 通过玩家唯一ID 获得 玩家货币数据
    /// </summary>
    public RoleCurrency_Data GetRoleCurrencyData(long oid)
    {
        RoleCurrency_Data tData = null;
        allRoleCurrency.TryGetValue(oid, out tData);
        return tData;
    }
}
