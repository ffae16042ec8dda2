/*
 * Spawns the objects of one map line from the mob placement table. LoadMap forwards to LoadNpc,
 * which builds an oid for each entry and passes it to the sprite manager according to its npc
 * type. GetMaxid continues numbering from the last placement oid seen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DLogic;

namespace DNet
{
    public class VSMapManager
    {
        private static VSMapManager instance;
        /// <summary>
        /// Overwritten with each placement's oid during LoadNpc, so after a load GetMaxid returns
        /// the last enumerated oid plus one.
        /// </summary>
        private int maxid = 0;
        protected VSMapManager()
        {
        }
        public static VSMapManager Instance()
        {
            if (instance == null)
                instance = new VSMapManager();
            return instance;
        }

        public int GetMaxid()
        {
            maxid++;
            return maxid;
        }

        public void LoadMap(int nMapID,int nLineID)
        {
            LoadNpc(nMapID,nLineID);
        }

        public void LoadNpc(int nMapID, int nLineID)
        {
            //给策划用的Map玩家数据表
            Dictionary<int, MapMobData> pMapMobData = MapMobDataManage.Instance.GetMapMobData(nMapID);
            // A map without a placement table loads nothing.
            if (null == pMapMobData) return;

            foreach (KeyValuePair<int, MapMobData> kvp in pMapMobData)
            {
                int nMobOid=kvp.Value.nMobOid;
                maxid = nMobOid;

                int nMobId = kvp.Value.nMobId;
                float x = kvp.Value.fX;
                float y = kvp.Value.fY;
                float z = kvp.Value.fZ;              
                TMOB_DATA pItemData = MOBDB.Instance.GetMobData(nMobId);
                Int64 Oid = nMapID * 100000 + nMobOid + nLineID * 10000;
                switch (pItemData.mNpcType)
                {
                    case (int)EmMapNpcType.NPC_SmallFish:
                    case (int)EmMapNpcType.NPC_Fish1V2:
                        smain.SpriteManager.CLoadSprite(Oid, nMobId, x, y, z, 0, true, pItemData.mWeight);
                        break;
                    case (int)EmMapNpcType.NPC_Transport:
                        smain.SpriteManager.CLoadTransport(Oid, nMobId, x, y, z, 0);
                        break;
                    case (int)EmMapNpcType.NPC_Collect:
                        smain.SpriteManager.LoadCollectItem(Oid, nMobId, x, y, z, 0);
                        break;
                    // Other npc types are skipped.
                    default:
                        break;
                }
            }
        }
    }
}
