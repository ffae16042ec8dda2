/*
 * Extends the shared sprite setup with a fish data record for every instance. For the player's own
 * character it also attaches the shared currency object and the loaded player data. Currency drops
 * pick a random drop table entry, credit it through that currency object and then send the
 * balances to the client.
 */
using System;
using UnityEngine;
using DLogic;

/// <summary>
/// 角色信息类
/// </summary>
public class VSPlayer : VSSprite
{
    public VSItemManager m_itemManager;
    public PlayerCurrency m_cyrrency;
    private VSPlayerData m_pData;
    public FishData m_fishData;

    public override void Setup(long nOid, int npcID, float x, float y, float z, float r, bool bAutoStart, bool isPlayer)
    {
        base.Setup(nOid, npcID, x, y, z, r, bAutoStart, isPlayer);

        if (isPlayer)
        {
            //玩家货币
            m_cyrrency = PlayerCurrency.Instance(nOid);
            //玩家掉线数据
            m_pData = CDBWorker.Instance.LoadPlayerData(nOid);
        }
        m_fishData = new FishData(nOid, npcID);
    }

    public void OnJumpEnd()
    {
    }

    public void AddExp(int expCount)
    {
    }

    public void UpLv()
    {

    }

    //掉落物品
    public void SendDrop(long playerOid)
    {
        // Next(1, 30) excludes 30, so ids 1 to 29 are drawn. Drop types other than item and
        // currency fall through with no effect.
        System.Random r = new System.Random();
        int id = r.Next(1, 30);
        DBDropData dbDropData = DBDropLib.Instance().GetDropData(id);
        switch ((EDropType)dbDropData.m_type)
        {
            case EDropType.Item:
                CUtils.LogError("掉落了物品");
                DropItem(dbDropData,playerOid);
                break;
            case EDropType.Currency:
                CUtils.LogError("掉落了钱");
                DropCurrency(dbDropData);
                break;
        }
    }
    //掉落物品
    public void DropItem(DBDropData dbDropData,long playerOid)
    {
    }
    //掉落货币
    public void DropCurrency(DBDropData dbDropData)
    {
        int type = dbDropData.m_value;
        long num = dbDropData.m_count;
        // m_cyrrency is set only when Setup ran with isPlayer true, so this needs a player
        // instance. m_value is read as the currency type and m_count as the amount.
        m_cyrrency.AddCurrency((E_Currency)type, num);
        m_cyrrency.UpdateCCurrecyNum(0); //不是登陆 更新
    }
}
