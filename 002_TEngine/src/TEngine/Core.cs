/*
 * Declares the abstract network and engine-service interfaces that the AI states call through
 * tengine.api, together with two static distance tests. Object ids appear as int in some
 * signatures and as long in others.
 */
using System.Collections.Generic;

using UnityEngine;

namespace TEngine
{
    /// <summary>
    /// Abstract outbound network calls for moving, using skills, reliving, picking up items and
    /// equipping, keyed by object or item id.
    /// </summary>
    public abstract class IPlayerNet
    {
        //---------------moveTo-----------------
        public abstract void NetMoveto(long oid , Vector3 v);
        public abstract void NetUseSkill(long userid, long targetid, int skillID);
        public abstract void NetUseSkillTargetList(long userid, long targetid, int skillID, List<long> targetList);
        //---------------
        public abstract void PlayerRelive(long oid);
        public abstract void NetPlayerPickItem(long oid);
        public abstract void C2S_PlayerAddEquip_Msg(long itemid, int pos);
        
    }

    /// <summary>
    /// The abstract services the AI states depend on for positions, movement, skills, animation,
    /// visibility, camps and config lookups.
    /// </summary>
    public abstract class IApi
    {
        public abstract void LogError(int nGroup, string szError);
        public abstract void DoFunction(string file, string func, params object[] args);
        public abstract void SkillCD(int skillID);
        public abstract bool bDied(int nOid);
        public abstract bool IsMouseOnUI();
        public abstract bool TargetInRange(long oid, long nTarget, float dist);
        public abstract bool IsAttackable(long nMyOid, long nTargetOid);
        public abstract long ScanEnemy(long nMyOid);
        public abstract void DoStopMove(long nOid);
        public abstract void DoRelive(long nOid);
        public abstract void DoDropItem(long nOid);
        /// <summary>
        /// States call this with "move", "attack", "death" or "disappear", the same keys that
        /// AIContainer.GetAIStatus recognises.
        /// </summary>
        public abstract void AIDoChangeStatus(long nOid, string status);
        public abstract void DoUseSkill(long nOid, long nTarget, int nSkill);
        /// <summary>
        /// Callers pass a stored position by ref together with a distance threshold, and
        /// AttackStatus uses it with 0.3.
        /// </summary>
        public abstract bool TargetMoved(int oid, ref Vector3 v, float dist);
        public abstract bool GetObjPos(int oid, ref Vector3 v);
        public abstract int GetGameObjectOid(GameObject obj);
        public abstract GameObject GetGameObject(int oid);
        public abstract Vector3 GetHeroPos();
        public abstract AIContainer GetAIContainer(int nOid);
        public abstract void DoMoveTo(int oid, float x, float y, float z, float dir, float time);
        public abstract void DoSetPos(long oid, Vector3 v);
        public abstract void DoMoveToTarget(long nOid, long nTarget);
        public abstract void DoLookTarget(long nOid, long nTarget);
        public abstract void AddSpeedBuffer(int oid, int nType, float fSpeed);
        public abstract void RemoveSpeedBuffer(int oid, int nType);
        public abstract void SetSelectOjb(int oid, int nTarget);
        public abstract float GetSkillRange(int nOid, int nSkillID);
        public abstract List<long> GetTargetList(long nOid, long nSelectTarget, int nSkillID);
        public abstract void EndSkill(int nOid, int nSkillID);
        public abstract void PlayAnimation(int nOid, string animation);
        public abstract void PlayEffect(GameObject target, string effectName, float fLife);
        public abstract void PlayEffect(long nOid, string effectName, float fLife);
        public abstract void SetAlpha(int nOid, float alpha);
        public abstract void SetVisible(int nOid, bool bVIsible);
        public abstract void PlayNumberEffect(int nOid, int nType, int nNumber);
        public abstract void SendBullitWithScript(int nOid, int nTarget, int nSkillID, string bullitScript, int nDamage, int nDamageType);
        public abstract void SendBullit(int nOid, int nTarget, int nSkillID, int nDamage, int nDamageType);
        public abstract void SendBullitArea(int nOid, int nTarget, int nSkillID, List<long> areaDamage);
        public abstract void SendBullitCombo(int nOid, int nTarget, int nSkillID, List<long> areaDamage);
        public abstract int GetSelectTargetOid();
        public abstract int GetMapID();
        public abstract int GetHeroOid();
        public abstract PlayerDB GetPlayerDB(long oid);
        public abstract int GetConfigDieExp(int nItemID);
        public abstract float GetConfigReliveTime(int nItemID);
        public abstract void IsWarning(int Oid);
        public abstract void OnIdleFinish(int oid);
        public abstract void InitiativeAttack(long playeroid);
        public abstract void InitiativePlayerAttack(long playeroid);
        public abstract void Move(long playeroid);
        public abstract void CancelWarning(long playeroid);
        /// <summary>
        /// Camp is an int, and callers pass E_CAMP constants such as ENEMY and MINE.
        /// </summary>
        public abstract bool IsCurCamp(long playeroid, int camp);
        public abstract bool IsGame();
        public abstract bool IsMove(long playeroid);
        public abstract int GetID(int playeroid);
        public abstract void SaveSuccess(int id, long oid);
    }

    public class CoreTool
    {
        /// <summary>
        /// This is a square test on X and Z that ignores Y, with an inclusive edge. For example,
        /// with a = (3, 50, 4), b = (0, 0, 0) and range 4, dx is 3 and dz is 4, so the result is
        /// true. A negative range is treated as its absolute value.
        /// </summary>
        public static bool VecInDistXZ(Vector3 a, Vector3 b, float range)
        {
            if (range < 0)
                range = -range;
            Vector3 d = a - b;
            if (d.x < 0)
                d.x = -d.x;
            if (d.z < 0)
                d.z = -d.z;
            if (d.x > range || d.z > range)
                return false;
            return true;
        }

        /// <summary>
        /// This is a full 3D distance test with a strict edge. For example, an offset of (3, 0, 4)
        /// with range 5 has magnitude 5, which is not less than 5, so the result is false.
        /// </summary>
        public static bool VecInDist(Vector3 a, Vector3 b, float range)
        {
            if (range < 0)
                range = -range;
            Vector3 d = a - b;
            if (d.magnitude < range)
                return true;
            return false;
        }
    }
}
