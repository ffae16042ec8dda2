/*
 * Handles death. Entering stops movement and starts a 0.1-second fade. Each frame lowers the alpha
 * as the timer runs down, and a ranged mob requests "disappear" when the timer reaches zero.
 */
using UnityEngine;
using TEngine;

public class CDieStatus : AIStatus
{
    public override void OnEnter()
    {
        tengine.api.DoStopMove(m_nOid);

        m_fTimeOut = fRemoveTimer;
        m_fDropTimeOut = 2;
    }

    float fRemoveTimer = 0.1f;
    float m_fTimeOut = 0;

    float m_fDropTimeOut = 0;
    public override void Update(float dt) {
        
        if (m_fTimeOut > 0)
        {
            m_fTimeOut -= dt;

            // Alpha is the remaining time divided by 0.1. For example, after 0.05 s it is 0.5, and
            // on the final frame it can go negative.
            tengine.api.SetAlpha(m_db.m_nOid,m_fTimeOut / fRemoveTimer);

            if (m_fTimeOut <= 0)
            {
                if (m_db.m_nNpcType == NPCType.MOB_TYPE_RANGE)
                {
                    tengine.api.AIDoChangeStatus(m_db.m_nOid, "disappear");
                }
            }
        }
        if (m_fDropTimeOut > 0)
        {
            m_fDropTimeOut -= dt;
        }
        
    }
    /// <summary>
    /// A move event replaces the fade timer, so the fade length can be set from outside.
    /// </summary>
    public override void OnMoveTo(float x, float y, float z, float fTimeOut)
    {
        m_fTimeOut = fTimeOut;
    }
    public override void OnLeave() {

    }
}
