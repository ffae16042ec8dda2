/*
 * Drives the login sequence for the built-in server. A login loads the account's role ids into the
 * CAccountContainer held by this handler, then either lists the roles and offers the first for
 * entry or reports that there are none. Creating a role is refused once the container holds any
 * positive id. Entering the game stores the chosen oid both in the container and as the
 * dispatcher's current player, which OnClent_LoadFinish and other handlers then read. All of this
 * state lives in this handler instance, so it describes one account at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TEngine;

namespace DNet
{
    public class VSLogin : AHandleBase
    {        
        CAccountContainer m_pAccountContainer = new CAccountContainer();
        
        public void RegistFunctions()
        {
            smain.NetManager.RegisterMsg(this,Net_Message.C2S_Login);
            smain.NetManager.RegisterMsg(this, Net_Message.APPLY_SERVERTIME);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_CreatRole);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_Clent_EnterGame);
            smain.NetManager.RegisterMsg(this, Net_Message.S2C_Clent_LoadFinish);
        }

        public override void CallBack(UInt16 msgid, byte[] msg)
        {
            switch (msgid)
            {
                case Net_Message.C2S_Login:
                    OnPlayerLogin(msg);
                    break;
                case Net_Message.APPLY_SERVERTIME:
                    OnApplyServerTime(msg);
                    break;
                case Net_Message.C2S_CreatRole:
                    OnCreateRole(msg);
                    break;
                case Net_Message.C2S_Clent_EnterGame:
                    OnEnterGame(msg);
                    break;
                case Net_Message.S2C_Clent_LoadFinish:
                    OnClent_LoadFinish(msg);
                    break;
            }
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="msg"></param>
        public void OnPlayerLogin(byte[] msg)
        {
            game.game.msginfo.C2S_Login_Msg oMsg = game.game.msginfo.C2S_Login_Msg.ParseFrom(msg);

        
            // A negative id means the name was not found, and a new account is created under it.
            int nAccountID = CDBWorker.GetAccountID(oMsg.Name);
            if (nAccountID < 0)
            {
                nAccountID = CDBWorker.CreateAccount(oMsg.Name);
            }

            LoadRoles(nAccountID, oMsg.Name);

            // The login result goes out before the role list, whether or not roles exist.
            LToCNetSend.LoginResult(1);

            if (!m_pAccountContainer.bNoneRole())
            {
                // PushRole fills slot 0 first, so it holds the first id returned by the role
                // query.
                Int64 InstanceOid = m_pAccountContainer.m_nOid[0];// 账号的第一个角色
                SendRoles(nAccountID);
                LToCNetSend.EnterGameRoleInfo(InstanceOid);
            }
            else
            {
                LToCNetSend.NoneRole();
            }
        }

        public void SendRoles(int nAccountID)
        {
            string sql = string.Format("select oid,map,level,del_time ,vocation from role where account_id={0}", nAccountID);
            List<int> lsResult = TEngine.tengine.db.DBGetIntArray((int)E_DB_DEFINE.server, sql);

            // The query returns a flat list with five values per row; integer division drops a
            // trailing partial row, e.g. 12 values give 2 roles.
            int nCount = lsResult.Count / 5;//每行5项
            for (int i = 0; i < nCount; i++)
            {
                int oid = lsResult[i * 5];
                int mapid = lsResult[i * 5 + 1];
                int level = lsResult[i * 5 + 2];
                int deltime = lsResult[i * 5 + 3];
                int Vocation = lsResult[i * 5 + 4];

                // The name needs its own query per role because the int array cannot carry
                // strings.
                string sqlname = string.Format("select name  from role where oid={0}", oid);
                string Playername = TEngine.tengine.db.DBGetStr((int)E_DB_DEFINE.server, sqlname);

                LToCNetSend.SendLoginRole(oid, mapid, level, deltime, Playername,Vocation);

            }
        }

        public void OnApplyServerTime(byte[] msg)
        {
            // Subtraction ignores DateTimeKind, so this is milliseconds since 1970-01-01 measured
            // on the UTC clock; the cast to long drops the fraction.
            double timeStamp = (DateTime.UtcNow - DateTime.Parse("1970-1-1")).TotalMilliseconds;

            LToCNetSend.RepplyServerTime((long)timeStamp);
        }
        /// <summary>
        /// 创建角色
        /// </summary>
        /// <param name="msg"></param>
        public void OnCreateRole(byte[] msg)
        {
            // Checked before parsing: any positive role id in the container rejects the request
            // with code 2.
            if (m_pAccountContainer.bCharacterFull())
            {
                LToCNetSend.Create_Role_Error(2);//已经存在角色
                return;
            }
            game.game.msginfo.C2S_CreatRole_Msg pParam = game.game.msginfo.C2S_CreatRole_Msg.ParseFrom(msg);
            string Playername = pParam.Playername;

            //检查重名
            int RoleId = CDBWorker.GetRoleByName(Playername);
            // A positive id means the name is taken, so code 1 is sent and nothing is created.
            if (RoleId > 0)
            {
                LToCNetSend.Create_Role_Error(1);//该账号已经存在该角色名称
            }
            else
            {
                int defualt_mapid = 15;
                int defualt_line=1;

                Int64 nNewRoleID = smain.DBWorker.CreateRole(m_pAccountContainer.m_nAccountID, Playername, defualt_mapid, defualt_line, pParam.Vocation, pParam.Headportrait);
                LToCNetSend.CreateRoleSuccess(nNewRoleID, Playername, 0, 0,defualt_mapid, defualt_line, pParam.Vocation, pParam.Headportrait);
                LToCNetSend.EnterGameRoleInfo(nNewRoleID);
            }
        }
        /// <summary>
        /// 离开登录界面 进入游戏界面
        /// </summary>
        /// <param name="msg"></param>
        public void OnEnterGame(byte[] msg) {
            game.game.msginfo.C2S_Clent_EnterGame_Msg packet = game.game.msginfo.C2S_Clent_EnterGame_Msg.ParseFrom(msg);
            Int64 Oid = packet.Uniqueid;
            int MapId = packet.Mapid;
            VSData data = VSData.Instance();
            // The line comes from VSData, not from the packet; only the oid and map id are taken
            // from the request.
            int m_nLineId = data.m_nLineID;
            m_pAccountContainer.SetLoginRole(Oid);
            // Stored here so later handlers such as OnQuerySandbox resolve to this role through
            // PlayerOfMsg.
            smain.NetManager.SetPlayerOfMsg(Oid);
            LToCNetSend.Enter_Game_Result(m_nLineId ,10);
            smain.MapManager.LoadMap(MapId, m_nLineId);
            LToCNetSend.SendAllGameFishData();
        }
        public void OnClent_LoadFinish(byte[] msg)
        { 
            // Relies on OnEnterGame having stored the login role; if the sprite manager finds no
            // player for it, the message does nothing.
            VSPlayer pSprite = smain.SpriteManager.GetPlayer(m_pAccountContainer.m_nLoginRole);
            if (null == pSprite)
            {
                return;
            }       
            pSprite.OnJumpEnd();
        }

        private void LoadRoles(int nAccountID, string account)
        {
            string sql = string.Format("select oid from role where account_id={0}", nAccountID);
            List<int> lsResult = TEngine.tengine.db.DBGetIntArray((int)E_DB_DEFINE.server, sql);
            // A fresh container replaces the previous one, so roles from an earlier login are
            // discarded; rows beyond four are dropped by PushRole.
            m_pAccountContainer = new CAccountContainer();
            for (int i = 0; i < lsResult.Count; i++)
            {
                m_pAccountContainer.PushRole(lsResult[i]);
            }
            m_pAccountContainer.m_strAccount = account;            
            m_pAccountContainer.m_nAccountID = nAccountID;
        }
    }
}
