using UnityEngine;


/// <summary>
/// These are database slot indexes. SkillLib uses 0 for skill data and 2 for effect paths.
/// </summary>
public enum E_DB_DEFINE
{
    config = 0,
    client = 1,
    engine = 2,
    map = 3,
    current_file_version = 5,
    new_file_version = 6,
    server = 10,
}

public enum E_TARGET_PLATFORM
{
    windows = 0,
    android =1,
    iphone =2,
}

#region

namespace TEngine
{
    /// <summary>
    /// SkillContainer tracks cooldowns only for HERO.
    /// </summary>
    public enum AI_TYPE
    {
        MOB = 0,//小怪
        HERO,//英雄
        OTHER_PLAYER,//其他玩家
    }

    /// <summary>
    /// Compared with PlayerDB.m_nNpcType, an int, so these are int constants.
    /// </summary>
    public class NPCType
    {
        public const int MOB_TYPE_MELEE = 0;//近战
        public const int MOB_TYPE_RANGE = 1;//远程
        public const int MOB_TYPE_HERO = 2;//英雄
        public const int MOB_TYPE_BUILD = 3;//建筑
    }

    /// <summary>
    /// Camps of MOBDB's table, passed to IApi.IsCurCamp as int.
    /// </summary>
    public class E_CAMP
    {
        public const int MINE = 1;//玩家的鱼
        public const int ENEMY = 4;//主动攻击的鱼
    }

    public enum E_AI_PLAY_ANI
    {
        move,
        attack1,
        attack2,
        attack3,
        death,
    }
}
#endregion
