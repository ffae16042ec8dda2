/*
 * Runs the idle state, registered as "move". Entering stops movement, sets a five-second timer,
 * and signals that idle has finished for objects allowed to move that are not currently moving.
 * During the game, Update makes an object with ID 30036 start an attack on every frame and does
 * nothing for any other object.
 */
using UnityEngine;
using TEngine;

public class IdleStatus : AIStatus
{
    float m_fTimeOut = 0;
    float tiem = 0f;
    int state = 1;
    public override void OnEnter() {
        tengine.api.DoStopMove(m_nOid);

        m_fTimeOut = 5; //方向停止观察的时间

        ////there is action
        if (m_db.m_ai_is_move)
        {
            // OnIdleFinish is called only when movement is allowed and the object is not already
            // moving.
            if (!tengine.api.IsMove(m_nOid))
            {
                tengine.api.OnIdleFinish(m_nOid);
            }
        }
    }

    public override void Update(float dt) {
        //非战斗业务
        if (!tengine.api.IsGame()) return;
        // This check repeats every frame while the state stays idle.
        if (tengine.api.GetID(m_db.m_nOid) == 30036)
        {
            tengine.api.InitiativeAttack(m_nOid);
            return;
        }
    }
    public override void OnMoveTo(float x, float y, float z, float fTimeOut) {
        m_fTimeOut = fTimeOut;
    }
    public override void OnLeave() {

    }
    public override void OnAttacked(int nAttacker) {


    }
}
