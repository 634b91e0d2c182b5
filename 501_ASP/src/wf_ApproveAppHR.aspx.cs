/*
 * Code-behind for the HR leave-approval page. On init it looks up the signed-in user's employee id
 * once per session and loads the module list. On the first load it keeps the employees that user
 * may access in view state and switches the page to the leave-approval layout. View fills the
 * grid, and Clear restores the layout and empties the filter boxes. A page method turns a
 * comma-separated grid row into a shift entity for client script.
 */
#region NameSpaces

using System;
using System.Data.OleDb;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BusinessEntity;
using BusinessEntity.SpineWorkflow;
using DataConnection;
using System.Web.Services;

#endregion

public partial class WF_ApproveAppHR : System.Web.UI.Page
{
    #region Variables

    Variables v = new Variables();
    Inbox_Payroll objInbox = new Inbox_Payroll();

    #endregion

    #region Events

    protected void Page_Init(object sender, EventArgs e)
    {
        // The lookup runs only when the session has no employee id yet. Page_Load later parses
        // this value with long.Parse, so it must hold a number.
        if (Session["UserEmpId"] == null)
        {
            string UserCode = Common.CommonPage.GettingUserCode(HttpContext.Current.User.Identity.Name);
            Session["UserEmpId"] = objInbox.getEmployeeId(UserCode);
        }
        v.dsModules = objInbox.GetModules();
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Stored only on the first request, so postbacks reuse the list carried in view state
            // instead of querying it again.
            ViewState["AccessEmployees"] = objInbox.getAccessEmployees(long.Parse(Session["UserEmpId"].ToString()));
            lblMsg.Text = "";
            rdoTo.Checked = true;
            imgEmp1.Visible = false; txtEmp1.Text = "";
            settingDisplay();
        }
        // Registered on every request, postbacks included, so FillGridProperty runs after each
        // render of the page.
        ClientScript.RegisterStartupScript(this.GetType(), "NXTGRIDSETTING", "<script language=javascript> FillGridProperty(); </script> ", false);

    }


    protected void btnView_Click(object sender, EventArgs e)
    {
        fillGrid();
        settingRowDisplay();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        LeaveApproval();
        txtCompanyName.Text = "";
        txtGrade.Text = "";
        txtBranch.Text = "";
        txtDept.Text = "";
        txtDivision.Text = "";
        txtUnit.Text = "";
        txtCategory.Text = "";
        txtGroup.Text = "";
    }
    #endregion

    #region Functions

    public void settingDisplay()
    {
        lblDispModule.Text = "Leave Approval";
        lblDispModule.Visible = true;
        MultiViewRpt.ActiveViewIndex = 0;
        drpWFModule.SelectedIndex = 1;

        LeaveApproval();

    }
    private void LeaveApproval()
    {
        selectView.Visible = true;
        lblheader.Text = "Leave Approval";
        lblDispModule.Text = "Leave Approval";
        HiddenFieldModeluRLId.Value = "9700";
        lblDispModule.Visible = true;
        lblActualRecCount.Visible = true;
        lblno.Visible = true;
        lblind.Visible = true;
        btnApprove.Visible = true;
        lblCategory.Visible = true;
        imgCategory.Visible = true;
        imgempgrp.Visible = true;
        txtGroup.Visible = true;
        lblgroup.Visible = true;
        imgAppDept.Visible = true;
        imgAppDiv.Visible = true;
        lblRecords.Visible = true;
    }
    public void settingRowDisplay()
    {

    }



    #endregion
    [WebMethod]
    public static object GetValueFromGrid(string values)
    {
        BusinessEntity.Payroll.Shift objEntity = new BusinessEntity.Payroll.Shift();
        string[] arrVal;
        // Only elements 1, 2, 4 and 5 are read, so the string needs at least six comma-separated
        // parts. For "a,R1,3,x,42,L" this sets ReqNo "R1", WFModuleID 3, WFID 42 and RLT "L". A
        // non-numeric element 2 or 4 makes Parse throw.
        arrVal = values.ToString().Split(',');
        objEntity.ReqNo = arrVal[1];
        objEntity.WFModuleID = int.Parse(arrVal[2]);
        objEntity.WFID = long.Parse(arrVal[4]);
        objEntity.RLT = arrVal[5];
        // The user code here comes from the LOGON_USER server variable of the request, not from
        // the session value the page events use.
        string ordemp = HttpContext.Current.Request.ServerVariables["LOGON_USER"];
        string Empusecode = Common.CommonPage.GettingUserCode(ordemp.ToString());
        objEntity.UserCode = Empusecode;
        return objEntity;
    }
}
