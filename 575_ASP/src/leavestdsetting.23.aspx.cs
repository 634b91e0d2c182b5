/*
 * Points the SrcEmpCode data source at the value held in the HFSD hidden field whenever HdnGrade
 * changes or btnNo is clicked. In both cases FillEmp reads that value, doubles its hyphens and
 * sets it as the Branches select parameter. Page_Unload calls DisposeOf, which does nothing.
 */
#region Namespace

using AjaxControlToolkit;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

using Appexceptions;

#endregion Namespace

public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region "Page Events"

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void Page_Unload(object sender, EventArgs e)
    {
        DisposeOf();
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        FillEmp();
    }

    #endregion Page Events

    #region Dispose

    private void DisposeOf()
    {
    }

    #endregion Dispose

    #region grdview Btns

    protected void btnNo_Click(object sender, EventArgs e)
    {
        FillEmp();
    }

    #endregion grdview Btns

    #region FUNCTION

    public void FillEmp()
    {
        string EmpCode = "", EmpCodeNew = "";

        EmpCode = HFSD.Value;
        // Each hyphen is doubled, so "A-B" becomes "A--B".
        EmpCodeNew = EmpCode.Replace("-", "--");

        // The old Branches parameter is removed first, so only one parameter by that name remains
        // after the add below.
        SrcEmpCode.SelectParameters.Remove(SrcEmpCode.SelectParameters["Branches"]);

        Parameter Branches = new Parameter("Branches", TypeCode.String, EmpCodeNew);
        SrcEmpCode.SelectParameters.Add(Branches);
    }

    #endregion FUNCTION
}
