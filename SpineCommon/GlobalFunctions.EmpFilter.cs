// Written for the build (SpineCommon was not shipped in full): the employee filter helpers the report and
// roster pages call from their employee-picker and status-radio events, worked out from the callers.
using System.Web.UI.WebControls;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>
        /// Keeps the employee status radio list in step with the employee picker: once employees are picked
        /// by hand (pHdnEmp holds codes) and pSelectAll is set, the status goes to the list's "All" item (value
        /// "") so every picked employee is shown whatever his status; pHdnEmpStatus holds the value chosen.
        /// </summary>
        public static void SetEmpStatusRDB(ref HiddenField pHdnEmp, ref RadioButtonList pRdoEmp, ref HiddenField pHdnEmpStatus, bool pSelectAll = false)
        {
            if (pSelectAll && pHdnEmp.Value.Replace(",", "").Trim() != "")
            {
                ListItem all = pRdoEmp.Items.FindByValue("");
                if (all != null)
                {
                    pRdoEmp.ClearSelection();
                    all.Selected = true;
                }
            }
            pHdnEmpStatus.Value = pRdoEmp.SelectedValue;
        }

        /// <summary>Clears the employees picked by hand (the codes and the text showing them).</summary>
        public static void ResetEmpFilter(HiddenField pHdnEmp, TextBox pEmpText)
        {
            pHdnEmp.Value = "";
            pEmpText.Text = "";
        }

        /// <summary>Puts the page's employee status back to its starting value "1" (current employees; see SetEmployeeStatus).</summary>
        public static void SetEmployeeStatusPage(ref HiddenField pHdnEmpStatus)
        {
            pHdnEmpStatus.Value = "1";
        }
    }
}
