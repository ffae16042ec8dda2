/*
 * AIStatus is the base for one AI state: it holds the owning container, the object's PlayerDB and
 * oid, a name, and empty virtual hooks that subclasses override. AIContainer owns one instance of
 * each of the four states and tracks which one is current. It forwards movement, attack and
 * per-frame update events to the current state. Setup must run before Update, because Update calls
 * the current state without checking for null and Setup is what first sets it to the idle state.
 */
using UnityEngine;

public class AIStatus
{
    public int m_nOid;
    public TEngine.PlayerDB m_db;
    public virtual void Update(float dt)
    {

    }
    public void DoLua(string func, params object[] args)
    {
    }
    /// <summary>
    /// The oid is read from db, so db must not be null. The container reference set here is what
    /// subclasses reach through m_pContainer.
    /// </summary>
    public void SetupName(TEngine.PlayerDB db,AIContainer pContainer, string name)
    {
        m_db = db;
        m_nOid = db.m_nOid;
        m_pContainer = pContainer;
        m_name = name;
    }
    /// <summary>
    /// bStatus compares against this name. Setup gives each state the same name that GetAIStatus
    /// maps back to it, so a name and its lookup always agree.
    /// </summary>
    public string m_name = "AIStatus";

    public int m_count = 0;

    public virtual void OnMoveTo(float x, float y, float z, float fTimeOut) { }
    public virtual void OnAttacked(int nAttacker) { }

    public virtual void OnEnter() { }
    public virtual void OnLeave() { }

    protected AIContainer m_pContainer = null;
}

public class AIContainer
{
    public int m_target = 4;
    public int m_nOid;
    Vector3 m_vPos = new Vector3(0.0f, 0.0f, 0.0f);
    public IdleStatus m_idle = new IdleStatus();
    public AttackStatus m_attack = new AttackStatus();
    public CDieStatus m_die = new CDieStatus();
    public DisappearStatus disappear = new DisappearStatus();
    public AIStatus m_pCurStatus = null;
    int m_nCurStatus = 0;
    string m_szLua = "";
    public string Lua
    {
        get { return m_szLua; }
    }

    public TEngine.PlayerDB m_db;

    public void Setup(int nOid, TEngine.PlayerDB db,string lua)
    {
        m_nOid = nOid;
        m_szLua = lua;

        m_pCurStatus = m_idle;
        m_db = db;

        m_idle.SetupName(m_db, this, "move");
        m_attack.SetupName(m_db, this, "attack");
        m_die.SetupName(m_db, this, "death");
        disappear.SetupName(m_db, this, "disappear");
    }

    public void OnMoveTo(float x, float y, float z, float fTimeOut)
    {
        if (m_pCurStatus != null)
            m_pCurStatus.OnMoveTo(x, y, z, fTimeOut);
    }

    /// <summary>
    /// Matches by the state's name string rather than by reference. It returns false before Setup
    /// has run, while no state is current.
    /// </summary>
    public bool bStatus(string szStatus)
    {
        if (m_pCurStatus == null)
            return false;
        if (m_pCurStatus.m_name == szStatus)
            return true;
        return false;
    }

    public bool bAttacking ()
    {
        if (m_pCurStatus == m_attack)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// An unknown name returns null from the lookup and is ignored. Requesting the current state
    /// does nothing, so its OnLeave and OnEnter are not re-run. The old state's OnLeave runs before
    /// the new state's OnEnter, and the current state is swapped only afterwards, so during OnEnter
    /// m_pCurStatus still points at the old state.
    /// </summary>
    public void ChangeStatus(string targetStatus)
    {
        AIStatus pTargetStatus = GetAIStatus(targetStatus);
        if (pTargetStatus != null)
        {
            if (pTargetStatus == m_pCurStatus)	//状态未发生变化
                return;

            //执行AI状态的离开操作
            if (m_pCurStatus != null)
            { 
                 m_pCurStatus.OnLeave();
            }
            //执行AI状态的开始操作
            pTargetStatus.OnEnter();

            m_pCurStatus = pTargetStatus;
 
        }
    }

    /// <summary>
    /// The "move" key returns the idle state. These four keys are the only names ChangeStatus
    /// accepts.
    /// </summary>
    public AIStatus GetAIStatus(string AIStatus)
    {
        switch (AIStatus)
        {
            case "move":
                return m_idle;
            case "attack":
                return m_attack;
            case "death":
                return m_die;
            case "disappear":
                return disappear;
        }
        return null;
    }
    public void OnAttacked(int nAttacker)
    {
        if (m_pCurStatus != null)
            m_pCurStatus.OnAttacked(nAttacker);
    }

    //开始执行
    public void OnStart()
    {
    }
    public void Update()
    {
        m_pCurStatus.Update(Time.deltaTime);
    }
    public void OnSkillEnd (int nSkillID)
    {

    }
}
