namespace SoldaFen.BO
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Menu rights for a group. Each Allow flag is an int that starts at 0, so a new instance
    /// grants nothing until set.
    /// </summary>
    public class GroupMenuRights
    {
        /// <summary>
        /// Gets or sets AllowAdd
        /// </summary>
        public int AllowAdd { get; set; } = 0;

        /// <summary>
        /// Gets or sets AllowEdit
        /// </summary>
        public int AllowEdit { get; set; } = 0;

        /// <summary>
        /// Gets or sets AllowDel
        /// </summary>
        public int AllowDel { get; set; } = 0;
        /// <summary>
        /// Same convention as the other Allow flags, and likewise 0 by default.
        /// </summary>
        public int AllowView { get; set; } = 0;

        /// <summary>
        /// Gets or sets AllowPrint
        /// </summary>
        public int AllowPrint { get; set; } = 0;

        /// <summary>
        /// Gets or sets GroupMenuRights List
        /// </summary>
        [DefaultValue(null)]
        public List<GroupMenuRights> lstGroupMenuRights { get; set; } = new List<GroupMenuRights>();
       
        /// <summary>
        /// Implements MenuInfo class to get all the Properties related to this Class.
        /// </summary>
        [DefaultValue(null)]
        public MenuInfo objMenuInfo { get; set; }

        /// <summary>
        /// Gets or sets multiplevalues
        /// </summary>
        public string MultipleValues { get; set; }

        /// <summary>
        /// Implements UserGroup class to get all the Properties related to this Class.
        /// </summary>
        [DefaultValue(null)]
        public UserGroup objUserGroup { get; set; } = null;

        /// <summary>
        /// IsMultiGroup
        /// </summary>
        public bool IsMultiGroup { get; set; } = false;
    }
}
