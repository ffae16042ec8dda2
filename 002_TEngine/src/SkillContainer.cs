/*
 * Tracks which skill a unit is casting, gates new casts on cooldown, target validity, a busy flag
 * and death, and sends each accepted cast to the network layer. Setup binds the PlayerDB and must
 * run before the other calls; AddSkill registers the cooldown entries that UseSkill later reads
 * for hero units. UseSkill sets m_pUsingSkill, the server replies feed damage into that skill,
 * Update ticks it, and OnSkillEnd clears it and may replay one queued ID. m_pUsingSkill is the
 * shared state that all of these read or change.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TEngine;
public class SkillContainer
{
    /// <summary>
    /// Cooldown entry per skill ID; only IDs passed to AddSkill have one, and UseSkill indexes it
    /// directly for hero units.
    /// </summary>
    public Dictionary<int, CSkillCD> m_mapSkillCDLib = new Dictionary<int, CSkillCD>();
    public BaseSkill m_skill2 = new BaseSkill();
    private int mSkillCount = 0;
    public BaseSkill m_pDefaultSkill = new BaseSkill();
    /// <summary>
    /// The skill currently playing, or null when idle; set by UseSkill or a server reply and
    /// cleared only by OnSkillEnd.
    /// </summary>
    public BaseSkill m_pUsingSkill = null;
    PlayerDB m_db = null;
    public int m_nWaittingSkill = 0;//客户端等待当前技能结束后释放此技能
    /// <summary>
    /// Registers a cooldown entry starting at zero, only if SkillDB knows the ID; Dictionary.Add
    /// throws if the same ID is added twice.
    /// </summary>
    public void AddSkill(int nID)
    {

        Skill_Data pData = SkillDB.Instance.GetSkillData(nID);
        if (pData != null)
        {
            CSkillCD pCDData = new CSkillCD();
            pCDData.m_nID = nID;
            pCDData.m_fCD = 0f;
            m_mapSkillCDLib.Add(nID, pCDData);
        }

    }

    /// <summary>
    /// m_skill2 gets the database but no skill; GetSkill loads an ID into it on demand.
    /// </summary>
    public void Setup(PlayerDB pDB, int nSkill1)
    {
        m_db = pDB;
        m_pDefaultSkill.SetupDB(pDB);
        m_pDefaultSkill.SetupSkill(nSkill1);
        m_skill2.SetupDB(pDB);
        m_pUsingSkill = null;
    }

    public int GetCurrentSkill()
    {
        if (m_pUsingSkill != null)
        {
            int skill = m_pUsingSkill.m_nSkillID;
            return skill;
        }
        else
            return 0;
    }
    /// <summary>
    /// Only two skill slots exist: the default skill and m_skill2. Any other ID is loaded into
    /// m_skill2, replacing whatever it held, unless m_skill2 is playing: then the ID gets a skill
    /// of its own.
    /// </summary>
    public BaseSkill GetSkill(int nSkillID)
    {

        if (m_pDefaultSkill.m_nSkillID == nSkillID)
            return m_pDefaultSkill;
        if (m_skill2.m_nSkillID == nSkillID)
            return m_skill2;
        // The temporary skill is not stored, so a later GetSkill for the same ID builds another.
        // Example: default 101, m_skill2 holds 102 and is playing; GetSkill(103) returns a fresh
        // skill, while with m_skill2 idle, m_skill2 itself would become 103.
        if (m_pUsingSkill == m_skill2)
        {
            BaseSkill pSkill = new BaseSkill();
            pSkill.SetupDB(m_db);
            pSkill.SetupSkill(nSkillID);
            return pSkill;
        }

        m_skill2.SetupSkill(nSkillID);
        return m_skill2;
    }

    public void UseSkill(int nSkillID)
    {
        BaseSkill pSkill = GetSkill(nSkillID);
        if (pSkill == null || pSkill.m_pSkillData == null)
        {
            Debug.LogError("UseSkill error ,cannot get skill id=" + nSkillID);
            return;
        }

        #region 当冷却时间不为0时，什么都不做
            // Only units with m_nOid above 1000000 and AI type HERO are cooldown-checked; for them
            // the ID must have been added through AddSkill, or the indexer throws.
            if (m_db.m_nOid > 1000000)
            {
                if (m_db.mAIType == AI_TYPE.HERO )
                {
                    if (m_mapSkillCDLib[nSkillID].m_fCD > 0)
                    {
                        Debug.LogError("当前技能处于CD状态");
                        return;
                    }
                }

            }
            #endregion

        // Single-target and area skills need a selected, attackable target; this runs before the
        // busy check, so a cast with no valid target is never queued.
        switch (pSkill.m_pSkillData.nAffect_target)
        {
            case 0://单体伤害
            case 2://范围伤害
                if (m_db.GetSelTarget() <= 0)
                {
                    Debug.LogError("m_db.GetSelTarget()<=0!" + m_db.m_nOid + "没有攻击目标");
                    return;
                }
                if (tengine.api.IsAttackable(m_db.m_nOid, m_db.GetSelTarget()) == false)
                {
                    Debug.LogWarning("目标不可攻击。");
                    return;
                }
                break;
        }
        // Only one ID is queued; a newer request overwrites an older one.
        if (this.m_pUsingSkill != null)
        {
            m_nWaittingSkill = nSkillID;
            Debug.LogError("当前有其他技能正在释放");
            return;
        }

        if (tengine.api.bDied(m_db.m_nOid))
        {
            m_nWaittingSkill = 0;
            return;//自己已死亡
        }

        if (tengine.api.bDied(m_db.GetSelTarget()))
        {
            m_nWaittingSkill = 0;
            return;//目标已死亡
        }

        // The skill counts as in use from here, before the server has confirmed it.
        mSkillCount++;
        this.m_pUsingSkill = pSkill;
        #region 设置冷却时间

        if (m_db.m_nOid > 1000000)
        {
            if (m_db.mAIType == AI_TYPE.HERO)
            {
                m_mapSkillCDLib[nSkillID].m_fCD = pSkill.m_pSkillData.fCD;
                tengine.api.SkillCD(nSkillID);
            }
        }
        #endregion

        // Affect target 0 sends the selected target, 1 sends the caster as its own target, and 2
        // and 3 send a list built from the selection; any other value sends no message.
        if (pSkill.m_pSkillData.nAffect_target == 0)
        {
            tengine.PlayerNet.NetUseSkill(m_db.m_nOid, m_db.GetSelTarget(), nSkillID);
        }
        if (pSkill.m_pSkillData.nAffect_target == 1)
        {
            tengine.PlayerNet.NetUseSkill(m_db.m_nOid, m_db.m_nOid, nSkillID);//目前作为自身技能，发送给自己
        }
        if (pSkill.m_pSkillData.nAffect_target == 3 || pSkill.m_pSkillData.nAffect_target == 2)
        {
            List<long> target_list = tengine.api.GetTargetList(m_db.m_nOid, m_db.GetSelTarget(), nSkillID);
            tengine.PlayerNet.NetUseSkillTargetList(m_db.m_nOid, m_db.GetSelTarget(), nSkillID, target_list);
        }


    }
    public void Update(float dt)
    {
            if (m_pUsingSkill != null)
                m_pUsingSkill.Update(dt);
    }

    public void UseSkillServerReply(int nSkillID, int nTarget, int nDamage, int nDamageType)
    {
        BaseSkill pSkill = GetSkill(nSkillID);
        if (pSkill == null)
            return;
        // Begin runs on the looked-up skill before deciding whether it replaces m_pUsingSkill.
        // Damage comes from the table's fHurt truncated by the cast, so 12.8 becomes 12.
        pSkill.Begin(1, nTarget);
        if (this.m_pUsingSkill != null && this.m_pUsingSkill.m_nSkillID == nSkillID)
        {
            m_pUsingSkill.SetDamage((int)pSkill.m_pSkillData.fHurt, nDamageType);
        }
        else
        {
            // A reply for a different skill takes over as the skill in use.
            this.m_pUsingSkill = pSkill;
            pSkill.SetDamage((int)pSkill.m_pSkillData.fHurt, nDamageType);
        }
    }
    public void UseAreaSkillServerReply(int nSkillID, long nTarget, IList<long> damageList)
    {
        if (this.m_pUsingSkill != null && this.m_pUsingSkill.m_nSkillID == nSkillID)
        {
            m_pUsingSkill.SetDamageList(damageList);
        }
        else
        {
            // A reply for a skill not in use adopts it and turns the caster toward its selected
            // target.
            BaseSkill pSkill = GetSkill(nSkillID);
            if (pSkill != null)
            {
                this.m_pUsingSkill = pSkill;
                pSkill.SetDamageList(damageList);
                tengine.api.DoLookTarget(m_db.m_nOid, m_db.GetSelTarget());
            }
            else
            {
                Debug.Log("UseSkill cannot get skill");
            }
        }
    }

    public void OnSkillEnd()
    {
        if (this.m_pUsingSkill != null)
        {
            // The AI container is told which skill ended before the reference is dropped.
            AIContainer pAI = tengine.api.GetAIContainer(m_db.m_nOid);
            if (pAI != null)
                pAI.OnSkillEnd(m_pUsingSkill.m_nSkillID);
            // Cleared before the queued ID is replayed; otherwise UseSkill would find the
            // container busy and queue the ID again.
            m_pUsingSkill = null;
        }
        if (m_nWaittingSkill != 0)
        {
            if (m_db.bAutoAttack)//只有自动攻击的时候才立即执行排队的的攻击
            { 
                UseSkill(m_nWaittingSkill);
            }
            // The queue is emptied whether or not it was replayed.
            m_nWaittingSkill = 0;
        }
        m_db.m_nUsingSkill = 0;
    }

}
