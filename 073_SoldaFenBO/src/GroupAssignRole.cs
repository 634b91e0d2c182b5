/*
 * Bundles a user group with one RoleSpine and a list of RoleSpine objects, each of them null until
 * assigned.
 */
namespace SoldaFen.BO
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public class GroupAssignRole
    {
        [DefaultValue(null)]
        public UserGroup objUserGroup { get; set; } = null;
        [DefaultValue(null)]
        public RoleSpine objRoleSpine { get; set; } = null;
        [DefaultValue(null)]
        public List<RoleSpine> lstRoleSpine { get; set; } = null;
    }
}
