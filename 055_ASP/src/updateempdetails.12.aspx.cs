/*
 * Handles the Back and Reject buttons of the previous-salary step on an employee-details page.
 * Both handlers reset page controls through PageControlCommon, rebuild role-based access from the
 * session's usrName and usrRole, and reset ViewState "PreviousSalaryId" to "0". Back then shows
 * view 1 of mvEmpInfo. Reject first requires an approval remark, then calls
 * ExitSystem.PreviousSalaryRejectProcess, enables timerStatus and shows view 2.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Security.Cryptography;
using AjaxControlToolkit;


public partial class UpdateEmpDetails : System.Web.UI.Page
{
    private class PrevousSal
    {
        public int Qty { get; set; }
    }
    protected void Page_Init(object sender, EventArgs e)
    {
    }
    protected void btnPrevSalDetBack_Click(object sender, EventArgs e)
    {
        PageControlCommon objPageCmn = new PageControlCommon();
        objPageCmn.setVisible(this.Page, false);
        string userName = null;
        string role = null;
        
        // Calling ToString throws if the session key is missing, so a user session must already
        // hold these values.
        userName = Session["usrName"].ToString();
        role = Session["usrRole"].ToString();
        SetupUserAccess(userName, role);
        // Only an exact match on "HR Executive" shows the add-previous-salary link.
        if (role != "HR Executive")
            lnkAddPrevSal1.Visible = false;
        else
            lnkAddPrevSal1.Visible = true;
        ViewState["PreviousSalaryId"] = "0";
        tblEduInfo.Visible = false;
        Panel4.Visible = false;
        ShowOrHideSaveBtn();
        mvEmpInfo.ActiveViewIndex = 1;
    }
    protected void btnPrevSalDetReject_Click(object sender, EventArgs e)
    {
        // Only an empty remark is rejected, so a remark of spaces still passes.
        if (txtPrevSalDetAppRemark.Text == "")
        {
            lblPrevSalDetAppErr.Visible = true;
            lblPrevSalDetAppErr.Text = "Please remark in Approval Section.";
            // The popup is pointed at the error label and shown from the server, and the early
            // return skips the rejection call.
            mdlPopUpReject.TargetControlID = lblPrevSalDetAppErr.ID;
            mdlPopUpReject.PopupControlID = Panel10.ID;
            mdlPopUpReject.OkControlID = btnPrevSalDetAppOk.ID;
            mdlPopUpReject.CancelControlID = btnPrevSalDetAppCancel.ID;
            mdlPopUpReject.BackgroundCssClass = "modalBackground";
            mdlPopUpReject.DropShadow = true;
            mdlPopUpReject.Show();

            return;
        }
        PageControlCommon objPageCmn = new PageControlCommon();
        objPageCmn.setVisible(this.Page, false);
        lblPrevSalDetAppErr.Visible = true;
        // Passes the selected employee, the hidden separation id, the remark and the session's
        // UsrID.
        ExitSystem.PreviousSalaryRejectProcess(ddlEMPName.SelectedValue,  hfSeparationID.Value,txtPrevSalDetAppRemark.Text, Session["UsrID"].ToString());
        
        timerStatus.Enabled = true;
        ViewState["PreviousSalaryId"] = "0";
        string userName = null;
        string role = null;
        userName = Session["usrName"].ToString();
        role = Session["usrRole"].ToString();
        SetupUserAccess(userName, role);
        if (role != "HR Executive")
            lnkAddPrevSal1.Visible = false;
        else
            lnkAddPrevSal1.Visible = true;
        tblEduInfo.Visible = false;
        Panel4.Visible = false;
        ShowOrHideSaveBtn();
        mvEmpInfo.ActiveViewIndex = 2;
    }
}
