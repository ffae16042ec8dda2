/*
 * Base class that keeps all its state in a VSPlayerDB record created with the object, so Setup and
 * the other methods can write to it at once.
 */
using UnityEngine;
using DLogic;

/// <summary>
/// 角色信息类
/// </summary>
public class VSSprite
{
    public virtual void Setup(long nOid, int npcID, float x, float y, float z, float r, bool bAutoStart, bool isPlayer)
    {
        m_db.m_nOid = nOid;
        m_db.m_nItemID = npcID;

        SetPos(x, y, z);
    }

    public void SetPos(float x, float y, float z)
    {
        m_db.m_v = new Vector3(x, y, z);
    }

    /// <summary>
    /// Sets HP, max HP and drop exp to 1, whatever lv is passed.
    /// </summary>
    public void UpLvSetHp(int lv)
    {
        m_db.SetHp(1);
        m_db.m_nMaxHp = 1;
        m_db.m_dropExp = 1;
    }

    public void Relive(int nType)
    {
        m_db.SetHp(1);
        m_db.m_v = new Vector3(m_db.m_BPos.x,m_db.m_BPos.y,m_db.m_BPos.z);
        // HP is sent to all clients as an int, along with the respawn position.
        DNet.LToCNetSend.BroadcastRelive(m_db.m_nOid,(int)m_db.GetHp(),
                                         m_db.m_BPos.x,m_db.m_BPos.y,m_db.m_BPos.z);
    }

    public bool IsDied()
    {
        if (m_db.GetHp() <= 0) 
            return true;
        return false;
    }

    public void OnDie(VSSprite pAttacker)
    {
       
    }

    public VSPlayerDB m_db = new VSPlayerDB();	
}
