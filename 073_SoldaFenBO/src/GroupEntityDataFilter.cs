namespace SoldaFen.BO
{   
    using System.ComponentModel;

    /// <summary>
    /// Allow or deny setting of one group for a grade, branch or company entity.
    /// </summary>
    public class GroupEntityDataFilter
    {
        /// <summary>
        /// Numbers run from 1, so 0 means no entity type is set.
        /// </summary>
        public enum GRBREntity
        {
            /// <summary>
            /// Grade Entity
            /// </summary>
            grade = 1,
            /// <summary>
            /// BRANCH Entity
            /// </summary>
            branch = 2,
            /// <summary>
            /// Company Entity
            /// </summary>
            com_name = 3
        }

        /// <summary>
        /// Gets or sets MasterId
        /// </summary>
        public int MasterId { get; set; } = 0;

        /// <summary>
        /// Gets or sets AllowDeny option
        /// </summary>
        public int AllowDeny { get; set; } = 0;

        /// <summary>
        /// Starts null despite the nested types used below.
        /// </summary>
        [DefaultValue(null)]
        public EntityDataFilter objEntity { get; set; } = null;

        /// <summary>
        /// Implements UserGroup class to get all the Properties related to this Class.
        /// </summary>
        [DefaultValue(null)]
        public UserGroup objUserGroup { get; set; } = null;
    }
}
