using System.Collections.Generic;

namespace AlreRex.Models
{
    public partial class MenuWelvoVoter
    {
        /// <summary>
        /// For the named form: [MenuWelvoVoter(ViewAccess = (int)UserAction.View, PrivilegeId = 141)];
        /// ViewAccess gives the user action checked, PrivilegeId the menu id.
        /// </summary>
        public MenuWelvoVoter()
        {
        }

        /// <summary>
        /// The user action (UserAction as int) checked on the menu given by PrivilegeId.
        /// </summary>
        public int ViewAccess
        {
            get { return _UserActions.Count > 0 ? (int)_UserActions[0] : 0; }
            set { _UserActions = new List<UserAction> { (UserAction)value }; }
        }

        /// <summary>
        /// The menu id (UA_MenuInfo.MenuId) checked.
        /// </summary>
        public int PrivilegeId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }
    }
}
