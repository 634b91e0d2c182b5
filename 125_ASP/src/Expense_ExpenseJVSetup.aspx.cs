/*
 * Code-behind for a page that sets each grid data row's show-total checkbox from a hidden flag
 * field as the row is bound.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SpineData;
using System.Data.SqlClient;
using System.Data.Common;
using HRData;
using Microsoft.Reporting.WebForms;
using ExpenseData;
using System.Web.Services;
public partial class Expense_ExpenseJVSetup : System.Web.UI.Page
{
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows return here; only data rows are processed.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        CheckBox chkShowTotal = (CheckBox)e.Row.FindControl("chkShowTotal");
        HiddenField HdnValue = (HiddenField)e.Row.FindControl("hdnCustomFieldsValue");

        // Only an exact "F" unchecks the box; any other value, empty included, checks it.
        if (HdnValue.Value == "F")// Select False
        {
            chkShowTotal.Checked = false;
        }
        else
        {
            chkShowTotal.Checked = true;
        }

    }
}
