using System;
using System.Collections.Generic;
using UnityEngine;
using TEngine;
using DLogic;

namespace DNet
{
    /// <summary>
    /// 玩家发出来的消息处理
    /// </summary>
    public class CVSPlayerNetHandle : AHandleBase
    {
        /// <summary>
        /// This container is separate from the one VSLogin fills at login.
        /// </summary>
        CAccountContainer m_pAccountContainer = new CAccountContainer();

        public void RegistFunctions()
        {
            smain.NetManager.RegisterMsg(this, Net_Message.MOVE_TO);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_Sprite_UseSkill);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_Sprite_UseComboSkill);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_Sprite_UseSummonSkill);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_Sprite_UseAreaSkill);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_Item_Put_Storehouse);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_PutItemToWorld);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_Item_Get_Storehouse);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_Item_Move);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_Item_Split);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_Item_Sell);
            smain.NetManager.RegisterMsg(this, Net_Message.CS_Item_Destroy);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_ApplyBagInfo);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_CurrencyExchange);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_NetTopUp);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_UseItem);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_LoadMercenary);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_UnloadMercenary);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_SendCallFish);

            smain.NetManager.RegisterMsg(this, Net_Message.C2S_PlayerRevive);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_UseItem_Plant);
            smain.NetManager.RegisterMsg(this, Net_Message.C2S_UseItem_Fish);
        }
        public override void CallBack(UInt16 msgid, byte[] msg)
        {
            switch (msgid)
            {
                case Net_Message.MOVE_TO:
                    OnMoveTo(msg);
                    break;
                case Net_Message.C2S_Sprite_UseSkill:
                    OnUseSkill(msg);
                    break;
                case Net_Message.C2S_Sprite_UseComboSkill:
                    OnUseComboSkill(msg);
                    break;
                case Net_Message.C2S_Sprite_UseSummonSkill:
                    OnUseSummonSkill(msg);
                    break;
                case Net_Message.C2S_Sprite_UseAreaSkill:
                    OnUseAreaSkill(msg);
                    break;
                case Net_Message.CS_Item_Put_Storehouse:
                    PutItemToStorage(msg);
                    break;
                case Net_Message.C2S_PutItemToWorld:
                    PutItemToWorld(msg);
                    break;
                case Net_Message.C2S_CurrencyExchange://货币兑换
                    CurrencyExchange(msg);
                    break;
                case Net_Message.C2S_NetTopUp://充值
                    NetTopUp_Msg(msg);
                    break;
                case Net_Message.C2S_UseItem:
                    C2S_UseItem(msg);
                    break;
                case Net_Message.C2S_LoadMercenary:
                    LoadMercenary_Msg(msg);
                    break;

                case Net_Message.C2S_SendCallFish:
                    CreateFish(msg);
                    break;
                
                case Net_Message.C2S_PlayerRevive:
                    OnPlayerRevive(msg);//直接复活
                    break;                
            }
        }

        /// <summary>
        /// 移动事件
        /// </summary>
        public void OnMoveTo(byte[] msg)
        {
            // Only the stored position changes; nothing is broadcast. Unknown oids are ignored.
            game.game.msginfo.C2S_MoveToMsg pMsg = game.game.msginfo.C2S_MoveToMsg.ParseFrom(msg);

            float x = pMsg.X;
            float y = pMsg.Y;
            float z = pMsg.Z;
            Int64 Oid = pMsg.Oid;
            VSSprite pSprite = smain.SpriteManager.GetSprite(Oid);
            if (pSprite != null)
            {
                pSprite.m_db.m_v = new Vector3(x, y, z);
            }
        }

        public void OnPlayerRevive(byte[] msg)
        {
            game.game.msginfo.C2S_PlayerRevive_Msg pMsg = game.game.msginfo.C2S_PlayerRevive_Msg.ParseFrom(msg);
            Int64 nUserid = pMsg.Userid;
            VSPlayer pSprite = smain.SpriteManager.GetPlayer(nUserid);
            if (null == pSprite)
            {
                Debug.LogError("cannot get sprite relvie failed! oid= " + nUserid);
                return;
            }
            // The weight is reset to its initial value after reviving, and the client is sent zero
            // exp with that weight.
            pSprite.Relive(pMsg.Value);

            //重生之后重置重量
            pSprite.m_fishData.SetWeight(pSprite.m_fishData._initialWeight);
            LToCNetSend.S2C_DropExp_Msg(0, pSprite.m_fishData.GetWeight());
        }
        /// <summary>
        /// 使用技能
        /// </summary>
        public void OnUseSkill(byte[] msg)
        {
            game.game.msginfo.C2S_UseSkill_Msg packet = game.game.msginfo.C2S_UseSkill_Msg.ParseFrom(msg);
            Int64 userid = packet.Userid;
            Int64 targetid = packet.Targetid;
            int skillid = packet.Skillid;
            VSPlayer pSprite = smain.SpriteManager.GetPlayer(userid);
            if (pSprite == null) return;

            Skill_Data pSkillData = SkillDB.Instance.GetSkillData(skillid);//获取技能数据
            if (null == pSkillData) return;

            VSPlayer pTargetSprite = smain.SpriteManager.GetPlayer(targetid);
            if (null == pTargetSprite) return;
            //无法使用技能 进行保护
            if (pSprite.m_fishData.GetWeight() == 0 || pSprite.m_db.GetHp()== 0) return;           
            TMOB_DATA pPlayerItemData = MOBDB.Instance.GetMobData(pSprite.m_db.m_nItemID);
            TMOB_DATA pTargetItemData = MOBDB.Instance.GetMobData(pTargetSprite.m_db.m_nItemID);

            if (pPlayerItemData == null || pTargetItemData == null) return;
            // 2017 11 07 策划添加新需求 --大鱼伤害小鱼会失败，小鱼攻击大鱼必须有重量的要求
            if (pSprite.m_fishData.GetWeight() < pTargetSprite.m_fishData.GetWeight()) return;

            // A 1V2 attacker hitting a 1V1 target subtracts fHurt, truncated to int, from the
            // target's weight. Only a result of zero or less is applied. Example: weight 30, fHurt
            // 50 gives -20, so weight and hp are both set to 0.
            if (pPlayerItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V2 && pTargetItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V1)
            {
                int nweight = pTargetSprite.m_fishData.GetWeight();
                nweight -= (int)pSkillData.fHurt;
                if (nweight <= 0)
                {
                    pTargetSprite.m_fishData.SetWeight(0);
                    pTargetSprite.m_db.SetHp(0);

                    LToCNetSend.S2C_DropExp_Msg((int)pTargetSprite.m_db.m_dropExp,pTargetSprite.m_fishData.GetWeight());
                }
            }
            // A 1V1 attacker hitting a 1V2 target gains the target's exp as weight.
            if (pPlayerItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V1 && pTargetItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V2)
            {
                pSprite.m_fishData.AddWeight(pTargetSprite.m_fishData.GetExp());
                LToCNetSend.S2C_DropExp_Msg((int)pTargetSprite.m_db.m_dropExp, pSprite.m_fishData.GetWeight());
            }

            // The broadcast goes out whenever the checks above pass, even if neither type pairing
            // matched.
            LToCNetSend.BroadcastSkill(userid, targetid, skillid, (int)pSkillData.fHurt, 0, 0);//广播
        }
        /// <summary>
        /// 使用连击技能
        /// </summary>
        public void OnUseComboSkill(byte[] msg) {
            game.game.msginfo.C2S_UseComboSkill_Msg packet = game.game.msginfo.C2S_UseComboSkill_Msg.ParseFrom(msg);
            Int64 userid = packet.Userid;//Uniqueid
            Int64 targetid = packet.Targetid;
            int skillid = packet.Skillid;
            VSPlayer pSprite = smain.SpriteManager.GetPlayer(userid);
            if (pSprite == null)
            {
                Debug.LogError("OnUseSkill failed! cannot get player");
                return;
            }
            Skill_Data pSkillData = SkillDB.Instance.GetSkillData(skillid);//获取技能数据
            if (null == pSkillData) return;
            VSPlayer pTargetSprite = smain.SpriteManager.GetPlayer(targetid);
            if (pTargetSprite == null)
            {
                Debug.LogError("OnUseSkill failed! cannot get target");
                return;
            }

            // Dead targets are rejected before any damage is dealt.
            if (pTargetSprite.IsDied()) {
                Debug.LogError("OnUseComboSkill failed! target is died!--" +targetid);
                return;
            }

            // Deals fHurt twice and records three ints per hit: type 0, damage, hp after. Example:
            // hp 100, fHurt 30 gives [0,30,70, 0,30,40].
            int nCount = 2;
            List<int> Lsitem = new List<int>();
            while (nCount > 0)
            {
                nCount--;
                int dealHurt = (int)pSkillData.fHurt;
                Int64 OldHp = pTargetSprite.m_db.GetHp();
                pTargetSprite.m_db.SetHp(OldHp - dealHurt);
                Int32 addtype = 0;
                Lsitem.Add(addtype);
                Lsitem.Add(dealHurt);
                Lsitem.Add((int)pTargetSprite.m_db.GetHp());
                // Credit is given only on the hit that takes hp from positive to zero or below, so
                // a second hit on a dead target awards nothing.
                if (pTargetSprite.m_db.GetHp() <= 0 && OldHp > 0)
                {
                    TMOB_DATA pPlayerItemData = MOBDB.Instance.GetMobData(pSprite.m_db.m_nItemID);
                    TMOB_DATA pTargetItemData = MOBDB.Instance.GetMobData(pTargetSprite.m_db.m_nItemID);

                    if (pTargetItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V2)
                    {                    
                        //玩家信息
                        if (pPlayerItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V1)
                        {
                            pSprite.AddExp((int)pTargetSprite.m_db.m_dropExp);
                            pSprite.SendDrop(userid);
                        }

                        // A 1V3 attacker's exp goes to its master (m_masterOid), and the drop is
                        // sent to the master.
                        if (pPlayerItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V3)
                        {
                            VSPlayer Player = smain.SpriteManager.GetPlayer(pSprite.m_db.m_masterOid);
                            if (null == Player)
                            {
                                    Debug.LogError("没有找到当前佣兵的主人 当前佣兵OID:"+ userid+ "当前佣兵的主人OID:" + pSprite.m_db.m_masterOid);
                            }
                            else
                            {
                                Player.AddExp((int)pTargetSprite.m_db.m_dropExp);
                                //经验掉落
                                Player.SendDrop(pSprite.m_db.m_masterOid);
                            }
                        }
                    }
                }
            }
            // A killed target is restored to max hp before the broadcast, so the broadcast hp is
            // max hp. Only the per-hit entries show the kill.
            if (pTargetSprite.m_db.GetHp() <= 0)
            {
                pTargetSprite.m_db.SetHp(pTargetSprite.m_db.m_nMaxHp);
            }

            LToCNetSend.BroadcastComboSkill(userid,targetid,skillid, (int)pTargetSprite.m_db.GetHp(), Lsitem);
        }

        /// <summary>
        /// 使用召唤技能
        /// </summary>
        public void OnUseSummonSkill(byte[] msg)
        {
            game.game.msginfo.C2S_PlayerSummonSkill_Msg packet = game.game.msginfo.C2S_PlayerSummonSkill_Msg.ParseFrom(msg);

            Int64 userid = packet.Userid;
            Int64 targetid = packet.Targetid;
            int skillid = packet.Skillid;
            VSSprite pSprite = smain.SpriteManager.GetSprite(userid);
            if (pSprite == null)
            {
                Debug.LogError("OnUseSkill failed! cannot get player");
                return;
            }

            List<int> Lsitem = new List<int>();

            //为猎人召唤一个陷阱
            int nId = smain.SpriteManager.SummonSkillTrap(userid, 60);
            Lsitem.Add(nId);

            LToCNetSend.BroadCast_CallSkill(userid, skillid, Lsitem);
        }

        /// <summary>
        /// 释放范围技能
        /// </summary>
        /// <param name="msg"></param>
        public void OnUseAreaSkill(byte[] msg)
        {
            game.game.msginfo.C2S_UseAreaSkill_Msg packet = game.game.msginfo.C2S_UseAreaSkill_Msg.ParseFrom(msg);

            Int64 userid = packet.Userid;
            Int64 targetid = packet.Targetid;
            int skillid = packet.Skillid;
            System.Collections.Generic.IList<long> TargetList = packet.TargetList;
            VSPlayer pPlayer = smain.SpriteManager.GetPlayer(userid);
            if (pPlayer == null)
            {
                Debug.LogError("OnUseSkill failed! cannot get player");
                return;
            }

            Skill_Data pSkillData = SkillDB.Instance.GetSkillData(skillid);//获取技能数据
            if (null == pSkillData) return;

            // Four entries per damaged target: oid, damage actually dealt, hp left, buff type (0
            // for none). Example: hp 20, fHurt 50 gives hp -30, so damage becomes 50 + (-30) = 20
            // and hp is clamped to 0.
            List<Int64> Lsitem = new List<Int64>();
            for (int i = 0; i < TargetList.Count; i++)
            {
                VSPlayer pTarget = smain.SpriteManager.GetPlayer(TargetList[i]);
                // An unknown target is logged and skipped; the other targets are still processed.
                if (null == pTarget)
                {
                    Debug.LogError("使用范围技能时输入了非法的目标->" + TargetList[i]);
                    continue;
                }
                //对收到技能伤害的角色的处理
                if (pTarget.m_db.GetHp() > 0)
                {
                    Int64 dealHurt = (Int64)pSkillData.fHurt;
                    Int64 OldHp = pTarget.m_db.GetHp();
                    pTarget.m_db.SetHp(OldHp - dealHurt);
                    if (pTarget.m_db.GetHp() < 0)
                    {
                        dealHurt += pTarget.m_db.GetHp();
                        pTarget.m_db.SetHp(0);
                    }
                   
                    Lsitem.Add(pTarget.m_db.m_nOid);//受伤角色的spriteOid
                    Lsitem.Add(dealHurt);//该角色受到的实际伤害
                    Lsitem.Add(pTarget.m_db.GetHp());//该角色剩余的血量
                    Lsitem.Add(0);//该角色的增益效果类型 如果没有是添加0 有增益则添加相对应的增益类型

                }
                // Credit is given whenever hp is zero or below after the hit, including for
                // targets that were already at zero before it.
                if (pTarget.m_db.GetHp() <= 0)
                {
                    TMOB_DATA pPlayerItemData = MOBDB.Instance.GetMobData(pPlayer.m_db.m_nItemID);
                    TMOB_DATA pTargetItemData = MOBDB.Instance.GetMobData(pTarget.m_db.m_nItemID);

                    if (pTargetItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V2)
                    {
                        //玩家信息
                        if (pPlayerItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V1)
                        {
                            pPlayer.AddExp((int)pTarget.m_db.m_dropExp);
                            pPlayer.SendDrop(userid);
                            pTarget.m_db.SetHp(0);
                        }

                        if (pPlayerItemData.mNpcType == (int)EmMapNpcType.NPC_Fish1V3)
                        {
                            VSPlayer Player = smain.SpriteManager.GetPlayer(pPlayer.m_db.m_masterOid);
                            if (null == Player)
                            {
                                Debug.LogError("没有找到当前佣兵的主人 当前佣兵OID:" + userid + "当前佣兵的主人OID:" + pPlayer.m_db.m_masterOid);
                            }
                            else
                            {
                                Player.AddExp((int)pTarget.m_db.m_dropExp);
                                Player.SendDrop(pPlayer.m_db.m_masterOid);
                                pTarget.m_db.SetHp(0);
                            }
                        }
                    }
                }
                // A dead target is restored to max hp after the credit is given, so the list
                // reports hp 0 while the sprite ends at max hp.
                if (pTarget.m_db.GetHp() <= 0)
                {
                    pTarget.m_db.SetHp(pTarget.m_db.m_nMaxHp);
                }
            }

            LToCNetSend.BroadcastAreaSkill(userid, targetid, skillid, Lsitem);
           
        }

        #region 进入游戏后使用物品
        /// <summary>
        /// 使用物品
        /// </summary>
        /// <param name="msg"></param>
        public void C2S_UseItem(byte[] msg)
        {   
            game.game.msginfo.C2S_UseItem_Msg oMsg = game.game.msginfo.C2S_UseItem_Msg.ParseFrom(msg);
            Int64 nUserid = oMsg.Userid;
            Int64 nItemOid = oMsg.ItemOid;
            Int64 nTargetid = oMsg.Targetid; 

            VSPlayerData pPlayerData = smain.DBWorker.GetPlayerData(nUserid);
            if (null == pPlayerData) {
                CUtils.LogError("没有找到玩家 OID :" + nUserid);
                return;
            }
        }

        #endregion

        /// <summary>
        /// 将物品放入仓库
        /// </summary>
        public void PutItemToStorage(byte[] msg) {

            game.game.msginfo.C2S_Item_Put_Storehouse_Msg oMsg = game.game.msginfo.C2S_Item_Put_Storehouse_Msg.ParseFrom(msg);
            Int64 Itemid = oMsg.Itemid;
            int Housepos = oMsg.Housepos;

            VSPlayerData pPlayerData = smain.DBWorker.GetPlayerData(m_pAccountContainer.m_nLoginRole);
        }
        /// <summary>
        /// 将物品丢弃在世界
        /// </summary>
        public void PutItemToWorld(byte[] msg) {
            game.game.msginfo.C2S_PutItemToWorldMsg oMsg = game.game.msginfo.C2S_PutItemToWorldMsg.ParseFrom(msg);
            Int64 Userid = oMsg.Userid;
            Int64 Itemid = oMsg.Itemid;
            int Housepos = oMsg.Housepos;
            int Count = oMsg.Count;
            VSPlayerData pPlayerData = smain.DBWorker.GetPlayerData(Userid);
        }


        /// <summary>
        /// 请求货币兑换
        /// </summary>
        /// <param name="msg"></param>
        private void CurrencyExchange(byte[] msg)
        {
            game.game.msginfo.C2S_CurrencyExchange_Msg oMsg = game.game.msginfo.C2S_CurrencyExchange_Msg.ParseFrom(msg);
            Int64 nUserid = oMsg.Userid;
            int ItemId = oMsg.Itemid;
            VSPlayer pPlayer = smain.SpriteManager.GetPlayer(nUserid);
            if (null == pPlayer) return;
            pPlayer.m_cyrrency.CurrencyExchange(ItemId);
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="msg"></param>
        private void NetTopUp_Msg(byte[] msg)
        {
            game.game.msginfo.C2S_NetTopUp_Msg oMsg = game.game.msginfo.C2S_NetTopUp_Msg.ParseFrom(msg);
            Int64 nUserid = oMsg.Userid;
            int nCurrencyType = oMsg.CurrencyType;
            Int64 Num = oMsg.Num;
            VSPlayer pPlayer = smain.SpriteManager.GetPlayer(nUserid);
            if (null == pPlayer) return;
            pPlayer.m_cyrrency.NetTopUp_Msg(nCurrencyType,Num);
        }

        /// <summary>
        /// 行商雇一个佣兵
        /// </summary>
        private void LoadMercenary_Msg(byte[] msg)
        {
            game.game.msginfo.C2S_LoadMercenary_Msg oMsg = game.game.msginfo.C2S_LoadMercenary_Msg.ParseFrom(msg);
            Int64 nUserid = oMsg.Userid;

            System.Collections.Generic.IList<int> idlist = oMsg.IdList;
            System.Collections.Generic.IList<float>   Xlist = oMsg.XList;
            System.Collections.Generic.IList<float>   Ylist = oMsg.YList;
            System.Collections.Generic.IList<float>   Zlist = oMsg.ZList;

            //坐标不全或没有该怪物时不召唤
            for (int i = 0; i < idlist.Count; i++)
            {
                if (i >= Xlist.Count || i >= Ylist.Count || i >= Zlist.Count || null == MOBDB.Instance.GetMobData(idlist[i])) return;
            }

            List<Int64> oidlist = new List<Int64>();
            //召唤佣兵
            for (int i = 0; i < idlist.Count; i++)
            {
                TMOB_DATA pItemData = MOBDB.Instance.GetMobData(idlist[i]);
                Int64 Oid = GetNewOid(pItemData);
                // Each mercenary is loaded with its mob weight and nUserid as its owner.
                smain.SpriteManager.CLoadMercenary(Oid, idlist[i], Xlist[i], Ylist[i], Zlist[i], 0,true, pItemData.mWeight, nUserid);
                oidlist.Add(Oid);
            }
            // The reply pairs each new oid with the id and coordinates at the same index.
            LToCNetSend.S2C_MercenaryLoaded_Msg(nUserid, oidlist, Xlist, Ylist, Zlist, idlist);
        }

        /// <summary>
        /// 获取一个唯一id
        /// </summary>
        private Int64 GetNewOid(TMOB_DATA pItemData)
        {
            Int64 nId = 0;
            for (int i = 0; i < 1000; i++)
            {
                // Example: map 15, mob id 3, i 0 gives 1,500,000 + 300 + 10,000 = 1,510,300. Each
                // further try adds 1.
                nId = VSData.Instance().m_nMapID * 100000 + pItemData.m_nID * 100 + 10000 + i;
                // Only player sprites are looked up when checking whether an id is taken.
                VSPlayer pPlayer = smain.SpriteManager.GetPlayer(nId);
                if (null != pPlayer)//找到了这条记录
                {
                    continue;
                }
                else
                {
                    return nId;
                }
            }
            // Returns 0 when all 1000 candidates are taken.
            return 0;
        }
        /// <summary>
        /// 召唤一条鱼
        /// </summary>
        private void CreateFish(byte[] msg)
        {

            game.game.msginfo.C2S_SendCallFish_Msg oMsg = game.game.msginfo.C2S_SendCallFish_Msg.ParseFrom(msg);
            int nId = oMsg.Id;
            TMOB_DATA pItemData = MOBDB.Instance.GetMobData(nId); 
            if (null == pItemData) return;
            Int64 Oid = smain.Data.m_nMapID * 100000 + smain.MapManager.GetMaxid() + smain.Data.m_nLineID * 10000;
            // The fish spawns at the origin with its mob weight.
            smain.SpriteManager.CLoadSprite(Oid, nId, 0, 0, 0, 0, true, pItemData.mWeight);         
            LToCNetSend.S2C_SendCallFish_Msg(Oid, nId);         
        }
    }
}
