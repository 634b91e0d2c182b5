namespace SoldaFen.BO
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Field level rights for a group. lstGroupFieldRights holds more objects of this same type, so
    /// a request can carry many rows.
    /// </summary>
    public class GroupFieldRights
    {
        /// <summary>
        /// Gets or sets Control and Field List
        /// </summary>
        [DefaultValue(null)]
        public List<MenuWiseFieldControl> lstControlField { get; set; }

        /// <summary>
        /// Gets or sets GroupFieldRights List
        /// </summary>
        public List<GroupFieldRights> lstGroupFieldRights { get; set; } = new List<GroupFieldRights>();

        /// <summary>
        /// Gets or sets multiplevalues
        /// </summary>
        public string multiplevalues { get; set; }

        /// <summary>
        /// Gets or sets RestrictVisible
        /// </summary>
        public int RestrictVisible { get; set; } = 0;

        /// <summary>
        /// Gets or sets RestrictEdit
        /// </summary>
        public int RestrictEdit { get; set; } = 0;

        /// <summary>
        /// Implements MenuWiseFieldControl class to get all the Properties related to this Class.
        /// </summary>
        [DefaultValue(null)]
        public MenuWiseFieldControl objControl { get; set; } = new MenuWiseFieldControl();

        /// <summary>
        /// Implements UserGroup class to get all the Properties related to this Class.
        /// </summary>
        [DefaultValue(null)]
        public UserGroup objUserGroup { get; set; } = new UserGroup();
    }
}
