namespace SpineCommonLib
{
    /// <summary>Fixed values the screens compare against.</summary>
    public static class SpineLiterals
    {
        /// <summary>
        /// The user groups (UserGroup of the signed-in user). ADMIN = 1: the administrators' group is the
        /// first one created; the value is not given by the code and is taken as 1.
        /// </summary>
        public enum NewUserGroup
        {
            ADMIN = 1
        }
    }
}
