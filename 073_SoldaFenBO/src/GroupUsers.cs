namespace SoldaFen.BO
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Assigns users to a group. Members start null, including the UserIds string.
    /// </summary>
    public class GroupUsers
    {
        /// <summary>
        /// Gets or sets UserGroup
        /// </summary>
        [DefaultValue(null)]
        public UserGroup objUserGroup { get; set; } = null;
        /// <summary>
        /// Gets or sets UserSpine
        /// </summary>
        [DefaultValue(null)]
        public UserSpine objUserSpine { get; set; } = null;
        /// <summary>
        /// Gets or sets List UserSpine
        /// </summary>
        [DefaultValue(null)]
        public List<UserSpine> lstUserSpine { get; set; } = null;
        /// <summary>
        /// Plain string of ids; its separator format is not fixed here.
        /// </summary>
        public string UserIds { get; set; } = null;
    }
}
