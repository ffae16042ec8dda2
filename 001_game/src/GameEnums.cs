/// <summary>
/// 掉落类型
/// </summary>
public enum EDropType
{
    /// <summary>
    /// These values match m_type in VSPlayer.SendDrop; any other value drops nothing there.
    /// </summary>
    Item = 1,     //物品
    Currency = 2, //货币
}

/// <summary>
/// 装备部位
/// </summary>
public enum ENUM_EQUIPMENT_TYPE
{
    head = 1,
    shoulder = 2,
    necklace = 3,
    dress = 4,
    arm = 5,
    hand = 6,
    belt = 7,
    fingerRing_left = 8,
    fingerRing_right = 9,
    pants = 10,
    weapon = 11,
    pendants = 12,
    unlock_left = 13,
    unlock_right = 14,
}

/// <summary>
/// 货币类型
/// </summary>
public enum E_Currency
{
    /// <summary>
    /// The numbers are the currency column suffixes. GetCurrencyDB loops from E_Soldiers to
    /// E_Diamond, so they must stay contiguous.
    /// </summary>
    E_Soldiers = 1,
    E_GoldCOINS = 2,
    E_Diamond = 3,
}

/// <summary>
/// 地图NPC类型，MOBDB 的 npc 类型列：玩家的鱼为 1，其他鱼为 3
/// </summary>
public enum EmMapNpcType
{
    NPC_Fish1V1 = 1,
    NPC_SmallFish = 2,
    NPC_Fish1V2 = 3,
    NPC_Transport = 4,
    NPC_Collect = 5,
    NPC_Fish1V3 = 6,
}

/// <summary>
/// 成就状态
/// </summary>
public enum AchievementStatributes
{
}
