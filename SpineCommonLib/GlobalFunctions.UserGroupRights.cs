namespace SpineCommonLib
{
    /// <summary>The kinds of access a user group has to a menu.</summary>
    public partial class GlobalFunctions
    {
        /// <summary>Holds the access kinds, numbered as the DAL's ValidateGroupAccess reads them.</summary>
        public class EnumUserGroupRights
        {
            public enum UserGroupRightsType
            {
                Add = 1,
                Edit = 2,
                Delete = 3,
                View = 4,
                Print = 5
            }
        }
    }
}
