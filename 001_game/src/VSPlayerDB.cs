/*
 * State record for one sprite: identity, owner, position and HP. m_BPos is the fixed position that
 * Relive moves the sprite to.
 */
using UnityEngine;

public class VSPlayerDB
{
    public long m_nOid;
    public long m_nOwner;
    public int m_nItemID;
    public Vector3 m_v;
    public Vector3 m_BPos=new Vector3(16f, 17f, -45.6f); 

    /// <summary>
    /// HP starts at 0, so IsDied reports true until SetHp raises it.
    /// </summary>
    private long m_nHp = 0;
    public long m_nMaxHp;
    public long m_dropExp;
    public long m_masterOid;//主人ID

    public void SetOwner(long nOwner)
    {
        m_nOwner = nOwner;
    }

    public long GetHp()
    {
        return m_nHp;
    }
    public void SetHp(long hp)
    {
        m_nHp = hp;
    }
    
}
