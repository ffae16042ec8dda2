/*
 * Handles the local query messages. RegistFunctions binds message ids to this handler in the
 * shared dispatcher, and CallBack routes them to methods that parse a protobuf payload, read the
 * database or in-memory managers, and reply. Some handlers take their target from the current
 * player oid that the login flow stores in the dispatcher, rather than from the payload.
 */
using System;
using System.Collections.Generic;
using TEngine;
using UnityEngine;
using DLogic;

namespace DNet
{
    public class CVSApply : AHandleBase
    {
        public void RegistFunctions()
        {
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_ApplyPlayerStaticInfo);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_GetStorageMsg);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_QuerySandbox);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_ApplyCurrecy);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_ApplyActiveSkill);
        }
        public override void CallBack(UInt16 msgid, byte[] msg)
        {
            // Ids without a case here, such as ApplyActiveSkill, fall through and do nothing.
            switch (msgid)
            {
                case Net_Message.C2S_ApplyPlayerStaticInfo:
                    OnGetPlayerStaticInfo(msg);
                    break;
                case Net_Message.CS_GetStorageMsg:
                    OnGetStorage(msg);
                    break;
                case Net_Message.CS_QuerySandbox:
                    OnQuerySandbox(msg);
                    break;
                case Net_Message.C2S_ApplyCurrecy:
                    OnQueryCurrecy(msg);
                    break;
            }
        }

        /// <summary>
        /// 询问玩家信息
        /// </summary>
        /// <param name="msg"></param>
        public void OnGetPlayerStaticInfo(byte[] msg)
        {
            game.game.msginfo.C2S_ApplyPlayerStaticInfo_Msg oMsg = game.game.msginfo.C2S_ApplyPlayerStaticInfo_Msg.ParseFrom(msg);
            long uniqueid = oMsg.Uniqueid;
            
            // The five selected columns are read back by position, so their order here must match
            // indexes 0 to 4 below.
            string sql = string.Format("select name,region,server,vocation,head from role where oid='{0}'", uniqueid);

            List<object> lsResult = TEngine.tengine.db.GetObjects((int)E_DB_DEFINE.server, sql, 5);
            // Any other count is logged and the request gets no reply.
            if (lsResult.Count != 5)
            {
                Debug.LogError("没有玩家数据 。oid=" + uniqueid);
                return;
            }
            // The values go to the reply as vocation, head, region, server, which is not the
            // column order.
            string name = System.Convert.ToString(lsResult[0]);
            int region = System.Convert.ToInt32(lsResult[1]);
            int server = System.Convert.ToInt32(lsResult[2]);
            int vocation = System.Convert.ToInt32(lsResult[3]);
            int head = System.Convert.ToInt32(lsResult[4]);

            // 回复
            LToCNetSend.ReplyPlayerStaticData(uniqueid, name, vocation, head, region, server);
        }
        /// <summary>
        /// 查看指定玩家仓库
        /// </summary>
        /// <param name="msg"></param>
        public void OnGetStorage(byte[] msg)
        {

        }
        /// <summary>
        /// 查询杂物包
        /// </summary>
        /// <param name="msg"></param>
        public void OnQuerySandbox(byte[] msg)
        {
            game.game.msginfo.CS_QuerySandboxMsg oMsg = game.game.msginfo.CS_QuerySandboxMsg.ParseFrom(msg);
            // The parsed request is not read; the target is the oid last stored through
            // SetPlayerOfMsg, which OnEnterGame sets.
            long oid =smain.NetManager.PlayerOfMsg;

            game.game.msginfo.SC_ReplySandboxMsg.Builder oBuilder = new game.game.msginfo.SC_ReplySandboxMsg.Builder();

            //获取玩家数据
            VSPlayerData pPlayerData = smain.DBWorker.GetPlayerData(oid);
            // Without player data nothing is sent; otherwise the reply carries an empty builder
            // and goes out through smain.m_pClientNet, not the dispatcher's own queue.
            if (pPlayerData == null) return;

            smain.m_pClientNet.SendLocalMsg(Net_Message.SC_ReplySandbox, oBuilder.Build().ToByteArray());
        }

        /// <summary>
        /// 询问玩家货币
        /// </summary>
        /// <param name="msg"></param>
        public void OnQueryCurrecy(byte[] msg)
        {
            game.game.msginfo.C2S_ApplyCurrecy_Msg oMsg = game.game.msginfo.C2S_ApplyCurrecy_Msg.ParseFrom(msg);
            long uniqueid = oMsg.Uniqueid;

            // Looked up among live sprites, so a player the sprite manager does not hold is logged
            // and gets no update.
            VSPlayer pPlayer = smain.SpriteManager.GetPlayer(uniqueid);
            if ( null == pPlayer)
            {
                CUtils.LogError("没有找到当前申请玩家 OID:" + uniqueid);
                return;
            }
            pPlayer.m_cyrrency.UpdateCCurrecyNum(1);
        }
    }
}
