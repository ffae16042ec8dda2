/*
 * Holds one account's name, id, chosen login role and a fixed array of role ids in which zero
 * marks an empty slot. PushRole and both checks scan that same array, with the slot count taken
 * from the shared static size.
 */
using System;

namespace DNet
{
    public class CAccountContainer
    {
        /// <summary>
        /// 账号名
        /// </summary>
        public string m_strAccount;

        /// <summary>
        /// 账号Id
        /// </summary>
        public int m_nAccountID;

        /// <summary>
        /// 登录角色的Oid
        /// </summary>
        public Int64 m_nLoginRole;

        /// <summary>
        /// 设置登录角色
        /// </summary>
        /// <param name="nLoginRole"></param>
        public void SetLoginRole(Int64 nLoginRole)
        {
            m_nLoginRole = nLoginRole;
        }
        /// <summary>
        /// 角色列表
        /// </summary>
        public int[] m_nOid = new int[m_nAccountRoleNum];

        /// <summary>
        /// 每个账号能拥有的角色数
        /// </summary>
        public static int m_nAccountRoleNum = 4;

        /// <summary>
        /// Returns true as soon as any slot holds a positive id, so one role already counts.
        /// </summary>
        public bool bCharacterFull()
        {
            for (int i = 0; i < m_nAccountRoleNum; i++)
            {
                if (m_nOid[i] > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Negative ids count as a role here but not in bCharacterFull, which checks for positive
        /// values.
        /// </summary>
        public bool bNoneRole()
        {
            for (int i = 0; i < m_nAccountRoleNum; i++)
            {
                if (m_nOid[i] != 0)
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Writes into the first zero slot, filling from index 0 upward; when all 4 are taken the
        /// id is dropped without notice.
        /// </summary>
        public void PushRole(int nOid)
        {
            for (int i = 0; i < m_nAccountRoleNum; i++)
            {
                if (m_nOid[i] == 0)
                {
                    m_nOid[i] = nOid;
                    break;
                }
            }
        }

    }
}
