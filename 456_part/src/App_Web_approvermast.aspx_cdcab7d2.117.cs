/*
 * Lets a user assign an approver at a chosen level to an employee, as either a primary or a
 * secondary approver. Page_Load fills the labels from decoded query-string values and sets
 * IsPrimary from the Type parameter on every request. The hidden-field change handlers copy picked
 * values into the labels. btnSave_Click then checks those labels and pulls numeric codes from
 * them. It runs uniqueness checks through ApproverWorkFlow, saves, logs each added or changed
 * assignment, and redirects to ApproverList_Workflow.aspx. Cancel redirects to the same list
 * without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Linq;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Text;
using System.Data;
using System.Security;
using SpineWorkFlow;
using SpineCommon;
using BridaFen;
public class ApproverMast : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Not kept between requests. Page_Load resets it from the Type query value, and it runs before
    /// the click handlers, so save and cancel act on the current request's value.
    /// </summary>
    private bool IsPrimary = true;
    /// <summary>
    /// Shared by save and cancel to build the redirect URL back to the approver list.
    /// </summary>
    StringBuilder sb = null;
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblErr;
    protected System.Web.UI.WebControls.Label Label6;
    protected System.Web.UI.WebControls.Label lEmpName;
    protected System.Web.UI.HtmlControls.HtmlAnchor aImg;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.Label lblApproverLevel;
    protected System.Web.UI.HtmlControls.HtmlAnchor aLevel1;
    protected System.Web.UI.WebControls.Label Label7;
    protected System.Web.UI.WebControls.Label lblApproverCode;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    protected System.Web.UI.WebControls.HiddenField HdnEmp;
    protected System.Web.UI.WebControls.HiddenField hdnApLevel;
    protected System.Web.UI.WebControls.HiddenField hdnAprCode;
    protected System.Web.UI.WebControls.HiddenField hdnAprMulti;
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    /// <summary>
    /// Holds a ready-made "mnusr=..." query fragment that is appended to every redirect so the list
    /// page gets the menu value back.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected System.Web.UI.WebControls.HiddenField hdnCallFrm;
    /// <summary>
    /// Created fresh on each save using the session's Provider value.
    /// </summary>
    ApproverWorkFlow objApp;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Prefilling runs only on the first load. On postback the labels keep the text set earlier
        // or by the hidden-field handlers.
        if ((!(IsPostBack)))
        {
            // Runs before any field is filled, with a comma-separated list of two role values.
            General.ValidateRoleEmp("2,3");

            if (General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }

            // A missing or blank mnusr leaves the back-page fragment empty.
            if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty))
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // In Edit mode all three labels come from the query string. The aImg and aLevel1 links
            // are cleared, so only their targets are removed. Each decoded value is HTML-encoded,
            // and a null decode shows as empty text.
            if ((General.DecodeData(Request.QueryString["CallApproverFrom"]) == "Edit"))
            {
                lEmpName.Text = HttpUtility.HtmlEncode(General.DecodeData(Request.QueryString["EmpInfo"]) != null ? General.DecodeData(Request.QueryString["EmpInfo"]).ToString() : "");
                lblApproverLevel.Text = HttpUtility.HtmlEncode(General.DecodeData(Request.QueryString["ApproverLevelInfo"]) != null ? General.DecodeData(Request.QueryString["ApproverLevelInfo"]).ToString() : "");
                lblApproverCode.Text = HttpUtility.HtmlEncode(General.DecodeData(Request.QueryString["ApproverInfo"]) != null ? General.DecodeData(Request.QueryString["ApproverInfo"]).ToString() : "");
                aImg.HRef = "";
                aLevel1.HRef = "";
            }
            else if ((General.DecodeData(Request.QueryString["CallApproverFrom"]) == "Add"))
            {
                lEmpName.Text = HttpUtility.HtmlEncode(General.DecodeData(Request.QueryString["EmpInfo"]) != null ? General.DecodeData(Request.QueryString["EmpInfo"]).ToString() : "");
            }
        }
        // The error label is hidden on every request, postbacks included.
        lblErr.Text = "";
        lblErr.Visible = false;
        // Any Type other than "Primary", including a missing one, puts the page in secondary mode.
        if ((General.DecodeData(Request.QueryString["Type"]) == "Primary"))
        {
            IsPrimary = true;
            lblHeader.Text = "Approver Master  [For Primary Approver]";
        }
        else
        {
            IsPrimary = false;
            lblHeader.Text = "Approver Master  [For Secondary Approver]";
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Codes are read as the last non-empty piece of each label after splitting on these
        // separators.
        string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] arraySplitString = null;
        bool mSaveSuccess = false;

        // Checks run in order and only the first failing one is reported. Nothing is saved unless
        // all pass.
        if (lEmpName.Text == "")
        {
            Message.ShowError(this, "* Employee Name can not be blank.", "Error");
        }
        else if (lblApproverLevel.Text == "")
        {
            Message.ShowError(this, "* Approver Level can not be blank.", "Error");
        }
        else if (lblApproverCode.Text == "")
        {
            Message.ShowError(this, "* Approver Name can not be blank.", "Error");
        }
        else if ((lEmpName.Text.Split('-')[1] == lblApproverCode.Text.Split('-')[1]))
        {
            Message.ShowError(this, "* Approver can not be same as Employee.", "Error");
        }
        else
        {
            objApp = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
            arraySplitString = null;
            // If the split yields no pieces, EmpCode is left unset. The same holds for the level
            // and approver codes below.
            arraySplitString = lEmpName.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);

            if (arraySplitString.Length > 0)
            {
                objApp.EmpCode = Convert.ToInt32(arraySplitString[arraySplitString.Length - 1]);
            }

            arraySplitString = null;
            arraySplitString = lblApproverLevel.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);

            if (arraySplitString.Length > 0)
            {
                objApp.ApproverLevelId = Convert.ToInt32(arraySplitString[arraySplitString.Length - 1]);
            }

            arraySplitString = null;
            arraySplitString = lblApproverCode.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);

            if (arraySplitString.Length > 0)
            {
                objApp.ApproverEmpCode = Convert.ToInt32(arraySplitString[arraySplitString.Length - 1]);
            }

            // Only a secondary assignment is blocked when the approver already has an entry found
            // by CheckEntryExistsInWorkFlowEmpInfo.
            if ((IsPrimary == false))
            {
                if ((objApp.CheckEntryExistsInWorkFlowEmpInfo() == true))
                {
                    Message.ShowError(this, "* Selected Approver is already assigned as a Primary Approver.", "Error");
                    return;
                }
            }

            // This check runs in both modes. A false result stops the save with the
            // secondary-level message.
            if ((objApp.CheckWorkFlowEmpInfoExtnEntryUnique(true) == false))
            {
                Message.ShowError(this, "* Selected Approver is already assigned as a Secondary Approver For Same level.", "Error");
                return;
            }

            // Primary and secondary assignments go through different save methods. The secondary
            // one is passed false.
            if ((IsPrimary == true))
                mSaveSuccess = objApp.SaveApproverInfo("");
            else
                mSaveSuccess = objApp.SaveApproverInfoExtn("", false);

            // Logging and the redirect happen only after a successful save. Otherwise the page
            // simply re-renders.
            if ((mSaveSuccess == true))
            {
                // Each list entry is a "$"-separated string whose first field is "Added" or
                // "Updated". Other values are skipped.
                if ((objApp.EmpAssignApproverList != null))
                {
                    string[] mResult = null;
                    StringBuilder mSb = new StringBuilder();

                    System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Assign Approver"); //Save Setting Log for Emp Wise Approver Assign

                    for (int i = 0; i <= objApp.EmpAssignApproverList.Count - 1; i++)
                    {
                        // The builder is emptied per entry so each log line holds just one
                        // assignment.
                        mSb.Remove(0, mSb.Length);
                        mResult = objApp.EmpAssignApproverList[i].Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);

                        if ((mResult != null))
                        {
                            if (mResult.Length > 0)
                            {
                                if ((mResult[0] == "Added"))
                                {
                                    mSb.Append((IsPrimary ? "[Primary] " : "[Secondary] ") + "For Emp : ");
                                    mSb.Append(lEmpName.Text);
                                    mSb.Append(" Approver Level : ");
                                    mSb.Append(lblApproverLevel.Text);
                                    mSb.Append(", Approver : ");
                                    mSb.Append(lblApproverCode.Text);
                                    mSb.Append(" has been Added");

                                    // The key gets the loop index, e.g. "AssignApprover0", so each
                                    // entry has its own row in the log table.
                                    SettingsLog.InsertUpdateDt(dt,mSb.ToString(), "AssignApprover" + i,"","C", "1");
                                }
                                else if ((mResult[0] == "Updated"))
                                {
                                    mSb.Append((IsPrimary ? "[Primary] " : "[Secondary] ") + "For Emp : ");
                                    mSb.Append(lEmpName.Text);
                                    mSb.Append(" For Approver Level : ");
                                    mSb.Append(lblApproverLevel.Text);
                                    mSb.Append(" Approver : ");

                                    // For "Updated", the third field is the previous approver's
                                    // code. For example, "Updated$x$105" turns 105 into a
                                    // "Name-105" text through GetEmp_Name.
                                    if ((mResult[2] != ""))
                                    {
                                        mSb.Append(GetEmp_Name(Convert.ToInt32(mResult[2])));
                                    }

                                    mSb.Append(" has been Changed to ");
                                    mSb.Append(lblApproverCode.Text);
                                    SettingsLog.InsertUpdateDt(dt, mSb.ToString(), "AssignApprover" + i, "", "C", "2");
                                }
                            }
                        }
                    }
                    // The collected log rows are written once, after every entry is processed.
                    saveSettingsLog(dt);
                }

                // EmpInfo is passed on exactly as received, still encoded, while Type is encoded
                // again from the current mode.
                sb = new StringBuilder();
                sb.Append("ApproverList_Workflow.aspx?EmpInfo=");
                sb.Append(Request.QueryString["EmpInfo"]);
                sb.Append("&Type=");
                if (IsPrimary == true)
                    sb.Append(General.EncodeData("Primary"));
                else
                    sb.Append(General.EncodeData("Secondary"));
                sb.Append("&");
                sb.Append(hdnBackPageMnu.Value);
                // Response.Redirect ends the current response here.
                Response.Redirect(sb.ToString());
            }
        }
    }

    /// <summary>
    /// Returns "Employee_Name-code", e.g. "Smith-105". It returns an empty string if no data source
    /// is produced or any exception occurs, such as an empty result.
    /// </summary>
    private string GetEmp_Name(int mEmp_Code)
    {
        string mName = "";

        try
        {
            int iCnt = 0;
            DataTable dt = new DataTable();
            SqlDataSource SqlDataSource1 = new SqlDataSource();

            // The code is appended as a filter clause, e.g. " And empinfo.emp_code=105". Being an
            // int, it adds only digits.
            SearchData.EmployeeMaster(ref iCnt, ref SqlDataSource1, " And empinfo.emp_code=" + mEmp_Code, Convert.ToString(Session["Provider"]), "", "", "", "");

            if ((SqlDataSource1 != null))
            {
                dt = ((DataView)(SqlDataSource1.Select(System.Web.UI.DataSourceSelectArguments.Empty))).ToTable();

                if ((dt != null))
                {
                    // Only the first returned row is used.
                    mName = Convert.ToString(dt.Rows[0]["Employee_Name"]) + "-" + mEmp_Code;
                }
            }
            return mName;
        }
        catch (Exception)
        {
            return mName = "";
        }
    }

    /// <summary>
    /// Builds the same list URL as a successful save but does nothing else.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        sb = new StringBuilder();
        sb.Append("ApproverList_Workflow.aspx?EmpInfo=");
        sb.Append(Request.QueryString["EmpInfo"]);
        sb.Append("&Type=");
        if (IsPrimary == true)
            sb.Append(General.EncodeData("Primary"));
        else
            sb.Append(General.EncodeData("Secondary"));
        sb.Append("&");
        sb.Append(hdnBackPageMnu.Value);
        Response.Redirect(sb.ToString());
    }

    /// <summary>
    /// The picked value is HTML-encoded into the label, and btnSave_Click reads the labels, not the
    /// hidden fields.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HttpUtility.HtmlEncode(HdnEmp.Value);
    }

    protected void hdnApLevel_ValueChanged(object sender, EventArgs e)
    {
        lblApproverLevel.Text = HttpUtility.HtmlEncode(hdnApLevel.Value);
    }

    protected void hdnAprCode_ValueChanged(object sender, EventArgs e)
    {
        lblApproverCode.Text = HttpUtility.HtmlEncode(hdnAprCode.Value);
    }

    /// <summary>
    /// Clears each label together with its matching hidden field, so neither keeps an old pick.
    /// </summary>
    private void EmptyFill()
    {
        lEmpName.Text = "";
        HdnEmp.Value = "";
        lblApproverLevel.Text = "";
        hdnApLevel.Value = "";
        lblApproverCode.Text = "";
        hdnAprCode.Value = "";
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts Page.Theme changes up to this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Writes one user web log per settings-log row whose newValue is not null. Any exception is
    /// swallowed, so a logging failure does not block the redirect after save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if ((dt != null))
            {
                DataRow[]  row = dt.Select("newValue IS NOT NULL");
                if ((row != null))
                {
                    // One log object is reused, and its fields are overwritten for each row before
                    // saving.
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < row.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(row[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(row[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(row[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // Val turns the ActionId text into a number, giving 0 when the text does
                        // not start with a number.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(row[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
