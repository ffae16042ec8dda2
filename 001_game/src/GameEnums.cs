/// <summary>
/// 掉落类型
/// </summary>
public enum EDropType
{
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
    E_Soldiers = 1,
    E_GoldCOINS = 2,
    E_Diamond = 3,
}
