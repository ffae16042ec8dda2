using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using DLogic;
using TEngine;
public struct BackpackData
{
    public long m_nItemOid;
    public int nPos;
    public int ItemCount;
}
/// <summary>
/// PROPERTYMAX comes after LEVEL, so its value 17 counts every entry before it, PROPERTYINIT
/// included.
/// </summary>
public enum PlayerName
{
    PROPERTYINIT = 0,
    STRENGTH,    //力量
    AGILE,       //敏捷
    STAMINA,     //体力
    INTELLIGENCE,//智力
    MAXHP,       //最大生命值

    ATTACK,      //攻击
    DEFENSE,     //防御
    HIT,         //命中
    DODGE,       //闪避
    CRITICAL,    //暴击
    TOUGHNESS,   //韧性

    HP,          //生命值
    SPEED,       //攻击速度
    EXP ,        //当前经验
    MAXEXP,      //最大经验
    LEVEL,        //等级
    PROPERTYMAX
}

/// <summary>
/// Keeps the same values in the same order as PlayerName; a change to one belongs in the other.
/// </summary>
public enum PropertyName
{
    PROPERTYINIT = 0,
    STRENGTH,    //力量
    AGILE,       //敏捷
    STAMINA,     //体力
    INTELLIGENCE,//智力
    MAXHP,       //最大生命值

    ATTACK,      //攻击
    DEFENSE,     //防御
    HIT,         //命中
    DODGE,       //闪避
    CRITICAL,    //暴击
    TOUGHNESS,   //韧性

    HP,          //生命值
    SPEED,       //攻击速度
    EXP ,        //当前经验
    MAXEXP,      //最大经验
    LEVEL,        //等级
    PROPERTYMAX
}

/// <summary>
/// 角色道具数据
/// </summary>
public struct EquipmentDatas
{
    public long m_nItemOid; //物品Id
    public int nPos; //位置
}

public class VSPlayerData
{
    public long m_curExp;       //当前经验
    public long m_maxExp;        //最大经验

    public int m_vipLv; //VIP 等级


    public void Init(long nOid)
    {
    }

    public int m_curLV; //等级
    #region 外观等
    public int nVocation = 0;
    public float x = 0.0f;
    public float y = 0.0f;
    public float z = 0.0f;
    /// <summary>
    /// Backpack and bank both start with 10 slots.
    /// </summary>
    public int nBackSize = 10;
    public int nBankSize = 10;
    
    #endregion
    /// <summary>
    /// Static, so the limit of 100 is shared by all players.
    /// </summary>
    public static int m_nMaxItemNum = 100;
}
