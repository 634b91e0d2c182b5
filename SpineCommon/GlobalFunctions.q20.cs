// Written for the build (SpineCommon was not shipped): the employee filter helper of the attendance muster page
// (attenmuster.aspx), from its caller.
using System.Web.UI.WebControls;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>
        /// After employees are picked by hand: selects "All" on the status radio (as SetEmpStatusRDB with pSelectAll)
        /// and returns the picked employees' text (the hidden field's value) for the page to show.
        /// </summary>
        public static string SetEmpStatusRDB_VB(ref HiddenField pHdnEmp, ref RadioButtonList pRdoEmp, ref HiddenField pHdnEmpStatus)
        {
            SetEmpStatusRDB(ref pHdnEmp, ref pRdoEmp, ref pHdnEmpStatus, true);
            return pHdnEmp.Value;
        }
    }
}
