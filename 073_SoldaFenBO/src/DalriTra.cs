/*
 * Carries per-user session data: identity, host and address, roles, group, menu and excluded-menu
 * lists, and company, database and key values. Grade, branch and company each have an allow list
 * and a deny list. The class is marked serializable and holds only ints, one nullable int and
 * strings.
 */
using System;
using System.Collections.Generic;

namespace SoldaFen.BO
{
    /// <summary>
    /// UserIdentity class
    /// </summary>
    [Serializable]
    public class DalriTra
    {
        /// <summary>
        /// This property is nullable but starts at 0 rather than null, so it is null only if a
        /// caller assigns null.
        /// </summary>
        public int? UserMapId { get; set; } = 0;
        public int UserId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// User Host Name
        /// </summary>
        public string UserHost { get; set; }
        /// <summary>
        /// User IP Address
        /// </summary>
        public string UserIP { get; set; }
        public string RoleList { get; set; }
        public int UserGroup { get; set; }
        /// <summary>
        /// All Menu List
        /// </summary>
        public string MenuList { get; set; }
        /// <summary>
        /// Avoid Menu List
        /// </summary>
        public string AvoidMenuList { get; set; } = "";
        public string CompanyCode { get; set; }
        public int dbType { get; set; }
        /// <summary>
        /// The allow and deny lists for grade, branch and company are plain strings. The class
        /// neither parses them nor decides which one wins.
        /// </summary>
        public string GradeAllowList { get; set; }
        public string GradeDenyList { get; set; }
        public string BranchAllowList { get; set; }
        public string BranchDenyList { get; set; }
        public int TanId { get; set; }
        public int CompId { get; set; }
        public string UserKey { get; set; }
        public string CompanyAllowList { get; set; }
        public string CompanyDenyList { get; set; }

        /// <summary>
        /// IPAddress starts as an empty string, whereas UserIP stays null until it is set.
        /// </summary>
        public string IPAddress { get; set; } = string.Empty;
    }
}
