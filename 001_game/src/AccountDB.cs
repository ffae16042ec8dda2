using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 成就
/// </summary>
public class AchievementData
{
    /// <summary>
    /// 唯一ID
    /// </summary>
    public int nID { get; set; }
    /// <summary>
    /// 需要得到的
    /// </summary>
    public int nNeedCount { get; set; }
    /// <summary>
    /// 得到的价值
    /// </summary>
    public int nCount { get; set; }
    /// <summary>
    /// 成就状态
    /// </summary>
    public AchievementStatributes nAch { get; set; }
}
/// <summary>
/// 账号数据
/// </summary>
public class Account_Data
{
	/// <summary>
	/// 唯一ID
	/// </summary>
	public int nID { get; set; }
	/// <summary>
	/// 账号名
	/// </summary>
	public string sAccount { get; set; }
	/// <summary>
	/// 密码
	/// </summary>
	public string sPassword { get; set; }

    /// <summary>
    /// 账号数据库编号
    /// </summary>
    public long lOid { get; set; }
}

/// <summary>
/// ACCOUNT 数据库
/// </summary>
public class AccountDB
{
    /// <summary>
    /// Built once when the class is first used; LoadData fills it from the embedded ';'-separated
    /// rows.
    /// </summary>
    public static readonly AccountDB Instance = new AccountDB();

    private static string all_data= "";

    //账号缓存数据
    public Dictionary<long, Account_Data> allAccount = new Dictionary<long, Account_Data>();

    private AccountDB() { }

    /// <summary>
    /// 加载 Account 数据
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
    /// 加载 Account 数据
    /// </summary>
    public void AddData( string szData )
    {
        // Skips segments shorter than 2 characters, such as the empty text after a trailing ';'.
        if( szData.Length < 2 )
            return;

        string[] szItems = szData.Split(',');

        Account_Data tAccount_Data = new Account_Data();

        tAccount_Data.nID = Convert.ToInt32(szItems[0]);
        tAccount_Data.sAccount = szItems[1];
        tAccount_Data.sPassword = szItems[2];
        tAccount_Data.lOid = Convert.ToInt64(szItems[3]);

        // A duplicate oid throws ArgumentException.
        allAccount.Add(tAccount_Data.lOid, tAccount_Data);
    }

    /// <summary>
    /// 通过ID 获得 Account 数据
    /// </summary>
    public Account_Data GetAccountData(long oid)
    {
        Account_Data tAccount_Data = null;
        allAccount.TryGetValue(oid, out tAccount_Data);
        return tAccount_Data;
    }
}
