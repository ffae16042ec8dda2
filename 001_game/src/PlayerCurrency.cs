/*
 * Keeps one player's balance for each currency type in memory and copies every change into the
 * server database's currency table, which has one row per player and one column per currency. A
 * single shared instance is created on the first Instance call, and its constructor loads the row
 * or creates it. AddCurrency and DeductCurrency update the dictionary first and then the row.
 * Exchange and top-up then send the full balance list to the client through UpdateCCurrecyNum.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using DLogic;
using TEngine;

/// <summary>
/// 玩家货币数据
/// </summary>
public class PlayerCurrency
{
    /// <summary>
    /// 实例
    /// </summary>
    private static PlayerCurrency instance;
    /// <summary>
    /// 玩家oid
    /// </summary>
    private long PlayerOid;
    /// <summary>
    /// 玩家货币信息
    /// </summary>
    public Dictionary<E_Currency, long> m_currency = new Dictionary<E_Currency, long>();

    /// <summary>
    /// Loading runs before Instance returns the object, so callers see all three currency types
    /// already filled in.
    /// </summary>
    protected PlayerCurrency(long playerOid)
    {
        PlayerOid = playerOid;
        GetCurrencyDB();
    }

    public static PlayerCurrency Instance(long playerOid)
    {
        if (instance == null) instance = new PlayerCurrency(playerOid);
        return instance;
    }

    /// <summary>
    /// 添加货币
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    public void AddCurrency(E_Currency key, long value)
    {
        long num = 0;
        // A missing key is added with the amount as its balance, so the first add for a type
        // starts from zero. In both cases the new total is then written to the database.
        if (m_currency.TryGetValue(key, out num))
            m_currency[key] = num + value;
        else
            m_currency.Add(key, value);
        UpdateCurrencyDB(PlayerOid, key, m_currency[key]);

        if (key == E_Currency.E_Diamond)
        {
            VSPlayerData vdata = DNet.smain.DBWorker.LoadPlayerData(PlayerOid);
        }

    }
    /// <summary>
    /// 减少货币
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    public void DeductCurrency(E_Currency key, long value)
    {
        long num = 0;
        // Only types already in the dictionary are reduced, and the balance has no floor. Callers
        // check IsCurrencyEnough first, otherwise the balance can drop below zero.
        if (m_currency.TryGetValue(key, out num))
        {
            m_currency[key] = num - value;
            UpdateCurrencyDB(PlayerOid, key, m_currency[key]);
        }
        else
        {
            CUtils.LogError("服务器 当前没有类型货币 ：" + key);
        }

    }
    /// <summary>
    /// 读玩家货币
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private long GetCurrency(E_Currency key)
    {
        long num = 0;
        // An unknown type is created with balance 0, which also writes it to the database, and
        // then 0 is returned.
        if (!m_currency.TryGetValue(key, out num))
        {
            AddCurrency(key, 0);
            return 0;
        }
        return num;
    }
    /// <summary>
    /// 判断货币是否足够
    /// </summary>
    /// <param name="currency"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public bool IsCurrencyEnough(long currency, E_Currency type)
    {
        long curryType = GetCurrency(type);
        // An exact balance counts as enough: a price of 50 with a balance of 50 returns true.
        if (curryType >= currency) return true;
        return false;
    }

    /// <summary>
    /// 将字典序列转换为List序列
    /// </summary>
    /// <returns></returns>
    public List<long> ConversionList()
    {
        List<long> tmpList = new List<long>();
        // Each entry becomes two values, the type number and then the amount. For example,
        // Soldiers 5 and Diamond 2 give 1,5,3,2 in dictionary order.
        foreach (KeyValuePair<E_Currency, long> pair in m_currency)
        {
         
            tmpList.Add((long)pair.Key);
            tmpList.Add(pair.Value);
        }
        return tmpList;
    }

    //启动创角调
    public void UpdateCCurrecyNum(int isStart = 0)  
    {
        DNet.LToCNetSend.UpdateCurrecyNum(ConversionList(), isStart);
    }
    /// <summary>
    /// 账户数据是否存在账号中
    /// </summary>
    /// <param name="PlayerOid"></param>
    /// <returns></returns>
    private bool IsPlayetExist(long PlayerOid)
    {
        // The check passes only when the query returns this player's own oid, which means a row
        // for that player exists.
        string sSql = string.Format("select playeroid from currency where playeroid ={0} ", PlayerOid);
        int num = tengine.db.DBGetInt((int)E_DB_DEFINE.server, sSql);

        if (num == PlayerOid) { return true; }
        return false;
    }
    /// <summary>
    /// 刷新数据库
    /// </summary>
    /// <param name="curCuurency"></param>
    /// <param name="PlayerOid"></param>
    /// <param name="key"></param>
    private void UpdateCurrencyDB(long PlayerOid, E_Currency key, long curCuurency)
    {

        // Column names are built from the enum number, so E_Diamond maps to currency3. A new row
        // is inserted with only that column set.
        if (IsPlayetExist(PlayerOid))
        {
            ModifyCurrency(PlayerOid, key, curCuurency);
        }
        else
        {
            //插入一条新的
            string sSql = string.Format("insert into currency( currency{0}, playeroid) values ('{1}',{2})", (int)key, curCuurency, PlayerOid);
            tengine.db.DBDoSql((int)E_DB_DEFINE.server, sSql);
        }

    }

    private void ModifyCurrency(long PlayerOid, E_Currency key, long curCuurency)
    {
        string sSql = string.Format("update currency set currency{0} ='{1}'  where playeroid='{2}'", (int)key, curCuurency, PlayerOid);
        tengine.db.DBDoSql((int)E_DB_DEFINE.server, sSql);
    }
    /// <summary>
    /// 全局数据库 读货币
    /// </summary>
    private void GetCurrencyDB()
    {
        if (IsPlayetExist(PlayerOid))
        {
            // Reads the columns for types 1 to 3. Each value goes through AddCurrency, which fills
            // the still-empty dictionary and writes the same value back to the row.
            for (int e_Currency = (int)E_Currency.E_Soldiers; e_Currency <= (int)E_Currency.E_Diamond; e_Currency++)
            {
                string sSql = string.Format("select currency{0} from currency where playeroid ={1} ", e_Currency, PlayerOid);
                int num = tengine.db.DBGetInt((int)E_DB_DEFINE.server, sSql);
                AddCurrency((E_Currency)e_Currency, num);
            }
        }
        else
        {
            // The first call inserts the row for this player, and the next two find that row and
            // update their columns.
            AddCurrency(E_Currency.E_Soldiers, 0);
            AddCurrency(E_Currency.E_GoldCOINS, 0);
            AddCurrency(E_Currency.E_Diamond, 0);
        }
    }
    /// <summary>
    /// 参数兑换
    /// itemID 商店的id
    /// </summary>
    /// <param name="itemID"></param>
    public void CurrencyExchange(int itemID)
    {
        
        // The same itemID looks up both the store entry and the item definition. If either is
        // missing, the exchange ends with nothing changed.
        StoreData storeItem = StoreLib.Instance().GetStoreItem(itemID);
        if (storeItem == null)
            return;

        //使用 物品

        CBaseItem basPrefab = ItemDB.Instance.GetItemData(itemID);
        //物品表也没有
        if (basPrefab == null) return;

        // The use script must have three comma-separated parts: the second is the currency type
        // gained and the third is the amount, so a,3,100 adds 100 of type 3. int.Parse throws on a
        // part that is not a number.
        string[] strArrary = basPrefab.m_use_script.Split(',');

        if (strArrary.Length != 3)
        {
            DLogic.CUtils.LogError("物品 使用 脚本 数组不是 3 组 ");
            return;
        }
        //加上货币
        int currencyType = int.Parse(strArrary[1]);
        long count = int.Parse(strArrary[2]);
        //检查money是否足够 不够就退出
        if (IsCurrencyEnough(storeItem.m_price, (E_Currency)storeItem.m_priceType))
        {
            // The price is taken in the store entry's currency type before the reward is added. If
            // the balance is short, the method returns before anything changes.
            DeductCurrency((E_Currency)storeItem.m_priceType, storeItem.m_price);
        }
        else
        {
            return;
        }
        AddCurrency((E_Currency)currencyType, count);
        UpdateCCurrecyNum(0);//不是登陆 更新

    }
    /// <summary>
    /// 充值
    /// </summary>
    public void NetTopUp_Msg(int currencyType,long num)
    {
        // 添加货币
        AddCurrency((E_Currency)currencyType, num);
        UpdateCCurrecyNum(0);//不是登陆 更新
    }
}
