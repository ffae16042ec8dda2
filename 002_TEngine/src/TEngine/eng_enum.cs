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

public enum SKILL_STATUS
{
    NONE = 0,//没有状态
    PLAY_ATTACK_ANI = 1,//当前正在播放攻击动画
};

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
