/*
 * Serializable identity of the role that owns a legion: its id, name and level, plus a clan id and
 * name.
 */
using System;

namespace Games.Wars
{
    /// <summary>
    /// 军团所属角色
    /// </summary>
    [Serializable]
    public class RoleInfo
    {
        public int roleId;
        public string roleName;
        public int roleLevel;
        public int clanId;
        public string clanName;
    }
}
