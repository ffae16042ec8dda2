/*
 * Keeps one shared map from oid to VSPlayer that holds loaded players, other on-screen characters,
 * mercenaries and summoned skill traps. Each loader checks the NPC id against the mob table, gets
 * or creates the entry through AddPlayer, and runs Setup and UpLvSetHp on it. Summons take the
 * first free oid from 1000 to 1999 and are placed at their user's position.
 */
using UnityEngine;
using System.Collections.Generic;

public class VSSpriteManager
{
    /// 加载NPC
    public Dictionary<long, VSPlayer> m_mapPlayer = new Dictionary<long, VSPlayer>();
    /// 召唤物体唯一OID  暂定一个玩家能召唤1000个
    public int m_nSummonOid = 1000;
    protected VSSpriteManager() 
    { 
    }	
    private static VSSpriteManager instance;

    #region public method
    public static VSSpriteManager Instance()
    {
        // Created on first use, so every caller shares the same map.
        if (instance == null)
            instance = new VSSpriteManager();
        return instance;
    }
    public VSSprite GetSprite(long nOid)
    {
        if(m_mapPlayer.ContainsKey(nOid))
        {
            return m_mapPlayer[nOid];
        }
        return null;
    }
    public VSPlayer AddPlayer(long nOid)
    {
        // Returns the existing object when the oid is already present, so loading the same oid
        // again reruns Setup on that object instead of adding a second one.
        VSPlayer player = GetPlayer(nOid);
        if(player!=null)
        {
            return player;
        }
        player = new VSPlayer();
        m_mapPlayer.Add(nOid,player);
        return player;
    }
    public VSPlayer GetPlayer(long nOid)
    {
        if(m_mapPlayer.ContainsKey(nOid))
            return m_mapPlayer[nOid];
        return null;
    }
    
    /// <summary>
    /// 加载一个角色
    /// </summary>
    /// <param name="nOid"></param>
    /// <param name="npcID"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <param name="r"></param>
    /// <returns></returns>
    public VSPlayer CLoadPlayer(long nOid,int npcID, float x, float y,float z,float r,int lv)
    {
        // NPC ids below 100 are replaced with a fixed default id before the mob lookup.
        if (npcID < 100)
        {
            npcID = 20029;
        }
        TMOB_DATA mob = MOBDB.Instance.GetMobData(npcID);
        if (mob == null)
        {
            UnityEngine.Debug.LogError("CreateBasePlayer cannot get npcID:" + npcID + "  oid:" + nOid);
            return null;
        }
        VSPlayer player = AddPlayer(nOid);

        if (player == null)
        {
            return null;
        }

        // isPlayer is true here, so the shared currency object and the player data are attached.
        player.Setup(nOid,npcID,x,y,z,r,true,true);

        player.UpLvSetHp(lv);
        return player;
    }
    /// <summary>
    /// 同屏角色
    /// </summary>
    /// <param name="nOid"></param>
    /// <param name="npcID"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <param name="r"></param>
    /// <param name="bAutoStart"></param>
    public void CLoadSprite(long nOid,int npcID, float x, float y,float z,float r,bool bAutoStart,int lv)
    {
        TMOB_DATA mob = MOBDB.Instance.GetMobData(npcID);
        if (mob == null)
        {
            UnityEngine.Debug.LogError("CreateBasePlayer cannot get npcID:" + npcID+"  oid:"+nOid);
            return;
        }

        VSPlayer player = AddPlayer(nOid);

        if (player == null)
        {
            return;
        }

        
        // isPlayer false skips the currency and player data, so only the sprite fields and the
        // fish data are set.
        player.Setup(nOid,npcID,x,y,z,r,bAutoStart, false);

        player.UpLvSetHp(lv);
    }

    public void CLoadMercenary(long nOid, int npcID, float x, float y, float z, float r, bool bAutoStart, int lv,long masterOid)
    {
        TMOB_DATA mob = MOBDB.Instance.GetMobData(npcID);
        if (mob == null)
        {
            UnityEngine.Debug.LogError("CreateBasePlayer cannot get npcID:" + npcID + "  oid:" + nOid);
            return;
        }

        VSPlayer player = AddPlayer(nOid);

        if (player == null)
        {
            return;
        }


        player.Setup(nOid, npcID, x, y, z, r, bAutoStart, false);

        player.UpLvSetHp(lv);

        player.m_db.m_masterOid = masterOid;

        UnityEngine.Debug.LogError("佣兵的主人是" + player.m_db.m_masterOid);
    }
	
	public void CLoadTransport(long nOid,int nItemID,float x,float y,float z,int nParam)
	{
	}
	
	public void LoadCollectItem(long nOid,int nItemID,float x,float y,float z,int nParam)
	{
	}

    #endregion
    int GetUnusedSummonOid()
    {
        // Any oid from 1000 to 1999 already in the map counts as used, whether it is a player or a
        // summon. A result of -1 means all 1000 slots are taken.
        for (int i = 1000; i < 2000; i++)
        {
            VSSprite sprite = GetSprite(i);
            if (sprite == null)
            {
                return i;
            }
        }
        return -1;
    }
    /// <summary>
    /// 召唤一个技能陷阱.
    /// </summary>
    /// <param name="nUser"></param>
    /// <param name="nSummonItem"></param>
    public int SummonSkillTrap(long nUser,int nSummonItem)
    {
        VSSprite user = DNet.smain.SpriteManager.GetSprite(nUser);
        if (user == null)
        {
            Debug.LogError("创建技能召唤物错误。没有找到技能使用者 ." + nUser);
            return -1;
        }
        // A -1 from the scan goes back to the caller as the failure value, the same as for a
        // missing user.
        int uid = GetUnusedSummonOid();
        if (uid == -1)
        {
            Debug.LogError("create summon failed! pool is full.");
            return uid;
        }

        VSSprite sprite = new VSPlayer();
        // The summon starts at the user's current position with rotation 0 and isPlayer false. Its
        // npc id is nSummonItem, which must exist in MOBDB because FishData reads it without a
        // check.
        sprite.Setup(uid, nSummonItem, user.m_db.m_v.x, user.m_db.m_v.y, user.m_db.m_v.z, 0, true, false);
        sprite.m_db.SetOwner(nUser);

        // uid was free in the map, so Add does not meet a duplicate key.
        m_mapPlayer.Add(uid, (VSPlayer)sprite);
        return uid;
    }
}
