// Stand-in for the absent game client: the IApi it hands to TEngine. It keeps, per oid, what the
// client part made (PlayerDB, AIContainer, SkillContainer, position) and answers from that; status
// changes go to the AIContainer; what would draw prints one line naming the call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DNet;
using TEngine;
using UnityEngine;

public class ClientApi : IApi
{
    readonly TextWriter m_output;
    public Dictionary<long, PlayerDB> m_mapDB = new Dictionary<long, PlayerDB>();
    public Dictionary<long, AIContainer> m_mapAI = new Dictionary<long, AIContainer>();
    public Dictionary<long, SkillContainer> m_mapSkill = new Dictionary<long, SkillContainer>();
    public Dictionary<long, Vector3> m_mapPos = new Dictionary<long, Vector3>();
    public int m_nHeroOid = 0;

    public ClientApi(TextWriter output)
    {
        m_output = output;
        AIDB.Instance.LoadData();
    }

    void Print(string call, params object[] args)
    {
        m_output.WriteLine(call + " " + string.Join(" ", args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture))));
    }

    /// <summary>
    /// A PlayerDB at the position of the sprite the server loaded under this oid.
    /// </summary>
    PlayerDB MakeDB(long nOid)
    {
        VSSprite pSprite = smain.SpriteManager.GetSprite(nOid) ?? throw new KeyNotFoundException("no sprite " + nOid);
        PlayerDB db = new PlayerDB();
        db.Reset();
        db.m_nOid = (int)nOid;
        db.m_nItemID = pSprite.m_db.m_nItemID;
        db.m_nSkill1 = MOBDB.Instance.GetMobData(db.m_nItemID).m_nSkill1;
        db.SetBornPos(pSprite.m_db.m_v.x, pSprite.m_db.m_v.y, pSprite.m_db.m_v.z);
        m_mapDB[nOid] = db;
        m_mapPos[nOid] = pSprite.m_db.m_v;
        return db;
    }

    /// <summary>
    /// The client part's commands: ai, hero, target, cast, attack, status, tick, tab.
    /// </summary>
    public bool Command(string[] a)
    {
        switch (a[0])
        {
            case "ai":
            {
                Dictionary<string, int> types = new Dictionary<string, int> { { "melee", NPCType.MOB_TYPE_MELEE }, { "range", NPCType.MOB_TYPE_RANGE }, { "build", NPCType.MOB_TYPE_BUILD } };
                int nNpcType = types[a.Length > 2 ? a[2] : "melee"];
                PlayerDB db = MakeDB(long.Parse(a[1]));
                TMOB_DATA mob = MOBDB.Instance.GetMobData(db.m_nItemID);
                AI_Data ai = AIDB.Instance.GetAIData(mob.ai);
                db.SetAI(ai.m_ai_is_move, ai.m_ai_attack, ai.m_ai_is_chase, ai.m_ai_is_follow, ai.m_ai_is_resurrection);
                db.SetNpcData((int)mob.fAttack_range, nNpcType);
                AIContainer pAI = new AIContainer();
                pAI.Setup(db.m_nOid, db, "");
                m_mapAI[db.m_nOid] = pAI;
                return true;
            }
            case "hero":
            {
                PlayerDB db = MakeDB(long.Parse(a[1]));
                db.SetAIType(AI_TYPE.HERO);
                db.SetNpcData((int)MOBDB.Instance.GetMobData(db.m_nItemID).fAttack_range, NPCType.MOB_TYPE_HERO);
                SkillContainer pSkill = new SkillContainer();
                pSkill.AddSkill(db.m_nSkill1);
                pSkill.Setup(db, db.m_nSkill1);
                m_mapSkill[db.m_nOid] = pSkill;
                m_nHeroOid = db.m_nOid;
                return true;
            }
            case "target":
                m_mapDB[m_nHeroOid].SetSelTarget(int.Parse(a[1]));
                return true;
            case "cast":
                m_mapSkill[m_nHeroOid].UseSkill(int.Parse(a[1]));
                return true;
            case "attack":
                m_mapDB[long.Parse(a[1])].SetAttacker(int.Parse(a[2]));
                m_mapAI[long.Parse(a[1])].ChangeStatus("attack");
                return true;
            case "status":
                m_mapAI[long.Parse(a[1])].ChangeStatus(a[2]);
                return true;
            case "tick":
                for (int i = int.Parse(a[1]); i > 0; i--)
                {
                    foreach (AIContainer pAI in m_mapAI.Values.ToList())
                        pAI.Update();
                    foreach (SkillContainer pSkill in m_mapSkill.Values.ToList())
                        pSkill.Update(Time.deltaTime);
                }
                foreach (AIContainer pAI in m_mapAI.Values)
                    Print("status", pAI.m_nOid, pAI.m_pCurStatus.m_name);
                return true;
            case "tab":
            {
                int nIndex = int.Parse(a[1]);
                TabSelecter tab = new TabSelecter();
                tab.Reset(nIndex + 1, nIndex);
                foreach (KeyValuePair<long, VSPlayer> kv in smain.SpriteManager.m_mapPlayer)
                {
                    if (kv.Key != m_nHeroOid)
                        tab.AddBp((kv.Value.m_db.m_v - GetHeroPos()).magnitude, kv.Key);
                }
                Print("tab", tab.GetTabSelect());
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A skill broadcast from the server goes to the caster's SkillContainer.
    /// </summary>
    public void OnServerReply(object reply)
    {
        game.game.msginfo.S2C_Player_BroadCast_Skill_Msg skill = reply as game.game.msginfo.S2C_Player_BroadCast_Skill_Msg;
        game.game.msginfo.S2C_Player_BroadCast_AreaSkill_Msg area = reply as game.game.msginfo.S2C_Player_BroadCast_AreaSkill_Msg;
        SkillContainer pSkill;
        if (skill != null && m_mapSkill.TryGetValue(skill.Userid, out pSkill))
            pSkill.UseSkillServerReply(skill.Skillid, (int)skill.Targetid, skill.Hurt, 0);
        if (area != null && m_mapSkill.TryGetValue(area.Userid, out pSkill))
            pSkill.UseAreaSkillServerReply(area.Skillid, area.Targetid, area.ResultList);
    }

    T Get<T>(Dictionary<long, T> map, long nOid)
    {
        T value;
        map.TryGetValue(nOid, out value);
        return value;
    }

    public override void LogError(int nGroup, string szError) { Print("LogError", nGroup, szError); }
    public override void DoFunction(string file, string func, params object[] args) { Print("DoFunction", file, func); }
    public override void SkillCD(int skillID) { Print("SkillCD", skillID); }

    public override bool bDied(int nOid)
    {
        PlayerDB db = Get(m_mapDB, nOid);
        return db == null || db.m_nHp <= 0;
    }

    public override bool IsMouseOnUI() { return false; }

    public override bool TargetInRange(long oid, long nTarget, float dist)
    {
        return m_mapPos.ContainsKey(oid) && m_mapPos.ContainsKey(nTarget) && CoreTool.VecInDist(m_mapPos[oid], m_mapPos[nTarget], dist);
    }

    public override bool IsAttackable(long nMyOid, long nTargetOid)
    {
        PlayerDB db = Get(m_mapDB, nTargetOid);
        return db != null && db.m_bCanBeAttack && !bDied((int)nTargetOid);
    }

    public override long ScanEnemy(long nMyOid) { return 0; }
    public override void DoStopMove(long nOid) { Print("DoStopMove", nOid); }

    public override void DoRelive(long nOid)
    {
        Print("DoRelive", nOid);
        m_mapDB[nOid].m_nHp = m_mapDB[nOid].m_nMaxHp;
        AIDoChangeStatus(nOid, "move");
    }

    public override void DoDropItem(long nOid) { Print("DoDropItem", nOid); }

    public override void AIDoChangeStatus(long nOid, string status)
    {
        AIContainer pAI = Get(m_mapAI, nOid);
        if (pAI != null)
            pAI.ChangeStatus(status);
    }

    public override void DoUseSkill(long nOid, long nTarget, int nSkill)
    {
        SkillContainer pSkill = Get(m_mapSkill, nOid);
        if (pSkill != null)
            pSkill.UseSkill(nSkill);
        else
            Print("DoUseSkill", nOid, nTarget, nSkill);
    }

    public override bool TargetMoved(int oid, ref Vector3 v, float dist)
    {
        return m_mapPos.ContainsKey(oid) && !CoreTool.VecInDistXZ(m_mapPos[oid], v, dist);
    }

    public override bool GetObjPos(int oid, ref Vector3 v)
    {
        if (!m_mapPos.ContainsKey(oid))
            return false;
        v = m_mapPos[oid];
        return true;
    }

    public override int GetGameObjectOid(GameObject obj) { return 0; }
    public override GameObject GetGameObject(int oid) { return null; }
    public override Vector3 GetHeroPos() { return Get(m_mapPos, m_nHeroOid); }
    public override AIContainer GetAIContainer(int nOid) { return Get(m_mapAI, nOid); }

    public override void DoMoveTo(int oid, float x, float y, float z, float dir, float time)
    {
        Print("DoMoveTo", oid, x, y, z);
        m_mapPos[oid] = new Vector3(x, y, z);
    }

    public override void DoSetPos(long oid, Vector3 v) { Print("DoSetPos", oid, v); m_mapPos[oid] = v; }

    public override void DoMoveToTarget(long nOid, long nTarget)
    {
        Print("DoMoveToTarget", nOid, nTarget);
        if (m_mapPos.ContainsKey(nTarget))
            m_mapPos[nOid] = m_mapPos[nTarget];
    }

    public override void DoLookTarget(long nOid, long nTarget) { Print("DoLookTarget", nOid, nTarget); }
    public override void AddSpeedBuffer(int oid, int nType, float fSpeed) { Print("AddSpeedBuffer", oid, nType, fSpeed); }
    public override void RemoveSpeedBuffer(int oid, int nType) { Print("RemoveSpeedBuffer", oid, nType); }
    public override void SetSelectOjb(int oid, int nTarget) { Get(m_mapDB, oid)?.SetSelTarget(nTarget); }

    public override float GetSkillRange(int nOid, int nSkillID)
    {
        Skill_Data pData = SkillDB.Instance.GetSkillData(nSkillID);
        return pData == null ? 0 : pData.fRange;
    }

    /// <summary>
    /// The objects within the skill's affect range of the selected target, the caster left out.
    /// </summary>
    public override List<long> GetTargetList(long nOid, long nSelectTarget, int nSkillID)
    {
        Vector3 v = Get(m_mapPos, nSelectTarget);
        float range = SkillDB.Instance.GetSkillData(nSkillID).fAffectRange;
        return m_mapPos.Where(kv => kv.Key != nOid && CoreTool.VecInDistXZ(kv.Value, v, range)).Select(kv => kv.Key).ToList();
    }

    public override void EndSkill(int nOid, int nSkillID)
    {
        Print("EndSkill", nOid, nSkillID);
        Get(m_mapSkill, nOid)?.OnSkillEnd();
    }

    public override void PlayAnimation(int nOid, string animation) { Print("PlayAnimation", nOid, animation); }
    public override void PlayEffect(GameObject target, string effectName, float fLife) { Print("PlayEffect", effectName, fLife); }
    public override void PlayEffect(long nOid, string effectName, float fLife) { Print("PlayEffect", nOid, effectName, fLife); }
    public override void SetAlpha(int nOid, float alpha) { Print("SetAlpha", nOid, alpha); }
    public override void SetVisible(int nOid, bool bVIsible) { Print("SetVisible", nOid, bVIsible); }
    public override void PlayNumberEffect(int nOid, int nType, int nNumber) { Print("PlayNumberEffect", nOid, nType, nNumber); }
    public override void SendBullitWithScript(int nOid, int nTarget, int nSkillID, string bullitScript, int nDamage, int nDamageType) { Print("SendBullitWithScript", nOid, nTarget, nSkillID, bullitScript, nDamage, nDamageType); }
    public override void SendBullit(int nOid, int nTarget, int nSkillID, int nDamage, int nDamageType) { Print("SendBullit", nOid, nTarget, nSkillID, nDamage, nDamageType); }
    public override void SendBullitArea(int nOid, int nTarget, int nSkillID, List<long> areaDamage) { Print("SendBullitArea", nOid, nTarget, nSkillID, string.Join(",", areaDamage)); }
    public override void SendBullitCombo(int nOid, int nTarget, int nSkillID, List<long> areaDamage) { Print("SendBullitCombo", nOid, nTarget, nSkillID, string.Join(",", areaDamage)); }
    public override int GetSelectTargetOid() { PlayerDB db = Get(m_mapDB, m_nHeroOid); return db == null ? 0 : db.GetSelTarget(); }
    public override int GetMapID() { return smain.Data.m_nMapID; }
    public override int GetHeroOid() { return m_nHeroOid; }
    public override PlayerDB GetPlayerDB(long oid) { return Get(m_mapDB, oid); }
    public override int GetConfigDieExp(int nItemID) { return MOBDB.Instance.GetMobData(nItemID).m_AddExp; }
    public override float GetConfigReliveTime(int nItemID) { return MOBDB.Instance.GetMobData(nItemID).reliveTime; }
    public override void IsWarning(int Oid) { Print("IsWarning", Oid); }
    public override void OnIdleFinish(int oid) { Print("OnIdleFinish", oid); }

    /// <summary>
    /// The mob takes the hero as its attacker and attacks.
    /// </summary>
    public override void InitiativeAttack(long playeroid)
    {
        m_mapDB[playeroid].SetAttacker(m_nHeroOid);
        AIDoChangeStatus(playeroid, "attack");
    }

    public override void InitiativePlayerAttack(long playeroid) { Print("InitiativePlayerAttack", playeroid); }
    public override void Move(long playeroid) { Print("Move", playeroid); }
    public override void CancelWarning(long playeroid) { Print("CancelWarning", playeroid); }
    public override bool IsCurCamp(long playeroid, int camp) { return MOBDB.Instance.GetMobData(m_mapDB[playeroid].m_nItemID).mCamps == camp; }
    public override bool IsGame() { return true; }
    public override bool IsMove(long playeroid) { return m_mapDB[playeroid].m_bMoving; }
    public override int GetID(int playeroid) { return Get(m_mapDB, playeroid)?.m_nItemID ?? 0; }
    public override void SaveSuccess(int id, long oid) { Print("SaveSuccess", id, oid); }
}
