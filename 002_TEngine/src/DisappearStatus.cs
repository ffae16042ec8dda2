/*
 * Handles the disappeared state. Entering hides the object and loads a relive delay from config by
 * item ID. Update counts that delay down and, if resurrection is enabled, relives the object once
 * the delay passes. Leaving moves the object back to its born position.
 */
using UnityEngine;
using TEngine;

public class DisappearStatus : AIStatus
{
    public override void Update(float dt)
    {
        if (m_fTimeOut > 0)
        {
            m_fTimeOut -= dt;
            // This fires once, because the next frame sees a value at or below 0 and stops. A
            // countdown that lands exactly on 0 stops without reliving.
            if (m_fTimeOut < 0)
            {
                if (m_db.m_ai_is_resurrection)
                {
                    tengine.api.DoRelive(m_db.m_nOid);
                }
            }
        }
    }

    /// <summary>
    /// A move event overrides the relive delay read from config.
    /// </summary>
    public override void OnMoveTo(float x, float y, float z, float fTimeOut)
    {
        m_fTimeOut = fTimeOut;
    }

    public override  void OnEnter()
    {
        tengine.api.SetVisible(m_db.m_nOid, false);

        m_fTimeOut = tengine.api.GetConfigReliveTime(m_db.m_nItemID);
    }

    public override void OnLeave()
    {
        tengine.api.DoSetPos(m_db.m_nOid, m_db.mBornPos);

    }

    float m_fTimeOut = 0;
}
