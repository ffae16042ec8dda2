// Stand-in for the absent game client: the IPlayerNet it hands to TEngine, sending each call as
// the matching client message through the game's CNetBase.
using System.Collections.Generic;
using System.IO;
using DNet;
using game.game.msginfo;
using TEngine;
using UnityEngine;

public class ClientNet : IPlayerNet
{
    readonly TextWriter m_output;

    public ClientNet(TextWriter output)
    {
        m_output = output;
    }

    void Send(int msgid, Google.ProtocolBuffers.IMessage msg)
    {
        m_output.WriteLine("send " + msg.GetType().Name);
        smain.m_pClientNet.SendMsg((short)msgid, msg.ToByteArray());
    }

    public override void NetMoveto(long oid, Vector3 v)
    {
        Send(Net_Message.MOVE_TO, new C2S_MoveToMsg.Builder().SetOid(oid).SetX(v.x).SetY(v.y).SetZ(v.z).Build());
    }

    public override void NetUseSkill(long userid, long targetid, int skillID)
    {
        Send(Net_Message.C2S_Sprite_UseSkill, new C2S_UseSkill_Msg.Builder().SetUserid(userid).SetTargetid(targetid).SetSkillid(skillID).Build());
    }

    public override void NetUseSkillTargetList(long userid, long targetid, int skillID, List<long> targetList)
    {
        Send(Net_Message.C2S_Sprite_UseAreaSkill, new C2S_UseAreaSkill_Msg.Builder().SetUserid(userid).SetTargetid(targetid).SetSkillid(skillID).AddRangeTarget(targetList).Build());
    }

    public override void PlayerRelive(long oid)
    {
        Send(Net_Message.C2S_PlayerRevive, new C2S_PlayerRevive_Msg.Builder().SetUserid(oid).SetValue(1).Build());
    }

    public override void NetPlayerPickItem(long oid)
    {
        m_output.WriteLine("NetPlayerPickItem " + oid + ": the local server has no message for it, not sent");
    }

    public override void C2S_PlayerAddEquip_Msg(long itemid, int pos)
    {
        m_output.WriteLine("C2S_PlayerAddEquip_Msg " + itemid + " " + pos + ": the local server has no message for it, not sent");
    }
}
