/*
 * Runs one use of a skill for one entity. SetupSkill loads the skill's row from SkillDB, SetDamage
 * or SetDamageList stage the damage, and Begin starts the animation and arms the release timer.
 * Update is called each frame with the elapsed time and counts down two timers. When the release
 * timer runs out, Release plays the release effect, sends the bullet through tengine.api and
 * clears the staged damage. When the animation lifetime runs out, Update calls EndSkill. SetupDB
 * must come first, because both paths read the entity id from the PlayerDB.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TEngine;


public enum SKILL_STATUS
{
    NONE=0,
    RELEASE,
    ALL_ANI,
    END,
    PLAY_ATTACK_ANI,//当前正在播放攻击动画
}

public class BaseSkill
{
    SKILL_STATUS m_curStatus = SKILL_STATUS.NONE;
    public Skill_Data m_pSkillData = null;
    PlayerDB m_db = null;
    /// <summary>
    /// Per-target damage values used only by area skills. Release empties the list after each use.
    /// </summary>
    List<long> m_ListDamage = new List<long>();

    public void SetupDB(PlayerDB pDB)
    {
        m_db = pDB;
    }

    /// <summary>
    /// 技能id
    /// </summary>
    public int m_nSkillID;


    float m_fReleaseTimer = 0.0f;
    public float m_fSkillCd = 0.0f;
    public float m_fSkillRange = 3;

    public int mDamage = 0;
    public int m_nDamageType = 0;


    public int m_nSummonedOid = 0;

    /// <summary>
    /// The damage set here is used by one Release only, which resets it to 0.
    /// </summary>
    public void SetDamage(int damage,int nDamageType)
    {
        m_nDamageType = nDamageType;
        mDamage = damage;
    }

    /// <summary>
    /// Copies the values into the list this class owns, so the caller can reuse its list
    /// afterwards. Earlier values are discarded first.
    /// </summary>
    public void SetDamageList(IList<long> pList)
    {
        m_ListDamage.Clear();
        for (int i = 0; i < pList.Count;++i )
        {
            m_ListDamage.Add(pList[i]);
        }
    }

    int mCount = 0;
    /// <summary>
    /// A nonzero id must already be in SkillDB, because GetSkillData returns null otherwise. Id 0
    /// clears the skill and sets the range to -1.
    /// </summary>
    public void SetupSkill(int nSkillID)
    {
        mCount = 0;
        m_nSkillID = nSkillID;
        if (nSkillID != 0)
        {
            m_pSkillData = SkillDB.Instance.GetSkillData(nSkillID);
            m_fSkillRange = m_pSkillData.fRange;
        }
        else
        {
            m_pSkillData = null;
            m_fSkillRange = -1.0f;
        }
    }




    float m_fAllAniLife = 0.0f;
    //技能持续计算
    public void Update(float dt)
    {

        // The timer is disarmed while it is negative. Begin sets it to 0, so the next Update takes
        // it to -dt and releases once; later frames skip this block until Begin runs again. A new
        // instance also starts at 0, so its first Update calls Release too.
        if (m_fReleaseTimer >= 0)
        {
            m_fReleaseTimer -= dt;
            if (m_fReleaseTimer <= 0)
            {

                Release();
            }
        }

        // Begin sets this from fAllAniTime. For example, 0.1 ends the skill on the first frame
        // that brings the total elapsed time to 0.1 or more. A value of 0 never triggers EndSkill
        // here.
        if (m_fAllAniLife > 0.0f)
        {
            m_fAllAniLife -= dt;
            if (m_fAllAniLife <= 0.0f)
            {
                TEngine.tengine.api.EndSkill(m_db.m_nOid, m_nSkillID);
            }
        }
    }

    void Release()
    {

        // This covers a cleared skill (id 0) or a timer that fires before any skill is set up.
        if (m_pSkillData == null)
        {

            return;
        }

        //播放流星技能特效
        if (m_pSkillData.sReleaseEffect.Length > 0)
        {
            // This runs only when the release-effect column is non-empty.
            TEngine.tengine.api.PlayEffect(m_db.m_nOid, m_pSkillData.sReleaseEffect, m_pSkillData.fReleaseEffectLife);
        }

        //如果目标是自己
        switch (m_pSkillData.nAffect_target)
        {
            // Target 0 hits the selected target and target 1 hits the caster itself; both use the
            // single staged damage value.
            case 0:
                TEngine.tengine.api.SendBullit(m_db.m_nOid, m_db.GetSelTarget(), m_nSkillID, mDamage, m_nDamageType);
                break;
            case 1:
                TEngine.tengine.api.SendBullit(m_db.m_nOid, m_db.m_nOid, m_nSkillID, mDamage, m_nDamageType);
                break;
            default:
                // Any other target value sends an area bullet that carries the staged damage list
                // instead of mDamage.
                TEngine.tengine.api.SendBullitArea(m_db.m_nOid, m_db.GetSelTarget(), m_nSkillID, m_ListDamage);
                break;

        }
        // Staged damage is cleared so the next release does not reuse it unless it is set again.
        mDamage = 0;
        m_ListDamage.Clear();
    }

  
    /// <summary>
    /// 开始主技能的释放
    /// </summary>
    public void Begin(int skillCount, int nTarget)
    {
        // The count and the target are stored even when the skill data is missing and Begin
        // returns early.
        mCount = skillCount;
        m_nTarget = nTarget;

        if (m_pSkillData == null)
        {
            Debug.LogError("  public void Begin() have no m_pSkillData");
            return;
        }

        // A value of zero makes the release happen on the very next Update.
        m_fReleaseTimer = 0.0f;

        m_fAllAniLife = m_pSkillData.fAllAniTime;
        // An empty release-animation column falls back to the "attack" animation.
        if (m_pSkillData.sRelease_ani.Length > 0)
            TEngine.tengine.api.PlayAnimation(m_db.m_nOid, m_pSkillData.sRelease_ani);
        else
            TEngine.tengine.api.PlayAnimation(m_db.m_nOid, "attack");
    }

    public int m_nTarget = 0;//如果是选择对象，关系技能释放的目标
}
