/*
 * Runs the attack state. On entry it branches on NPC type to select the attacker as the target and
 * to cache the default skill and its range. Each frame it first checks that the game is running
 * and that the target is alive, and requests "move" through tengine.api if either fails. Mobs then
 * drop back when the target is outside the leave range; otherwise they use their first skill when
 * the target is in range, or chase it if they belong to the enemy camp. Heroes fire a skill when
 * in range and return to "move" after a one-second countdown.
 */
using UnityEngine;
using TEngine;

public class AttackStatus : AIStatus
{
    /// <summary>
    /// This countdown is decremented only on the hero path. The value 5 set for enemy mobs is never
    /// counted down, because m_Time stays 0 for them.
    /// </summary>
    float m_fSpeedTime;
    /// <summary>
    /// Takes the target's position into vBorn and this object's own position into v. It returns
    /// true only when both positions are found and the square XZ test fails. For example, with a
    /// leave range of 10 and an offset of (11, 0, 3), x exceeds 10, so the mob leaves. A missing
    /// position keeps the attack going.
    /// </summary>
    private bool NeedLeaveAttack()
    {
        Vector3 vBorn = Vector3.zero;
        Vector3 v = Vector3.zero;
        bool ret = tengine.api.GetObjPos(m_db.GetSelTarget(), ref vBorn);
        if (!ret) return false;
        ret = tengine.api.GetObjPos(m_db.m_nOid, ref v);
        if (!ret) return false;
        ret = !CoreTool.VecInDistXZ(v, vBorn, m_db.m_nLeaveAttackRange);
        if (!ret)
        {
            return false ;
        }

        return true;
    }
    /// <summary>
    /// The attacker becomes the new target when there is no target (0) or when the current target
    /// has died. A living target is never replaced.
    /// </summary>
    public override void OnAttacked(int nAttacker) {
        if (m_db.GetSelTarget() == 0)
        {
            m_db.SetSelTarget( nAttacker);
        }
        if (tengine.api.bDied(m_db.GetSelTarget()))
        {
            m_db.SetSelTarget(nAttacker);
        }
    }

    /// <summary>
    /// The range is cached once here. Later frames use it in TargetInRange instead of querying the
    /// API again.
    /// </summary>
    void SetDefaultSkill(int nSkillID)
    {
        m_db.m_nAutoUseSkill = nSkillID;
        m_fSkillRange = tengine.api.GetSkillRange(m_nOid, m_db.m_nAutoUseSkill);
    }
    /// <summary>
    /// A building type gets no target or skill setup here, so its cached skill range keeps its
    /// previous value or the default of 1.5.
    /// </summary>
    public override void OnEnter() {
        switch (m_db.m_nNpcType)
        {
            case NPCType.MOB_TYPE_MELEE:
                DoEnterAsMob();
                break;
            case NPCType.MOB_TYPE_RANGE:
                DoEnterAsMob();
                break;
            case NPCType.MOB_TYPE_HERO:
                DoEnterAsHero();
                break;
            case NPCType.MOB_TYPE_BUILD:
                
                break;
        }
        DoLua("OnEnterAttack", m_nOid,m_db.Attacker);
         
    }
    /// <summary>
    /// Enemy-camp mobs play a chase animation, raise a warning and record the target's position for
    /// the later TargetMoved comparisons.
    /// </summary>
    public void DoEnterAsMob()
    {
        // 果冻怪, 主动攻击目标精灵
        if (tengine.api.IsCurCamp(m_nOid, E_CAMP.ENEMY))
        {
            float aggroValue = 5.0f;

            tengine.api.PlayAnimation(m_nOid, "speed_up_move");

            tengine.api.IsWarning((int)m_targetOid);

            //获取锁定位置
            if (!m_db.m_bCanMove) return;
            bool ret = tengine.api.GetObjPos(m_db.Attacker, ref m_beforeTargetPos);
            if (ret)
            {
                if (m_db.m_ai_is_chase)
                {
                    tengine.api.DoStopMove(m_nOid);
                   tengine.api.DoMoveToTarget(m_nOid, m_db.Attacker);
                }
            }
            else
            {
                Debug.Log("攻击状态 DoEnterAsMob() 没有找到目标的位置");
            }
            // This line is reached only by mobs that can move.
            m_fSpeedTime = aggroValue;
        }
        if (!tengine.api.IsCurCamp(m_nOid, E_CAMP.MINE))
        {
            tengine.api.OnIdleFinish(m_nOid);
        }
        tengine.api.SetSelectOjb(m_nOid, m_db.Attacker);
        SetDefaultSkill(m_db.m_nSkill1);
    }
    /// <summary>
    /// Setting m_Time to 1 is what enables the hero countdown in DoUpdateAsHero.
    /// </summary>
    public void DoEnterAsHero()
    {
        m_Time = 1;
        m_fSpeedTime = m_Time;
        tengine.api.SetSelectOjb(m_nOid, m_db.Attacker);
        SetDefaultSkill(m_db.m_nSkill1);
    }

    /// <summary>
    /// When the selected target is 0, this does nothing and the state stays in attack.
    /// </summary>
    public override void Update(float dt) {

        if (!tengine.api.IsGame())
        {
            tengine.api.AIDoChangeStatus(m_db.m_nOid, "move");
            return ;
        }

        if (m_db.GetSelTarget() != 0)
        {
            if (tengine.api.bDied(m_db.GetSelTarget()))
            {
                tengine.api.AIDoChangeStatus(m_db.m_nOid, "move");
                return;
            }
            switch (m_db.m_nNpcType)
            {
                // Buildings share the mob update path even though OnEnter skips their skill setup.
                case NPCType.MOB_TYPE_BUILD:
                case NPCType.MOB_TYPE_RANGE:
                case NPCType.MOB_TYPE_MELEE:
                    DoUpdateAsMob(dt);
                    break;
                case NPCType.MOB_TYPE_HERO:
                    DoUpdateAsHero(dt);
                    break;
            }
            
        }
    }
    /// <summary>
    /// A non-zero m_nUsingSkill means a skill is still in progress, so the whole frame waits for it
    /// to finish.
    /// </summary>
    public void DoUpdateAsMob(float dt) {
        if (NeedLeaveAttack())
        {
           tengine.api.AIDoChangeStatus(m_db.m_nOid, "move");
           tengine.api.PlayAnimation(m_nOid, "move");
        }
        else
        {
            if (m_db.m_nUsingSkill != 0)
                return;

            //执行技能
            if (m_db.CanUseSkill() && !m_db.m_isVertigo)
            {
                if (tengine.api.TargetInRange(m_nOid, m_db.GetSelTarget(), m_fSkillRange))
                {
                    // The skill is marked as in use before the call, so the following frames
                    // return early instead of firing it again.
                    m_db.m_nUsingSkill = m_db.m_nSkill1;
                    tengine.api.DoUseSkill(m_nOid, m_db.GetSelTarget(), m_db.m_nSkill1);
                    return;
                }
            }

            if (tengine.api.IsCurCamp(m_nOid, E_CAMP.ENEMY))
            {
                if (!m_db.m_ai_is_chase)
                {
                    return;
                }
                // The 0.3 threshold is measured against the stored position. When the target has
                // moved, the stored position is refreshed and the path is re-issued, then the
                // frame returns.
                if (tengine.api.TargetMoved(m_db.GetSelTarget(), ref m_beforeTargetPos,0.3f))
                {
                    if (tengine.api.GetObjPos(m_db.GetSelTarget(), ref m_beforeTargetPos))
                    {
                        tengine.api.DoStopMove(m_nOid);
                        tengine.api.DoMoveToTarget(m_nOid, m_db.GetSelTarget());
                    }
                    return;
                }
                else
                {

                    // When the target has not moved, the path is re-issued only if this object has
                    // stopped moving.
                    if (m_db.m_bMoving) return;
                    if (tengine.api.GetObjPos(m_db.GetSelTarget(), ref m_beforeTargetPos))
                    {
                        tengine.api.DoStopMove(m_nOid);
                        tengine.api.DoMoveToTarget(m_nOid, m_db.GetSelTarget());
                    }
                }
            }
        }
    }
    public void DoUpdateAsHero(float dt) {
        // m_Time is set to 1 only on hero entry, and the countdown starts from it. After the countdown
        // goes below zero, "move" is requested, but the rest of this frame still runs.
        if (m_Time > 0)
        {
            m_fSpeedTime -= dt;
            if (m_fSpeedTime < 0)
            {
                tengine.api.AIDoChangeStatus(m_db.m_nOid, "move");
                tengine.api.PlayAnimation(m_nOid, "move");
            }
        }
        
        // A target equal to this object's own oid, or equal to 0, is logged and skipped before any
        // skill logic runs.
        if (m_db.GetSelTarget() == m_db.m_nOid)
        {
            Debug.LogError("目标是自己");
            return;
        }
        if (m_db.GetSelTarget() == 0)
        {
            Debug.LogError("当前目标为空");
            return;
        }

        if (m_db.m_nUsingSkill != 0)
            return;

        if (tengine.api.TargetInRange(m_nOid, m_db.GetSelTarget(), m_fSkillRange))
        {
            int monsterID = tengine.api.GetID(m_db.GetSelTarget());

            // Three listed IDs take skill 16 instead of skill 1. Two other IDs call SaveSuccess
            // instead of DoUseSkill, but m_nUsingSkill is still set for them.
            if (monsterID == 30040 || monsterID == 30041 || monsterID == 30042)
            {
                m_db.m_nUsingSkill = 16; //特殊技能ID
            }
            else
            {
                m_db.m_nUsingSkill = m_db.m_nSkill1;
            }
            if (monsterID == 30043 || monsterID == 30044)
            {
                tengine.api.SaveSuccess(monsterID, m_db.GetSelTarget());
            }
            else
            {
                tengine.api.DoUseSkill(m_nOid, m_db.GetSelTarget(), m_db.m_nUsingSkill);
            }
            
        }           
    }

    /// <summary>
    /// The warning is cancelled by m_targetOid, which is then reset to 0.
    /// </summary>
    public override void OnLeave() {
        tengine.api.CancelWarning(m_targetOid);
        m_targetOid = 0;

    }

    /// <summary>
    /// This defaults to 0, so only the hero entry path turns on the countdown.
    /// </summary>
    float m_Time;
    public long m_targetOid;
    /// <summary>
    /// This holds the last known target position. GetObjPos and TargetMoved update it through ref.
    /// </summary>
    Vector3 m_beforeTargetPos = Vector3.zero;
    /// <summary>
    /// This default of 1.5 applies until SetDefaultSkill replaces it.
    /// </summary>
    float m_fSkillRange = 1.5f;
}
