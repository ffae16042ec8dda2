/*
 * Builds server-to-client protobuf messages and passes each one to
 * smain.m_pClientNet.SendLocalMsg. Every method follows the same path: create the message's
 * Builder, copy its arguments into fields, call Build() and ToByteArray(), then send the bytes
 * with a message ID narrowed to short. In all but one case that ID comes from MessageIDDefine.
 * Most methods only translate their parameters. SendAllGameFishData reads the player map in
 * smain.SpriteManager, and EnterGameRoleInfo loads saved data through smain.DBWorker and calls
 * CLoadPlayer before replying. The class keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using GCommon;
using game.game.msginfo;
using Google.ProtocolBuffers;
using UnityEngine;


namespace DNet
{
    /// <summary>
    /// Holds only static senders, and each one dereferences smain.m_pClientNet, so that object must
    /// exist before any method here is called.
    /// </summary>
    public class LToCNetSend
    {

        /// <summary>
        /// nResult is copied unchanged into Ret. The meaning of each code is settled by the caller
        /// and the client handler, not here.
        /// </summary>
        public static void LoginResult(int nResult)
        {
            S2C_Login_Result_Msg.Builder login_builder = new S2C_Login_Result_Msg.Builder();
            login_builder.Ret = nResult;
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Login_Result, login_builder.Build().ToByteArray());
        }



        /// <summary>
        /// Sends the time value the caller supplies. No clock is read here, so the caller decides
        /// its unit and epoch.
        /// </summary>
        public static void RepplyServerTime(long nTime)
        {
            S2C_RepplyServerTime_Msg.Builder builder = new S2C_RepplyServerTime_Msg.Builder();
            builder.Time = nTime;
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_ServerTime, builder.Build().ToByteArray());
        }



        /// <summary>
        /// No fields are set on this message, so the message ID alone tells the client that no role
        /// exists.
        /// </summary>
        public static void NoneRole()
        {
            S2C_NonRole_Msg.Builder builder = new S2C_NonRole_Msg.Builder();
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_NonRole, builder.Build().ToByteArray());
        }


        /// <summary>
        /// nError is passed through as Ret without any check. Any int, including 0, is sent as
        /// given.
        /// </summary>
        public static void Create_Role_Error(int nError)
        {
            S2C_Create_Role_Error_Msg.Builder builder = new S2C_Create_Role_Error_Msg.Builder();
            builder.Ret = nError;
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Create_Role_Error, builder.Build().ToByteArray());
        }

        /// <summary>
        /// Copies the new role's unique ID, name, region, server, map, level, vocation and head
        /// portrait into the reply, one setter per field.
        /// </summary>
        public static void CreateRoleSuccess(long nOid, String name,int nRegion,int nServer,int nMapID, int nLevel, int nVocation, int nHeadPortrait)
        {
            S2C_Create_Role_Result_Msg.Builder builder = new S2C_Create_Role_Result_Msg.Builder();
            builder.SetUniqueid(nOid);
            builder.SetName(name);
            builder.SetRegion(nRegion);
            builder.SetServer(nServer);
            builder.SetMapid(nMapID);
            builder.SetLevel(nLevel);
            builder.SetVocation(nVocation);
            builder.SetHeadportrait(nHeadPortrait);//玩家头像;

            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Create_Role_Result, builder.Build().ToByteArray());
        }

        /// <summary>
        /// Describes one existing role. nDeleteTime goes to Deltime unchanged, so any meaning of
        /// zero or negative values is left to the receiver.
        /// </summary>
        public static void SendLoginRole(long nOid, int nMapID, int nLevel, int nDeleteTime,string nName,int vocation)
        {
            S2C_Role_Msg.Builder builder = new S2C_Role_Msg.Builder();
            builder.SetUniqueid(nOid);
            builder.SetMapid(nMapID);
            builder.SetLevel(nLevel);
            builder.SetDeltime(nDeleteTime);
            builder.SetName(nName);
            builder.SetVocation(vocation);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Login_Role, builder.Build().ToByteArray());

            
            
        }

        /// <summary>
        /// Unlike the other senders, this one passes the literal ID 1136 instead of a
        /// MessageIDDefine entry, so changing the enum does not change what is sent here. nHead is
        /// written to the Vocationhead field.
        /// </summary>
        public static void ReplyPlayerStaticData(long nOid, String name,
            int nVocation, int nHead,
            int nRegion, int nServer)
        {
            S2C_ReplyPlayerStaticInfo_Msg.Builder builder
                = new S2C_ReplyPlayerStaticInfo_Msg.Builder();
            builder.SetUniqueid(nOid);
            builder.SetName(name);
            builder.SetVocation(nVocation);
            builder.SetVocationhead(nHead);
            builder.SetRegion(nRegion);
            builder.SetServer(nServer);

            smain.m_pClientNet.SendLocalMsg(1136, builder.Build().ToByteArray());
        }


        /// <summary>
        /// Ret is fixed at 0 by this sender; callers only supply the line and scene IDs.
        /// </summary>
        public static void Enter_Game_Result(int nLineID, int nSceneID)
        {
            S2C_Enter_Game_Result_Msg.Builder builder = new S2C_Enter_Game_Result_Msg.Builder();
            builder.SetSceneid(nSceneID);
            builder.SetLineid(nLineID);
            builder.SetRet(0);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Enter_Game_Result, builder.Build().ToByteArray());
        }



        /// <summary>
        /// Flattens every player in smain.SpriteManager.m_mapPlayer into one repeated string field,
        /// five entries per player in a fixed order: map key, name, X, Y, weight. With two players
        /// the list holds ten strings, and the reader must take them in groups of five. Adding,
        /// removing or reordering an entry here must be matched on the reading side. An empty map
        /// sends a message with no entries.
        /// </summary>
        public static void SendAllGameFishData()
        {
            S2C_SendAllGameFishData_Msg.Builder data = new S2C_SendAllGameFishData_Msg.Builder();
            List<String> playerNameList = new List<string>();
            foreach (KeyValuePair<long, VSPlayer> pValue in smain.SpriteManager.m_mapPlayer)
            {
                data.AddFishData(pValue.Key.ToString());
                data.AddFishData(pValue.Value.m_fishData.GetName());
                // X, Y and weight are turned into text with ToString(), so the reader has to parse
                // them back into numbers.
                data.AddFishData(pValue.Value.m_fishData.GetX().ToString());
                data.AddFishData(pValue.Value.m_fishData.GetY().ToString());
                data.AddFishData(pValue.Value.m_fishData.GetWeight().ToString());
            }
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_SendAllGameFishData, data.Build().ToByteArray());



        }

        /// <summary>
        /// Sends the user, target, skill ID, damage as Hurt and remaining hp as Curhp. Skillcmd is
        /// set to 1 on every call.
        /// </summary>
        public static void BroadcastSkill(long nUser, long nTarget, int nSkillID, int nDamage, int nHp,int nDamageType)
        {
            S2C_Player_BroadCast_Skill_Msg.Builder builder = new S2C_Player_BroadCast_Skill_Msg.Builder();
            builder.SetUserid(nUser);
            builder.SetTargetid(nTarget);
            builder.SetHurt(nDamage);
            builder.SetCurhp(nHp);
            builder.SetSkillid(nSkillID);
            builder.SetSkillcmd(1);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2SC_Player_Broadcast_Skill, builder.Build().ToByteArray());
        }

        /// <summary>
        /// Loads the player's saved record and then calls CLoadPlayer with the saved vocation,
        /// position and level, so sending this reply also runs that load. Curexp comes from the
        /// saved record, while Curlv is taken from the loaded sprite's _initialWeight. If
        /// LoadPlayerData returns null, reading nVocation throws a NullReferenceException before
        /// anything is sent.
        /// </summary>
        public static void EnterGameRoleInfo(long nUser)//玩家进入游戏时发送玩家属性
        {
            S2C_RoleInfo_Msg.Builder builder = new S2C_RoleInfo_Msg.Builder();
            builder.SetUniqueid(nUser);
            VSPlayerData playerdate = smain.DBWorker.LoadPlayerData(nUser);
            VSPlayer pPlayer = smain.SpriteManager.CLoadPlayer(nUser, playerdate.nVocation, playerdate.x, playerdate.y, playerdate.z,0, playerdate.m_curLV);
            builder.SetCurexp(playerdate.m_curExp);
            builder.SetCurlv(pPlayer.m_fishData._initialWeight);

            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_RoleInfo, builder.Build().ToByteArray());
        }

        //解锁新手界面
        public static void S2C_EnterNoviceModel(long nUser)
        {
            // The message carries no fields, so its ID alone is the signal to the client.
            S2C_EnterNoviceModel_Msg.Builder builder = new S2C_EnterNoviceModel_Msg.Builder();
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_EnterNoviceModel, builder.Build().ToByteArray());
        }

        /// <summary>
        /// Appends each summoned object ID from listOid in list order. An empty list sends the
        /// message with no summon IDs, and a null list throws when Count is read.
        /// </summary>
        public static void BroadCast_CallSkill(long nUser,int nSkillID, List<int> listOid)//主角召唤技能广播
        {
            S2C_Player_BroadCast_CallSkill_Msg.Builder builder = new S2C_Player_BroadCast_CallSkill_Msg.Builder();
            builder.SetUserid(nUser);
            builder.SetSkillid(nSkillID);
            for (int i = 0; i < listOid.Count; i++)
            {
                builder.AddSummonid(listOid[i]);
            }
            
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Player_BroadCast_CallSkill, builder.Build().ToByteArray());
        }



        /// <summary>
        /// Appends each int in result to the Result field in list order. How each value is encoded
        /// is decided by whoever builds the list.
        /// </summary>
        public static void BroadcastComboSkill(long nUser, long nTarget, int nSkillID, int nHp, List<int> result)
        {
            S2C_Player_BroadCast_ComboSkill_Msg.Builder builder = new S2C_Player_BroadCast_ComboSkill_Msg.Builder();
            builder.SetUserid(nUser);
            builder.SetTargetid(nTarget);
            builder.SetSkillid(nSkillID);
            for (int i = 0; i < result.Count; i++)
            {
                builder.AddResult(result[i]);
            }
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2CSC_Player_Broadcast_ComboSkill, builder.Build().ToByteArray());
        }

        /// <summary>
        /// Follows the same pattern as BroadcastComboSkill, but result carries long values, one
        /// Result entry per element in list order.
        /// </summary>
        public static void BroadcastAreaSkill(long nUser, long nTarget, int nSkillID, List<long> result)
        {
            S2C_Player_BroadCast_AreaSkill_Msg.Builder builder = new S2C_Player_BroadCast_AreaSkill_Msg.Builder();
            builder.SetUserid(nUser);
            builder.SetTargetid(nTarget);
            builder.SetSkillid(nSkillID);
            for (int i = 0; i < result.Count; i++)
            {
                builder.AddResult(result[i]);
            }
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Player_BroadCast_AreaSkill, builder.Build().ToByteArray());
        }

        /// <summary>
        /// Sends the revived unit's ID and hp together with its position as the three floats Fx, Fy
        /// and Fz.
        /// </summary>
        public static void BroadcastRelive(long nUser,int nHp ,float x,float y,float z)
        {
            S2C_Player_BroadCast_Revive_Msg.Builder builder = new S2C_Player_BroadCast_Revive_Msg.Builder();
            builder.SetUniqueid(nUser);
            builder.SetHp(nHp);
            builder.SetFx(x);
            builder.SetFy(y);
            builder.SetFz(z);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Player_BroadCast_Revive, builder.Build().ToByteArray());
        }

        //批量增加包裹道具
        public static void BatchAddIitemToBackpack(long nUser, List<long> itemData)
        {
            // Each long in itemData becomes one ItemData entry in list order. How an item is
            // packed into a long is decided by the caller.
            S2C_BatchAddIitemToBackpack_Msg.Builder builder = new S2C_BatchAddIitemToBackpack_Msg.Builder();
            for (int i = 0; i < itemData.Count; i++)
            {
                builder.AddItemData(itemData[i]);
            }
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_BatchAddIitemToBackpack_Msg, builder.Build().ToByteArray());
        }


        /// <summary>
        /// Reports the item oid and the count num for the removal; both values pass through
        /// unchanged.
        /// </summary>
        public static void DeleteItemToBackpack(long oid,int num)
        {
            S2C_Player_DeleteItem_Ret_Msg.Builder builder = new S2C_Player_DeleteItem_Ret_Msg.Builder();
            builder.SetItemoid(oid);
            builder.SetItemnum(num);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Player_DeleteItem_Ret_Msg, builder.Build().ToByteArray());
        }


        /// <summary>
        /// Tells the client which user moved and which map ID they went to.
        /// </summary>
        public static void PlayerJumpMapSuccessful(Int64 oid,int mapId)
        {
            S2C_PlayerJumpMap_successful_Msg.Builder builder = new S2C_PlayerJumpMap_successful_Msg.Builder();
            builder.SetUserid(oid);
            builder.SetGomapid(mapId);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_PlayerJumpMap_successful, builder.Build().ToByteArray());
        }

        public static void PlayerPlantingSuccessful(Int64 playerOid,int oid,String logo)
        {
            // Copies the user ID, the planted object's oid and its logo string into the success
            // message.
            S2C_PlayerPlanting_successful_Msg.Builder builder = new S2C_PlayerPlanting_successful_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetLogo(logo);
            builder.SetOid(oid);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_PlayerPlanting_successful, builder.Build().ToByteArray());
        }

        public static void PlantCanHarvest(Int64 playerOid, int oid)
        {
            // Identifies the harvest-ready plant by the owning user ID and the plant's oid.
            S2C_plantCanHarvest_Msg.Builder builder = new S2C_plantCanHarvest_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetOid(oid);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_plantCanHarvest, builder.Build().ToByteArray());
        }

        public static void PlantNextStage(Int64 playerOid, int oid,String logo)
        {
            // Sends the plant's new logo string with the user ID and oid so the client can update
            // that one plant.
            S2C_plantNextStage_Msg.Builder builder = new S2C_plantNextStage_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetOid(oid);
            builder.SetLogo(logo);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_plantNextStage, builder.Build().ToByteArray());
        }

        public static void PlanNextStage(List<String> logoList)
        {
            // Despite the method name, this sends the SC_Replyhome message. Each logo string
            // becomes one PlantValueList entry in list order, so the reader matches plants by
            // position.
            SC_Replyhome_Msg.Builder builder = new SC_Replyhome_Msg.Builder();
            for (int i = 0; i < logoList.Count; i++)
            {
                builder.AddPlantValueList(logoList[i]);
            }
            
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_SC_Replyhome, builder.Build().ToByteArray());
        }

        public static void Collect_PlantsSuccessfully(Int64 playerOid, Int32 pos, Int32 id)
        {
            // Sends the user ID with the collected plant's pos and id.
            S2C_collect_PlantsSuccessfully_Msg.Builder builder = new S2C_collect_PlantsSuccessfully_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetPos(pos);
            builder.SetId(id);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_collect_PlantsSuccessfully, builder.Build().ToByteArray());
        }

        //刷新货币
        public static void UpdateCurrecyNum(List<Int64> currency, Int32 isStart)
        {
            // AddRangeCurrecylist appends the whole currency list in order, so the client matches
            // amounts by position. isStart is passed through as an int flag.
            S2C_UpdateCurrecyNum_Msg.Builder builder = new S2C_UpdateCurrecyNum_Msg.Builder();
            builder.AddRangeCurrecylist(currency);
            builder.SetIsStart(isStart);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_UpdateCurrecyNum, builder.Build().ToByteArray());
        }

        //摆放家具成功
        public static void S2C_HomeItemSetSuccessful_Msg(Int64 playerOid,Int32 oid,float x,float y, float z)
        {
            // Sends the furniture oid and its placed position as three floats, together with the
            // user ID.
            S2C_HomeItemSetSuccessful_Msg.Builder builder = new S2C_HomeItemSetSuccessful_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetHomeItemOid(oid);
            builder.SetX(x);
            builder.SetY(y);
            builder.SetZ(z);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_HomeItemSetSuccessful, builder.Build().ToByteArray());
        }


        //接受任务成功
        public static void S2C_AcceptTaskISSuccessful(Int64 playerOid ,int taskID, int state)
        {
            // state is copied into StateID unchanged, alongside the user and task IDs.
            S2C_AcceptTask_IS_successful_Msg.Builder builder = new S2C_AcceptTask_IS_successful_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetTaskID(taskID);
            builder.SetStateID(state);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_AcceptTask_IS_successful, builder.Build().ToByteArray());
        }

        //收取任务奖励成功
        public static void S2C_TaskComplete_Msg(Int64 playerOid, int taskID)
        {
            // Carries only the user ID and the task ID whose reward was collected.
            S2C_TaskComplete_Msg.Builder builder = new S2C_TaskComplete_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetTaskID(taskID);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_TaskComplete, builder.Build().ToByteArray());
        }


        //掉落经验
        public static void S2C_DropExp_Msg(int addEXP, long curEXP)
        {
            // addEXP and curEXP travel as separate fields. No sum or check is done here, so the
            // caller must pass consistent values.
            S2C_DropExp_Msg.Builder builder = new S2C_DropExp_Msg.Builder();
            builder.SetAddexp(addEXP);
            builder.SetCurexp(curEXP);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_DropExp_Msg, builder.Build().ToByteArray());
        }

        //升级
        public static void S2C_Player_BroadCast_levelup_Msg(long playerOid, int level)
        {
            // Sends the player's unique ID with the level value the caller supplies.
            S2C_Player_BroadCast_levelup_Msg.Builder builder = new S2C_Player_BroadCast_levelup_Msg.Builder();
            builder.SetUniqueid(playerOid);
            builder.SetLevel(level);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Player_BroadCast_levelup, builder.Build().ToByteArray());
        }

        //播放伤害值
        public static void S2C_radio_SetPlayerHp_Msg(long playerOid, int value, int type, long curHp)
        {
            // value, type and curHp are copied as given. How type is interpreted is left to the
            // client.
            S2C_radio_SetPlayerHp_Msg.Builder builder = new S2C_radio_SetPlayerHp_Msg.Builder();
            builder.SetUserid(playerOid);
            builder.SetValue(value);
            builder.SetType(type);
            builder.SetCurhp(curHp);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_radio_SetPlayerHp, builder.Build().ToByteArray());
        }

        //npc增加好感度
        public static void S2C_SetNpcFriendValue(int npcID, long value, int addValue)
        {
            // value goes to Value and addValue to UpCount, with the NPC ID identifying whose
            // favour changed.
            S2C_SetFriemdValue_Msg.Builder builder = new S2C_SetFriemdValue_Msg.Builder();
            builder.SetNpcid(npcID);
            builder.SetValue(value);
            builder.SetUpCount(addValue);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_SetFriemdValue, builder.Build().ToByteArray());
        }


        //拾取道具
        public static void S2C_Pick_Success_Msg(long itemOID, int pos, int count)
        {
            // The setters run in a different order from the parameters: itemOID goes to Itemid,
            // count to Count and pos to Pos.
            S2C_Pick_Success_Msg.Builder builder = new S2C_Pick_Success_Msg.Builder();
            builder.SetItemid(itemOID);
            builder.SetCount(count);
            builder.SetPos(pos);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_Pick_Success_Msg, builder.Build().ToByteArray());
        }


        //xy_id_s2c_mercenaryLoaded
        public static void S2C_MercenaryLoaded_Msg(long Oid, IList<Int64> oid, IList<float> x, IList<float> y, IList<float> z, IList<int> id)
        {
            // Copies each of the five lists into its own repeated field, one after another. No
            // lengths are compared, so callers must pass lists of equal length for the reader to
            // pair oid[i], x[i], y[i], z[i] and id[i] by index. For two mercenaries, every list
            // holds two entries. The single Oid parameter is written as Userid.
            S2C_MercenaryLoaded_Msg.Builder builder = new S2C_MercenaryLoaded_Msg.Builder();
            builder.SetUserid(Oid);
            for (int i = 0; i < oid.Count; i++)
            {
                builder.AddOid(oid[i]);
            }
            for (int i = 0; i < x.Count; i++)
            {
                builder.AddX(x[i]);
            }
            for (int i = 0; i < y.Count; i++)
            {
                builder.AddY(y[i]);
            }
            for (int i = 0; i < z.Count; i++)
            {
                builder.AddZ(z[i]);
            }
            for (int i = 0; i < id.Count; i++)
            {
                builder.AddId(id[i]);
            }
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_MercenaryLoaded, builder.Build().ToByteArray());
        }

        //法器佩带成功
        public static void S2C_WearMagicWeapon_Successful_Msg(long  playerOID, long itemOID, int pos)
        {
            // Sends the player ID, the worn item's oid and the slot pos under the WearMagicWeapon
            // success ID.
            S2S_WearMagicWeapon_Successful_Msg.Builder builder = new S2S_WearMagicWeapon_Successful_Msg.Builder();
            builder.SetUserid(playerOID);
            builder.SetItemOid(itemOID);
            builder.SetPos(pos);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_WearMagicWeapon_Successful, builder.Build().ToByteArray());
        }

        public static void S2C_SendCallFish_Msg(long playerOid,int id)
        {
            // playerOid is written to the Oid field and id to the Id field.
            S2C_SendCallFish_Msg.Builder builder = new S2C_SendCallFish_Msg.Builder();
            builder.SetId(id);
            builder.SetOid(playerOid);
            smain.m_pClientNet.SendLocalMsg((short)MessageIDDefine.XY_ID_S2C_SendCallFish_Msg, builder.Build().ToByteArray());
            
        }
    }
}
