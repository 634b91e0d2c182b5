/*
 * Shows one employee's details with a prefilled greeting subject for a birthday, anniversary or
 * work anniversary, then emails a message written in the HTML editor to that employee. On first
 * load, Page_Load decodes bdayEmpCode, bType and bDate from the request, loads that employee's
 * record and fills the labels, the subject and the photo. Page fields are not kept between
 * requests, so Button1_Click re-reads bType from the request on postback and loads the signed-in
 * employee and the mail setup. The recipient is the address that Page_Load put in lblEmail, and
 * Page_PreInit applies the theme before any of this runs.
 */
using System;
using Microsoft.VisualBasic;
using SpineCommon;

public class BirthdayWish : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Image imgEmp;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblName;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Label lblNickname;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.Label lblDept;
    protected global::System.Web.UI.WebControls.Label lblWishDt;
    protected global::System.Web.UI.WebControls.Label lblBirthdate;
    protected global::System.Web.UI.WebControls.Label Label9;
    protected global::System.Web.UI.WebControls.Label lblBranch;
    protected global::System.Web.UI.WebControls.Label lblWishDt0;
    protected global::System.Web.UI.WebControls.Label lblDesig;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trDesignation;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.Label lblEmail;
    protected global::System.Web.UI.WebControls.TextBox txtsubject;
    protected global::AjaxControlToolkit.HTMLEditor.Editor txtMsg;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button btnClose;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Gets profile information for the current user.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Gets the application instance for this application.
    /// </summary>

    private BridaFen.EmpInfo objEmpinfo = null;
    private HRUserSetup.PayslipUserSetUp objSetup = null;
    private string bdayEmpCode = string.Empty;
    private string bType = string.Empty;
    private string bDate = string.Empty;
    /// <summary>
    /// Folder passed both to the file-existence check and to the image URL builder, so the photo
    /// that is checked is the one that is shown.
    /// </summary>
    private string EmpPhotoes_ImgPath = "/EmpPhotoes";

protected void Page_Load(object sender, EventArgs e)
    {
if (IsPostBack == false)
        {
            General.GetCurrentEmp();
            HRUserSetup.WebSetUp objWebSetup = new HRUserSetup.WebSetUp((Convert.ToString(Session["Provider"])));
            objWebSetup.ReturnWebSetup();

            // Each value defaults to an empty string when the decoded result is null.
            bdayEmpCode = Convert.ToString(General.DecodeData(Request["bdayEmpCode"]) ?? "");
            bType = Convert.ToString(General.DecodeData(Request["bType"]) ?? "");
            bDate = Convert.ToString(General.DecodeData(Request["bDate"]) ?? "");

            objEmpinfo = new BridaFen.EmpInfo((Convert.ToString(Session["Provider"])));
            // Conversion.Val reads the leading number of the code, so "42" gives 42 and text with
            // no leading digits gives 0.
            objEmpinfo.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(bdayEmpCode)));

            // Any type other than "B" is labelled as an anniversary, including "W".
            lblWishDt.Text = bType == "B" ? "Birth Date" : "Anniversary Dt";
            lblName.Text = objEmpinfo.EmpName;
            lblDept.Text = objEmpinfo.Dept;
            lblBranch.Text = objEmpinfo.Branch;
            lblNickname.Text = objEmpinfo.NickName;
            lblEmail.Text = objEmpinfo.EmailAdd;

            // The designation row shows for every non-birthday type, and for birthdays only when
            // the setup flag is "N" and a designation exists. Otherwise the whole row is hidden.
            if ((objWebSetup.HideDesignationBday == "N" && (Convert.ToString(objEmpinfo.DesigName ?? "") != "")) || bType != "B")
            {
                lblWishDt0.Text = "Designation :";
                lblDesig.Text = objEmpinfo.DesigName;
            }
            else
            {
                trDesignation.Visible = false;
            }

            // Shows only the day and abbreviated month, so a bDate of 2020-03-15 becomes "15-Mar".
            // bDate must parse as a date here.
            lblBirthdate.Text = (Convert.ToDateTime(bDate).Day + "-" + DateAndTime.MonthName(Convert.ToDateTime(bDate).Month, true));

            // Only "B", "A" and "W" get a subject; any other type leaves the subject box empty.
            if (bType == "B")
            {
                txtsubject.Text = "Happy Birthday ( From : " + Convert.ToString(Session["EmpName"] + " )");
            }
            else if (bType == "A")
            {
                txtsubject.Text = "Happy Anniversary ( From : " + Convert.ToString(Session["EmpName"] + " )");
            }
            else if (bType == "W")
            {
                txtsubject.Text = "Congratulations for your Work Anniversary ( From : " + Convert.ToString(Session["EmpName"] + " )");
            }

            // Uses the stored photo only if it has a name and the file is found. Otherwise it
            // shows EmpPhoto.jpg from the same folder.
            if ((Convert.ToString(objEmpinfo.Photo ?? "").Trim()) != "" && General.CheckFileExists(General.GetUserDataPath(EmpPhotoes_ImgPath, objEmpinfo.Photo)))
            {
                imgEmp.ImageUrl = General.GetImagePath(EmpPhotoes_ImgPath, objEmpinfo.Photo, "");
            }
            else
            {
                imgEmp.ImageUrl = General.GetImagePath(EmpPhotoes_ImgPath, "EmpPhoto.jpg", "");
            }
        }
    }

protected void Button1_Click(object sender, EventArgs e)
    {
bType = Convert.ToString(General.DecodeData(Request["bType"]) ?? "");
        objEmpinfo = new BridaFen.EmpInfo((Convert.ToString(Session["Provider"])));
        // Loads the signed-in employee (the sender), not the wished employee, so
        // objEmpinfo.EmailAdd below is the sender's own address.
        objEmpinfo.CallFill_EmpInfo(General.GetCurrentEmp());
        objSetup = new HRUserSetup.PayslipUserSetUp((Convert.ToString(Session["Provider"])));
        objSetup.GetOtherWebUserSetup();

        string aMsgFor;

        if (string.Equals(bType, "B"))
        {
            aMsgFor = "Birthday Wish";
        }
        else
        {
            aMsgFor = "Anniversary Wish";
        }

        string aSubject;
        string aBody, aRemarks;
        aSubject = "";
        aBody = "";
        aRemarks = "";

        // The editor content is trimmed before it goes into the "bday_annv" template along with
        // the message type and the sender's session name.
        aBody = GlobalFunctions.GetEmailTemplate(aMsgFor, Convert.ToString(Session["EmpName"]), txtMsg.Content.Trim(), "", "", "", aRemarks, "bday_annv");

        // Sends from the admin address unless SenderEmailOnBDayAnnv is "Y", in which case it sends
        // from the sender's own address. A null flag counts as not "Y".
        if (GlobalFunctions.SendEMailAsyncro((objSetup.SenderEmailOnBDayAnnv ?? "") != "Y" ? objSetup.AdminEmailAdd : objEmpinfo.EmailAdd, lblEmail.Text, txtsubject.Text, aBody, true))
        {
            lblMsg.Text = "Email Sent.\n Click on close button to close the window.";
            // Disabling the button after a successful send keeps the same wish from being sent
            // again. On failure it stays enabled for a retry.
            Button1.Enabled = false;
        }
        else
        {
            lblMsg.Text = "Email can not be Send.";
            Button1.Enabled = true;
        }
    }

protected void btnClose_Click(object sender, EventArgs e)
    {
    }

/// <summary>
/// The theme must be set in PreInit, because ASP.NET rejects changes to Page.Theme after this
/// stage.
/// </summary>
private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
}
