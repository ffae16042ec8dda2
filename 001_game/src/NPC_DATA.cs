/*
 * Holds one NPC's configuration as public fields with no logic; every member keeps its type's
 * default until a caller assigns it.
 */
using UnityEngine;
using System.Xml.Serialization;




public class NPC_DATA
{
    public int m_nID;

    public int m_nSkill1;
    public bool bHaveDataInDB;

    public int mHead;
    public int mBody;
    public int mWeapon;
    public int mNpcType;

    public string mName;

    //模型路径
    public string resDir;
    public string headPhoto;

    public int mMap_id;
    //头顶小怪显示
    public int m_uphead_show;
    public int mCamps;
    //权重
    public int m_Weight;
    public int mlevel;
    /// <summary>
    /// An int, unlike TMOB_DATA.mViewRange, which is a float.
    /// </summary>
    public int mViewRange;

    //复活时间
    public int reliveTime;
    public float mLeaveAttackRange;

    public float mhp_radio;
    public float mexp_radio;
    //fsm
    public string ai;

    public string m_szScript;

    /// <summary>
    /// An int here, while TMOB_DATA.mSpeed is a float; copying across needs an explicit cast that
    /// drops any fraction, so 1.5 becomes 1.
    /// </summary>
    public int mSpeed;
    public int m_bHaveOnAttackAni;

    public int m_is_disappear;
    public int m_collect_num;
    public int m_item_id;
    public int m_item_num;
    public int m_duration;
    public float m_revive_time;
    public float m_probability;
    //绑定女仆场景
    public int m_at_scene;
    public string mNpc_Title;
    //NPC是否显示
    public int mIs_Show;
    //存储NPC方向
    public int mdir;
    public string mIdle_talk;
    public string mrandom_talk;
    public float mnpc_x;
    public float mnpc_y;
    public float mnpc_z;
    public float mnpc_fun;

}
