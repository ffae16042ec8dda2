/*
 * Pairs an integer id with a cooldown value; it has no logic of its own.
 */
using UnityEngine;

public class CSkillCD
{
    public int m_nID;
    public float m_fCD;
}
