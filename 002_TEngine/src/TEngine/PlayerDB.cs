/*
 * Holds per-entity state: identity (m_nOid), hit points, owner and killer, selected target and
 * first attacker, AI flags, movement and speed multipliers, and status flags. The setters only
 * assign fields and validate nothing. BaseSkill reads m_nOid and GetSelTarget when it releases a
 * skill. Reset restores only part of the state, namely hp to 100, level and head to 1, mob AI,
 * speed multipliers to 1 and attackable, and clears ids and targets. AI flags, owner, killer, NPC
 * data, the skill lock and the status flags keep their values.
 */
using UnityEngine;
using System.Collections;//IList

namespace TEngine
{
public class PlayerDB
{
	public long m_nWeight=100;
    public int m_nSkill1 = 0;
    public int m_nItemID = 0;
    public int mLevel;
    public int mHead;
    /// <summary>
    /// Starts at 1 on a new object, but Reset sets it to 100.
    /// </summary>
    public int m_nMaxHp = 1;
    /// <summary>
    /// The initiative-attack argument is stored in m_ai_attack.
    /// </summary>
    public void SetAI(bool ai_is_move, bool ai_is_initiative_attack, bool ai_is_chase, bool ai_is_follow, bool ai_is_resurrection)
    {
        m_ai_is_move = ai_is_move;
        m_ai_attack = ai_is_initiative_attack;
        m_ai_is_chase = ai_is_chase;
        m_ai_is_follow = ai_is_follow;
        m_ai_is_resurrection = ai_is_resurrection;
    }

    public bool bAutoAttack = false;
    public int m_nAutoUseSkill = 0;
	//使用中的技能
    public int m_nUsingSkill = 0;

	//对象ID
	public int m_nOid = 0;

	public bool m_isCurPursued;
	public long m_nOwner = 0;

	public void Reset()
	{
        m_nSkill1 = 0;
        m_nItemID = 0;
        mLevel = 1;
        mHead = 1;
         m_nFirstAttacker = 0;
     	m_nUsingSkill = 0;
		//对象ID
		m_nOid = 0;

		m_nSelectedTarget = 0;
		
	
		
		m_nHp = 100;
		m_nRealHp = 100;
		m_nMaxHp = 100;		

		mAIType = AI_TYPE.MOB;
		m_fSpeedBuffer0 = 1.0f;
		m_fSpeedBuffer1 = 1.0f;
		bAutoAttack = false;
		m_bCanBeAttack = true;

		mBornPos = Vector3.zero;

	}

	/// <summary>
	/// The result depends only on m_bSkillLock0; the silence, vertigo and chaos flags are not read
	/// here.
	/// </summary>
	public bool CanUseSkill()
	{
        if (m_bSkillLock0)
            return false;
		
		return true;
    }

    public int m_nRealHp;
	public void SetRealHp(int nHp)
	{
		m_nRealHp = nHp;
	}

    public void SetupOwner(long nOwner)
	{
		m_nOwner = nOwner;
	}

    public long m_nKiller = 0;


    public int m_nHp; //怪物生命

   

     public Vector3 mBornPos;
	public void SetBornPos(float x,float y,float z)
	{
		// This works because mBornPos is a field, so its components are changed in place.
		mBornPos.x = x;
		mBornPos.y = y;
		mBornPos.z = z;
	}



     public AI_TYPE mAIType;
    public void SetAIType(AI_TYPE nType)
    {
        mAIType = nType;
    }



     int m_nFirstAttacker = 0;//第一个攻击自己的目标
	//攻击者，这是由服务器发过来的，第一个目标
	public int Attacker
	{
		get{return m_nFirstAttacker;}
	}
	//攻击者，这是由服务器发过来的，第一个目标
	public void SetAttacker(int nAttacker)
	{
		m_nFirstAttacker = nAttacker;

    }

    /// <summary>
    /// 玩家选择目标
    /// </summary>
    int m_nSelectedTarget = 0;
	public void SetSelTarget(int nTarget)
	{
		m_nSelectedTarget = nTarget;
	}

	public int GetSelTarget()
	{
		return m_nSelectedTarget;
	}

	public void SetAutoAttack(bool  _bAutoAttack)
	{
		bAutoAttack = _bAutoAttack;
	}

    public bool m_bCanBeAttack;
    public void SetCanBeAttack(bool bCanBeAttack)
    {
        m_bCanBeAttack = bCanBeAttack;
    }




    public float m_nLeaveAttackRange = 0.0f;
    public int m_nNpcType = 0;
    public bool m_bCanMove = true;
    /// <summary>
    /// The integer range is stored in a float field.
    /// </summary>
    public void SetNpcData(int nLeaveAttackRange, int nNpcType)
    {
        m_nNpcType = nNpcType;
        m_nLeaveAttackRange = nLeaveAttackRange;
    }

    /// <summary>
    /// 移速加成
    /// </summary>
    public float m_fSpeedBuffer0 = 1.0f;
    public float m_fSpeedBuffer1 = 1.0f;

    public bool m_bSkillLock0 = false;

    //强制设置成不能动
    public void SetCanMove(bool bCanMove)
    {
        m_bCanMove = bCanMove;
    }


    public bool m_bMoving = false;


	public void SetMoving(bool  bMving)
	{
		m_bMoving = bMving;
	}

    public bool m_isSilence = false;
    public bool m_isVertigo = false;
    public bool m_isChaos = false;

    public bool m_ai_is_move = false;
    public bool m_ai_attack = false;
    public bool m_ai_is_chase = false;
    public bool m_ai_is_follow = false;
    public bool m_ai_is_resurrection = false;
}
}
