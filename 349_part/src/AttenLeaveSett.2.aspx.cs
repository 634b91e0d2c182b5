/*
 * Reads and saves one company's attendance and leave options in Atten_Setup, keyed by the ComId
 * held in session. FillData loads the stored values into checkboxes and two radio groups. The save
 * handler writes the controls back through UpdateAttenLeaveSett, writes a log entry, then calls
 * FillData again so the form shows what is stored. Database errors in either helper appear in
 * lblErrMsg instead of being thrown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Atten_AttenLeaveSett : System.Web.UI.Page
{
    /// <summary>
    /// One DBAccess instance per page request, shared by the read and save helpers.
    /// </summary>
    DBAccess objDB = new DBAccess();
    /// <summary>
    /// Each Checked value is concatenated as the text "True" or "False", which FillData later tests
    /// against 'True'. Each radio-group column stores the Text of the first checked option, falling
    /// back to the group's last option when none before it is checked. The WHERE condition uses
    /// ComId from session, and a missing session value converts to 0.
    /// </summary>
    private void UpdateAttenLeaveSett()
    {
        try
        {
            objDB.UpdateRecords(" Atten_Setup set AllowSwapping='" + chkSwapping.Checked + "',CheckEmpPassword='" + chkPasswrd.Checked + "',CheckWeofPhBwtLvAbs='" + chkBetweenWOPH.Checked + "',WOPHOrAbsOrBoth='" + (optWOPH.Checked == true ? optWOPH.Text : optAbs.Checked == true ? optAbs.Text : optLeave.Text) + "',MarkEmpForWOorPHOrNone='" + (optWO.Checked == true ? optWO.Text : optPH.Checked == true ? optPH.Text : optAll.Text) + "',GenarateDayInstance='" + chkGenerateDayInstance.Checked + "',MemoTimeOut='" + chkMemoTimeOut.Checked + "',CoonsiderEarlyHourOT='" + chkConsiderEarlyHrs.Checked + "',latemarkishalfofmax='" + chkhalfofmaxlatemark.Checked + "'", "ComId=" + Convert.ToInt64(Session["ComId"]) + "");
        }
        catch (Exception ex)
        {
            // The error is shown but not rethrown, so btnSave_Click still logs, reloads and shows
            // its success text.
            lblErrMsg.Text = ex.Message;
        }
    }
    private void FillData()
    {
        DataTable dt = new DataTable();
        try
        {
            long comId = Convert.ToInt64(Session["ComId"]);
            // Every column is a subquery on the session company's row. CASE turns a stored 'True'
            // into 1 and any other value into 0. ISNULL yields 0 or an empty string when no row
            // matches, so a company without a row gets every checkbox cleared.
            objDB.FillDataTable(dt, "Distinct Isnull((Select Case AllowSwapping When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as AllowSwapping,Isnull((Select Case CheckEmpPassword When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as CheckEmpPassword,Isnull((Select Case CheckWeofPhBwtLvAbs When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as CheckWeofPhBwtLvAbs,Isnull((Select WOPHOrAbsOrBoth From Atten_Setup Where ComId=" + comId + "),'') as WOPHOrAbsOrBoth,Isnull((Select MarkEmpForWOorPHOrNone From Atten_Setup Where ComId=" + comId + "),'') as MarkEmpForWOorPHOrNone,Isnull((Select Case GenarateDayInstance When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as GenarateDayInstance,Isnull((Select Case MemoTimeOut When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as MemoTimeOut,Isnull((Select Case CoonsiderEarlyHourOT When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as CoonsiderEarlyHourOT,Isnull((Select Case latemarkishalfofmax When 'True' Then 1 Else 0 End From Atten_Setup Where ComId=" + comId + "),0) as latemarkishalfofmax", "Atten_Setup", "");
            if (dt.Rows.Count > 0)
            {
                chkSwapping.Checked = Convert.ToBoolean(dt.Rows[0]["AllowSwapping"]);
                chkPasswrd.Checked = Convert.ToBoolean(dt.Rows[0]["CheckEmpPassword"]);
                chkBetweenWOPH.Checked = Convert.ToBoolean(dt.Rows[0]["CheckWeofPhBwtLvAbs"]);
                // Stored text is matched against optAbs, optLeave and optAll in that order. Any
                // other value, including an empty one, selects optWOPH.
                if (Convert.ToString(dt.Rows[0]["WOPHOrAbsOrBoth"]) == optAbs.Text)
                {
                    optAbs.Checked = true;
                }
                else if (Convert.ToString(dt.Rows[0]["WOPHOrAbsOrBoth"]) == optLeave.Text)
                {
                    optLeave.Checked = true;
                }
                else if (Convert.ToString(dt.Rows[0]["WOPHOrAbsOrBoth"]) == optAll.Text)
                {
                    optAll.Checked = true;
                }
                else
                {
                    optWOPH.Checked = true;
                }
                // Stored text is matched against optPH and then optAll. An empty or unmatched
                // value selects optWO.
                if (Convert.ToString(dt.Rows[0]["MarkEmpForWOorPHOrNone"]) == optPH.Text)
                {
                    optPH.Checked = true;
                }
                else if (Convert.ToString(dt.Rows[0]["MarkEmpForWOorPHOrNone"]) == optAll.Text)
                {
                    optAll.Checked = true;
                }
                else
                {
                    optWO.Checked = true;
                }
                chkGenerateDayInstance.Checked = Convert.ToBoolean(dt.Rows[0]["GenarateDayInstance"]);
                chkMemoTimeOut.Checked = Convert.ToBoolean(dt.Rows[0]["MemoTimeOut"]);
                chkConsiderEarlyHrs.Checked = Convert.ToBoolean(dt.Rows[0]["CoonsiderEarlyHourOT"]);
                chkhalfofmaxlatemark.Checked = Convert.ToBoolean(dt.Rows[0]["latemarkishalfofmax"]);
            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        UpdateAttenLeaveSett();
        // This runs outside any try block, so an error here skips the reload and the success
        // message. The log text records only the checked states of optWOPH and optAbs.
        CommanFunction.SaveLogReport("Atten_Setup", "Update", "Atten_Setup", "From Atten_LeaveSett Table Update For WOPholidaY" + "=" + optWOPH.Checked + "," + optAbs.Checked, objDB.ReturnEmp(Session["UName"].ToString(), Session["ComId"].ToString(), "login"), DateTime.Parse(objDB.ReturnDataFromAnyDataBase(DateTime.Now.ToShortDateString(), Session["ComId"].ToString(), "login")));
        // Reloading reads back the saved row, so the form shows what the database now holds rather
        // than what was submitted.
        FillData();
        lblMsg.Text = "Setup Updated Successfully";
    }
}
