/*
 * Runs the help desk request page, where an employee logs a request or an approver replies to one
 * under a workflow. On the first request, Page_Load checks the module right and an encoded session
 * token in the query string. It then reads setup that decides which of nine optional columns
 * appear, loads an existing request by transaction number or prepares a blank one, and finally
 * locks or unlocks controls by caller role and editability. Hidden fields carry the role,
 * transaction number, workflow module, prefix and employee details between postbacks, and
 * attachments live in a ViewState DataTable bound to GridView1. btnSave validates, deletes queued
 * attachments, builds a HelpDeskQuery and redirects back to the list page, while btnPrint renders
 * a local report in the second view.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BrasaRo;
using SpineCommon;
using SpineWorkFlow;
using HRUserSetup;
using Microsoft.Reporting.WebForms;

public partial class AddQuery : System.Web.UI.Page
{
    /// <summary>
    /// Holds the request being loaded, saved or printed; each handler creates a fresh instance
    /// rather than reusing one from an earlier postback.
    /// </summary>
    HelpDeskQuery objQuery = null;
    QueryHRCategory objQueryHRCategory = null;
    /// <summary>
    /// Workflow helper, created from the session's provider string both when the status summary is
    /// loaded and when a save is checked.
    /// </summary>
    WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// Builds the download URL for each attachment row in GridView1_RowDataBound.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Setup object; Page_Load uses it for note, column and prefix settings, and EmptyFill_Empinfo
    /// replaces it to read employee caption labels.
    /// </summary>
    PayslipUserSetUp objsetup = null;
    /// <summary>
    /// Reused while building the approval status options in Page_Load.
    /// </summary>
    ListItem lst = null;
    /// <summary>
    /// Base virtual folder handed to General.GetUserDataPath for uploaded attachments and for the
    /// per-category template folders below it.
    /// </summary>
    private string RequestDesk_DocPath = "/RequestDesk";
    /// <summary>
    /// GridView1 column positions, matching the literal cell indexes the handlers use: 0 is the
    /// document link, 1 the hidden stored file name, and 2 the remove command.
    /// </summary>
    private const Int32 clnkReqDeskDoc = 0;
    private const Int32 cUploadFile = 1;
    private const Int32 cRemove = 2;

    /// <summary>
    /// Called on Every Postback & Loading
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message shows only on the postback that
        // produced it.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;

        // Everything below runs on the first request only; later postbacks depend on the hidden
        // fields and ViewState set here.
        if (!IsPostBack)
        {
            //-- Set Menu Name
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            hdnAddMode.Value = "True";

            //Check user rights .......
            SpineEssData.SpineEssData ObjEss = new SpineEssData.SpineEssData();
            ObjEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"])); //--'ModuleKey is set from AppSetup.aspx page 

            // Without the request desk right in the module key, the user is sent to the privilege
            // page and nothing else is filled.
            if (ObjEss.RequestDesk == false)
            {
                Server.Transfer("~/privilege.aspx", false);
                return;
            }
            else
            {
                objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objsetup.GetVisitorHRSett();
                objsetup.GetWebNotesSett();
                // A non-blank note is decoded and shown through the iframe's srcdoc attribute; a
                // blank or null note hides both the caption and the frame.
                if (Convert.ToString(objsetup.ReqDeskNote ?? "").Trim() != string.Empty)
                {
                    lblReqNote.Text = "<b>Note:</b><br/> ";
                    ifraReqNotes.Attributes.Add("srcdoc", GlobalFunctions.HtmlDecode(Convert.ToString(objsetup.ReqDeskNote ?? "")));
                }
                else
                {
                    lblReqNote.Visible = false;
                    ifraReqNotes.Visible = false;
                }

                // Each of the nine optional columns follows one pattern: a visible flag of "Y"
                // shows its row, sets its caption and sets its hidden marker to "1", which btnSave
                // later reads to decide whether to store the value. Columns 1 to 3 are text, 4 to
                // 6 numbers and 7 to 9 dates.
                if (objsetup.Col1IsVisible == "Y")
                {
                    forCol1.Visible = true;
                    lblRemark1.Text = objsetup.Col1Caption;
                    hdnForRemark1.Value = "1";
                }
                else
                {
                    forCol1.Visible = false;
                }

                if (objsetup.Col2isVisible == "Y")
                {
                    forCol2.Visible = true;
                    lblRemark2.Text = objsetup.Col2Caption;
                    hdnForRemark2.Value = "1";
                }
                else
                {
                    forCol2.Visible = false;
                }

                if (objsetup.Col3isVisible == "Y")
                {
                    forCol3.Visible = true;
                    lblRemark3.Text = objsetup.Col3Caption;
                    hdnForRemark3.Value = "1";
                }
                else
                {
                    forCol3.Visible = false;
                }

                if (objsetup.Col4isVisible == "Y")
                {
                    forCol4.Visible = true;
                    lblValue1.Text = objsetup.Col4Caption;
                    hdnForValue1.Value = "1";
                }
                else
                {
                    forCol4.Visible = false;
                }

                if (objsetup.Col5isVisible == "Y")
                {
                    forCol5.Visible = true;
                    lblValue2.Text = objsetup.Col5Caption;
                    hdnForValue2.Value = "1";
                }
                else
                {
                    forCol5.Visible = false;
                }

                if (objsetup.Col6isVisible == "Y")
                {
                    forCol6.Visible = true;
                    lblValue3.Text = objsetup.Col6Caption;
                    hdnForValue3.Value = "1";
                }
                else
                {
                    forCol6.Visible = false;
                }

                if (objsetup.Col7isVisible == "Y")
                {
                    forCol7.Visible = true;
                    lbldate1.Text = objsetup.Col7Caption;
                    hdnForDate1.Value = "1";
                }
                else
                {
                    forCol7.Visible = false;
                }

                if (objsetup.Col8isVisible == "Y")
                {
                    forCol8.Visible = true;
                    lbldate2.Text = objsetup.Col8Caption;
                    hdnForDate2.Value = "1";
                }
                else
                {
                    forCol8.Visible = false;
                }

                if (objsetup.Col9isVisible == "Y")
                {
                    forCol9.Visible = true;
                    lbldate3.Text = objsetup.Col9Caption;
                    hdnForDate3.Value = "1";
                }
                else
                {
                    forCol9.Visible = false;
                }

                // "Y" here makes request ids show with their category prefix, both on this page
                // and in the printed report.
                hdnDisplayReqPrefix.Value = Convert.ToString(objsetup.DisplayReqPrefix ?? "");

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Kept as a ready-made query fragment such as "mnusr=..." so that every
                    // redirect back to a list page keeps the menu context.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                // Wires the client-side keyup script to the reply box, passing the rendered client
                // id so the script can find the element.
                txtAppRemark.Attributes.Add("onkeyup", "keyPressAccess('" + txtAppRemark.ClientID + "')");

                //-- Decode Querystring & Check
                if (General.DecodeData(Request.QueryString["si"]) == Session.SessionID)
                {
                    //Authenticate User & Organization..............
                    General.GetCurrentEmp();

                    // trn is the request number, where 0 means a new request; ed is "Y" or "N" for
                    // editable; sr is the caller role, which must be "admin" or "user".
                    hdnTransNo.Value = General.DecodeData(Request.QueryString["trn"]);
                    hdnIsEditable.Value = General.DecodeData(Request.QueryString["ed"]);
                    hdnQryCalledFrom.Value = General.DecodeData(Request.QueryString["sr"]);

                    if (Convert.ToString(Request.QueryString["alP"] ?? "").Trim() != string.Empty)
                    {
                        // Printing is allowed only when the optional alP value decodes to "Y";
                        // EnableDisableControls checks that value.
                        hdnAllowPrint.Value = General.DecodeData(Convert.ToString(Request.QueryString["alP"] ?? "").Trim());
                    }
                }
                else
                {
                    // A token that does not decode to the current session id sends the user to the
                    // error page before any data is loaded.
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return; //Error......generate......
                }

                // Stored here and sent as ParentModule_id when the request is saved.
                hdnParentModule_id.Value = Convert.ToString(14);
                hdnfileUploadDirectory.Value = "RequestDesk";

                // Priorities run from 1 (Very Low) to 5 (Very High), with 3 as the default;
                // emptyfill resets to the same value.
                ddlQuePriority.Items.Clear();
                ddlQuePriority.Items.Add(new ListItem("Very Low", "1"));
                ddlQuePriority.Items.Add(new ListItem("Low", "2"));
                ddlQuePriority.Items.Add(new ListItem("Normal", "3"));
                ddlQuePriority.Items.Add(new ListItem("High", "4"));
                ddlQuePriority.Items.Add(new ListItem("Very High", "5"));
                ddlQuePriority.SelectedValue = "3";

                ddlAppStatus.Items.Clear();
                // The role decides the status choices. An approver may reject, approve or lapse,
                // with approve preselected, while the requester only has "In Process". Any other
                // sr value ends at the error page, so the rest of the page can assume exactly
                // these two roles.
                if (hdnQryCalledFrom.Value == "admin") //-- Approver
                {
                    lst = new ListItem("Rejected", "R");
                    ddlAppStatus.Items.Add(lst);

                    lst = new ListItem("Approved", "A");
                    ddlAppStatus.Items.Add(lst);

                    lst = new ListItem("Lapsed", "L");
                    ddlAppStatus.Items.Add(lst);

                    ddlAppStatus.Text = "A";
                }
                else if (hdnQryCalledFrom.Value == "user") //-- Query Logger
                {
                    lst = new ListItem("In Process", "I");
                    ddlAppStatus.Items.Add(lst);

                    ddlAppStatus.Text = "I";
                }
                else
                {
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }
                //--------------------------

                if (Convert.ToInt32(hdnTransNo.Value) != 0)
                {
                    // Existing request: the stored record is loaded by its transaction number and
                    // copied into the controls.
                    objQuery = new HelpDeskQuery();
                    objQuery.TransNo = Convert.ToInt32(hdnTransNo.Value);
                    objQuery.FillHelpDeskQuery();

                    // The original application date and time are kept so an approver's save can
                    // send them back unchanged.
                    hdnAppDate.Value = Convert.ToString(objQuery.AppDate);
                    hdnAppTime.Value = Convert.ToString(objQuery.AppTime);

                    // Categories are listed for the request's owner, not for the viewer. The
                    // change handler is then called directly to fill subcategories, prefix and
                    // templates. It clears txtRemark and may load a template, which is why the
                    // stored request text is assigned further down, after this call.
                    FillQueryCategory(objQuery.Emp_code);
                    ddlQueHRCategory.Text = objQuery.QueHRCategoryId.ToString();
                    ddlQueHRCategory_SelectedIndexChanged(null, null);
                    // Replaces the workflow module id the category handler just set with the one
                    // stored on the request.
                    hdnWorkModule_id.Value = Convert.ToString(objQuery.WorkModule_id);

                    // FindByValue guards against a stored priority or subcategory that is no
                    // longer in the list, because setting SelectedValue to a missing value would
                    // throw.
                    if (ddlQuePriority.Items.FindByValue(Convert.ToString(objQuery.QuePriority)) != null)
                    {
                        ddlQuePriority.SelectedValue = Convert.ToString(objQuery.QuePriority);
                    }
                    if (ddlQueryHRSubCategory.Items.FindByValue(Convert.ToString(objQuery.QueryHRSubCategoryId)) != null)
                    {
                        ddlQueryHRSubCategory.SelectedValue = Convert.ToString(objQuery.QueryHRSubCategoryId);
                    }

                    txtReqDate.Text = GlobalFunctions.FormatDate(objQuery.ReqDate, (int)GlobalFunctions.DF.For_Display);

                    if (GlobalFunctions.FormatTime(Convert.ToString(objQuery.ReqTime), (int)GlobalFunctions.TimeF.HH24_MI) != "00:00" || GlobalFunctions.FormatTime((Convert.ToString(objQuery.ReqTime)), (int)GlobalFunctions.TimeF.HH24_MI) != "")
                    {
                        txtReqTime.Text = GlobalFunctions.FormatTime(Convert.ToString(objQuery.ReqTime), (int)GlobalFunctions.TimeF.HH_MI);
                    }

                    txtAddInfo.Text = objQuery.AddInfo;
                    txtRemark.Content = objQuery.Remark;
                    txtAppRemark.Text = objQuery.AppRemark;
                    ddlAppStatus.Text = objQuery.AppStatus;
                    hdnEmpTCode.Value = objQuery.EmpTcode_WF;
                    hdnEmpName.Value = objQuery.EmpName_WF;
                    hdnEmpEmail.Value = objQuery.EmpEmail_WF;
                    hdnEmpMobile.Value = objQuery.EmpMobile_WF;

                    // Text columns are copied directly. The number and date boxes are blanked
                    // first and then filled only when the stored value is not null.
                    txtRemark1.Text = Convert.ToString(objQuery.ReqCol1Value);
                    txtRemark2.Text = Convert.ToString(objQuery.ReqCol2Value);
                    txtRemark3.Text = Convert.ToString(objQuery.ReqCol3Value);

                    txtValue1.Text = "";
                    txtValue2.Text = "";
                    txtValue3.Text = "";
                    txtDate1.Text = "";
                    txtDate2.Text = "";
                    txtDate3.Text = "";

                    if (objQuery.ReqCol4Value != null)
                    {
                        // Val reads the leading numeric part and the format keeps two decimals, so
                        // a stored 12.5 shows as "12.50".
                        txtValue1.Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objQuery.ReqCol4Value)));
                    }
                    if (objQuery.ReqCol5Value != null)
                    {
                        txtValue2.Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objQuery.ReqCol5Value)));
                    }
                    if (objQuery.ReqCol6Value != null)
                    {
                        txtValue3.Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objQuery.ReqCol6Value)));
                    }
                    if (objQuery.ReqCol7Value != null)
                    {
                        txtDate1.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objQuery.ReqCol7Value), (int)GlobalFunctions.DF.For_Display);
                    }
                    if (objQuery.ReqCol8Value != null)
                    {
                        txtDate2.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objQuery.ReqCol8Value), (int)GlobalFunctions.DF.For_Display);
                    }
                    if (objQuery.ReqCol9Value != null)
                    {
                        txtDate3.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objQuery.ReqCol9Value), (int)GlobalFunctions.DF.For_Display);
                    }

                    // Starts with no queued deletions and binds the grid from the stored
                    // pipe-separated file names.
                    hdnDeletedfiles.Value = "";
                    ShowUploadedDocs(objQuery.QueAttachFile);

                    // An approver sees the requester's details panel, while a requester is always
                    // treated as the current employee.
                    if (hdnQryCalledFrom.Value == "admin")
                    {
                        hdnEmpCode.Value = objQuery.Emp_code.ToString();
                        EmptyFill_Empinfo();
                        FillEmpDetails(objQuery.Emp_code);
                    }
                    else
                    {
                        hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                    }

                    objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // The status summary is built from the employee's view ("emp") for requesters
                    // and from the approver's view ("hod") for admins.
                    if (hdnQryCalledFrom.Value != "admin")
                    {
                        ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32(hdnWorkModule_id.Value), "emp");
                    }
                    else
                    {
                        ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32(hdnWorkModule_id.Value), "hod");
                    }

                    // With prefixes on and a stored prefix, the id shows as prefix, dash and
                    // number: prefix "HR" with request 45 shows "HR-45". Otherwise just the number
                    // shows. This replaces the prefix-only text the category handler put in the
                    // label.
                    if (hdnDisplayReqPrefix.Value == "Y")
                    {
                        if (Convert.ToString(objQuery.ReqPrefix ?? "") != "")
                        {
                            lblRequestID.Text = Convert.ToString(objQuery.ReqPrefix + "-") + Convert.ToString(hdnTransNo.Value ?? "");
                        }
                        else
                        {
                            lblRequestID.Text = Convert.ToString(hdnTransNo.Value ?? "");
                        }
                    }
                    else
                    {
                        lblRequestID.Text = Convert.ToString(hdnTransNo.Value ?? "");
                    }
                    lblReqCaption.Visible = true;
                    lblRequestID.Visible = true;
                }
                else
                {
                    // New request: defaults are set, and the category list is built for the
                    // current employee before the change handler fills the dependent lists.
                    emptyfill();
                    hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                    FillQueryCategory(General.GetCurrentEmp());
                    EmptyFill_Empinfo();
                    hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);

                    ddlQueHRCategory_SelectedIndexChanged(null, null);
                    // The request id is hidden for a new request even when the category handler
                    // has just made it visible for a prefix.
                    lblReqCaption.Visible = false;
                    lblRequestID.Visible = false;
                    if (hdnDisplayReqPrefix.Value == "Y")
                    {
                        ddlQueHRCategory_SelectedIndexChanged(null, null);
                    }
                }
                // Runs after the attachment grid is bound, because the admin upload rule checks
                // GridView1's row count.
                EnableDisableControls();
                MultiView1.ActiveViewIndex = 0;
            }
        }
    }

    /// <summary>
    /// Lists the .htm and .html templates in the category's own folder below the request desk
    /// folder, creating that folder when it is missing. A blank first entry comes before them. An
    /// empty category name leaves the list empty.
    /// </summary>
    private void FillTemplate(String pCategoryName)
    {
        try
        {
            ddlTemplate.Items.Clear();

            if (pCategoryName.Trim() != string.Empty)
            {
                try
                {
                    // If directory does not exist, Creates directory with user category name
                    if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(RequestDesk_DocPath, pCategoryName)))
                    {
                        // When the folder cannot be created, the list stays empty, without even
                        // the blank entry.
                        Message.ShowError(this, "Directory not created.", "Error");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // A failure while creating the folder leaves only the blank entry.
                    ddlTemplate.Items.Insert(0, "");
                    return;
                }

                if (General.CheckDirectoryExists(General.GetUserDataPath(RequestDesk_DocPath, pCategoryName)))
                {
                    String[] files;
                    System.IO.FileInfo info = null;

                    files = System.IO.Directory.GetFiles(General.GetUserDataPath(RequestDesk_DocPath, pCategoryName));
                    for (int i = 0; i < files.Length; i++)
                    {
                        info = new System.IO.FileInfo(files[i]);
                        // The extension match is exact, so only lower-case .htm and .html names
                        // are listed.
                        if (info.Extension == ".htm" || info.Extension == ".html")
                        {
                            ddlTemplate.Items.Add(info.Name);
                        }
                    }
                }
                // The blank entry at index 0 means that a count of 2 signals exactly one template,
                // which the category handler then selects automatically.
                ddlTemplate.Items.Insert(0, "");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); return;
        }
    }

    /// <summary>
    /// Fill Query Category
    /// </summary>
    private void FillQueryCategory(Int32 pEmpCode)
    {
        // Binds the category list for the given employee only when the first table has rows;
        // otherwise the list keeps whatever items it already had.
        objQueryHRCategory = new QueryHRCategory();
        DataSet ds = objQueryHRCategory.QueryHRCategoryList(1, pEmpCode);
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlQueHRCategory.DataTextField = "QueHRCategoryName";
                ddlQueHRCategory.DataValueField = "QueHRCategoryId";
                ddlQueHRCategory.DataSource = ds;
                ddlQueHRCategory.DataBind();
            }
        }
    }

    /// <summary>
    /// Enable Disable Controls
    /// </summary>
    private void EnableDisableControls()
    {
        // Locks every input first and then unlocks them by role and editability, so each state
        // starts from the same locked base.
        imagebtn1.Disabled = true;
        pnlEmployeeInfo.Visible = false;
        pnlApprover.Visible = false;

        //Controls Disable while opening Page - Query and Approver
        txtReqDate.Enabled = false;
        txtReqTime.Enabled = false;
        ddlQueHRCategory.Enabled = false;
        ddlQueryHRSubCategory.Enabled = false;
        txtAddInfo.Enabled = false;
        txtRemark.Enabled = false;
        ddlQuePriority.Enabled = false;
        ddlTemplate.Enabled = false;
        btnAttachDocument.Disabled = true;
        ddlAppStatus.Enabled = false;
        txtAppRemark.Enabled = false;
        btnSave.Enabled = false;
        txtRemark.Visible = false;
        ltrRemark.Visible = false;
        btnPrint.Visible = false;
        btnPrint.Enabled = false;
        txtRemark1.Enabled = false;
        txtRemark2.Enabled = false;
        txtRemark3.Enabled = false;
        txtValue1.Enabled = false;
        txtValue2.Enabled = false;
        txtValue3.Enabled = false;
        txtDate1.Enabled = false;
        txtDate2.Enabled = false;
        txtDate3.Enabled = false;

        if (hdnQryCalledFrom.Value == "admin")
        {
            pnlApprover.Visible = true;
            pnlEmployeeInfo.Visible = true;

            //-- When admin is logged in and edit link is given to upload doc, admin can upload doc & Query Logged can also Upload if he/she want
            if (GridView1.Rows.Count == 0 && hdnIsEditable.Value == "Y")
            {
                btnAttachDocument.Disabled = false;
                hdnUploadByAdmin.Value = "true"; //--In GridView1_RowDataBound; this value is use to Remove cell from Gridview for knowing that admin had uploaded the doc, after uplaod. 
            }
        }

        // On an editable request, the requester gets all input fields, while category and
        // subcategory open only for a new request (transaction number 0). Both roles get the
        // status, the reply and Save.
        if (hdnIsEditable.Value == "Y")
        {
            if (hdnQryCalledFrom.Value != "admin")
            {
                txtReqDate.Enabled = true; //request date
                txtReqTime.Enabled = true; //request time
                txtRemark1.Enabled = true; //Col1
                txtRemark2.Enabled = true; //Col2
                txtRemark3.Enabled = true; //Col3
                txtValue1.Enabled = true; //Col4
                txtValue2.Enabled = true; //Col5
                txtValue3.Enabled = true; //Col6
                txtDate1.Enabled = true; //Col7
                txtDate2.Enabled = true; //Col8
                txtDate3.Enabled = true; //Col9
                if (Convert.ToInt32(hdnTransNo.Value) == 0)
                {
                    ddlQueHRCategory.Enabled = true;
                    ddlQueryHRSubCategory.Enabled = true;
                }
                txtAddInfo.Enabled = true;
                txtRemark.Enabled = true;
                ddlQuePriority.Enabled = true;
                ddlTemplate.Enabled = true;
                btnAttachDocument.Disabled = false;
                txtRemark.Visible = true;
            }

            ddlAppStatus.Enabled = true;
            txtAppRemark.Enabled = true;
            btnSave.Enabled = true;
        }

        // For an approver or a read-only request, the request HTML is shown as static markup
        // inside a bordered box instead of in the editor.
        if (hdnQryCalledFrom.Value == "admin" || hdnIsEditable.Value == "N")
        {
            ltrRemark.Visible = true;
            ltrRemark.Text = "<div style='width:642px;border:1px solid #CCCCCC;padding:4px;'>" + txtRemark.Content + "</div>";
        }

        // The print button appears only when the alP value allowed it.
        if (hdnAllowPrint.Value == "Y")
        {
            btnPrint.Visible = true;
            btnPrint.Enabled = true;
        }
    }

    /// <summary>
    /// Empty fill controls
    /// </summary>
    private void emptyfill()
    {
        // New-request defaults: today's date, the current time, Normal priority and the first
        // category and subcategory if any exist.
        txtReqDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, (int)GlobalFunctions.DF.For_Display);
        txtRemark.Content = string.Empty;
        txtAddInfo.Text = string.Empty;
        txtAppRemark.Text = string.Empty;

        if (ddlQueHRCategory.Items.Count > 0)
        {
            ddlQueHRCategory.SelectedIndex = 0;
        }
        if (ddlQueryHRSubCategory.Items.Count > 0)
        {
            ddlQueryHRSubCategory.SelectedIndex = 0;
        }

        ddlQuePriority.SelectedValue = "3";
        txtReqTime.Text = GlobalFunctions.FormatTime(Convert.ToString(DateTime.Now.TimeOfDay), (int)GlobalFunctions.TimeF.HH_MI);
        hdnDeletedfiles.Value = "";
    }

    /// <summary>
    /// Validate Data
    /// </summary>
    private Boolean ValidateData()
    {
        // Only the first failing check is reported, because the checks form an else-if chain. Val
        // turns non-numeric text into 0, so a list value of "0" or text counts as blank.
        Boolean isValid = true;

        if (txtReqDate.Text.Trim() == string.Empty)
        {
            isValid = false;
            Message.ShowError(this, "* Request Date can not be blank", "Error");
        }
        else if (ddlQueHRCategory.SelectedValue.Trim() == string.Empty || Microsoft.VisualBasic.Conversion.Val(ddlQueHRCategory.SelectedValue ?? "") == 0)
        {
            isValid = false;
            Message.ShowError(this, "* Category can not be blank", "Error");
        }
        else if (ddlQueryHRSubCategory.SelectedValue.Trim() == string.Empty || Microsoft.VisualBasic.Conversion.Val(ddlQueryHRSubCategory.SelectedValue ?? "") == 0)
        {
            isValid = false;
            Message.ShowError(this, "* Sub Category can not be blank", "Error");
        }
        else if (txtAddInfo.Text.Trim() == string.Empty)
        {
            isValid = false;
            Message.ShowError(this, "* Subject can not be blank", "Error");
        }
        else if (txtRemark.Content.Trim() == string.Empty)
        {
            isValid = false;
            Message.ShowError(this, "* Request can not be blank", "Error");
        }
        else if (txtRemark.Content.Trim().Length > 2000)
        {
            isValid = false;
            Message.ShowError(this, "* Request length too long, can not save", "Error");
        }
        else if (ddlQuePriority.SelectedValue.Trim() == string.Empty || Microsoft.VisualBasic.Conversion.Val(ddlQuePriority.SelectedValue ?? "") == 0)
        {
            isValid = false;
            Message.ShowError(this, "* Priority can not be blank", "Error");
        }

        // An approver must also write a reply, and this is checked only after all the common
        // fields pass.
        if (hdnQryCalledFrom.Value == "admin" && isValid)
        {
            if (txtAppRemark.Text.Trim() == string.Empty)
            {
                isValid = false;
                Message.ShowError(this, "* Reply can not be blank", "Error");
            }
        }
        return isValid;
    }

    /// <summary>
    /// Save Query
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            //------------------------ Validate ----------------------
            if (ValidateData() == false)
            {
                // Shows a generic message if the failed validation left nothing in lblErrMsg.
                if (lblErrMsg.Text.Trim() == string.Empty)
                {
                    Message.ShowError(this, "* Invalid Data", "Error");
                }
                return;
            }
            //--------------------------------------------------------
            //------------------------ Remove Deleted File ---------------
            if ((hdnDeletedfiles.Value.Trim() ?? "") != "")
            {
                String[] split = { "|" };
                String[] delfiles = hdnDeletedfiles.Value.Trim('|').Split(split, StringSplitOptions.None);
                if (delfiles.Length > 0)
                {
                    foreach (string s in delfiles)
                    {
                        string delPath = General.GetUserDataPath(RequestDesk_DocPath, s);
                        if (IsInRequestDeskFolder(delPath))
                        {
                            General.DeleteFile(delPath);
                        }
                    }
                }
            }
            //-----------------------------------------------------------

            objQuery = new HelpDeskQuery();
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));

            //*************************************************Validate WorkFlow************************************
            if (hdnQryCalledFrom.Value != "admin")
            {
                objQuery.EmpEmail_WF = Convert.ToString(Session["EmpEmail"]);
                objQuery.EmpMobile_WF = Convert.ToString(Session["EmpMobile"]);
                objQuery.EmpTcode_WF = Convert.ToString(Session["EmpTCode"]);
                objQuery.EmpName_WF = Convert.ToString(Session["EmpName"]);
                objQuery.AppDate = DateTime.Now.Date;
                objQuery.AppTime = General.getDateTimeNow();

                if (objWorkFlow.ValidateWorkflow(Convert.ToInt32(Convert.ToString(hdnWorkModule_id.Value)), Convert.ToInt32(hdnEmpCode.Value)) == false)
                {
                    Message.ShowError_UP(this, "*  Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(hdnWorkModule_id.Value), 1) == false)
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(hdnWorkModule_id.Value)) == false)
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }
            else
            {
                // Approver path: the request's highest workflow stage is looked up, and a stage of
                // 0 or a failed approver check at that stage stops the save with the requester's
                // name and code in the message.
                Int32 maxStage = objWorkFlow.GetMaxStage(Convert.ToInt32(hdnWorkModule_id.Value), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value)));
                if (maxStage == 0 || objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnWorkModule_id.Value ?? "")), maxStage) == false)
                {
                    Message.ShowError(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmpName.Text).Replace("#EmployeeCode", lblEmpCode.Text), "Error");
                    return;
                }
                // On an approver save, applicant details come from the hidden fields loaded with
                // the request and approver details come from the session.
                objQuery.EmpEmail_WF = hdnEmpEmail.Value;
                objQuery.EmpMobile_WF = hdnEmpMobile.Value;
                objQuery.EmpTcode_WF = hdnEmpTCode.Value;
                objQuery.EmpName_WF = hdnEmpName.Value;
                objQuery.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                objQuery.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                objQuery.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                objQuery.ApproverName = Convert.ToString(Session["EmpName"]);
                objQuery.AppDate = Convert.ToDateTime(hdnAppDate.Value);
                objQuery.AppTime = Convert.ToDateTime(hdnAppTime.Value);
            }
            //********************************************************************************************************

            objQuery.Emp_code = Convert.ToInt32(hdnEmpCode.Value);
            objQuery.TransNo = Convert.ToInt32(hdnTransNo.Value);
            objQuery.ReqDate = Convert.ToDateTime(txtReqDate.Text);
            objQuery.AddInfo = txtAddInfo.Text;
            objQuery.QueHRCategoryId = Convert.ToInt32(ddlQueHRCategory.SelectedValue);
            objQuery.Remark = txtRemark.Content;
            objQuery.AppStatus = ddlAppStatus.SelectedValue;
            objQuery.AppRemark = txtAppRemark.Text;
            // Every save sends IsEditable as "Y".
            objQuery.IsEditable = "Y";
            objQuery.QuePriority = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(ddlQuePriority.SelectedValue ?? ""));

            //--
            objQuery.QueAttachFile = string.Empty;
            // Stored file names are read from the hidden cell 1 and joined with pipes, so rows
            // "a.pdf" and "b.pdf" become "a.pdf|b.pdf". HtmlDecode undoes the encoding the grid
            // applies to bound cell text, such as "&amp;".
            if (GridView1.Rows.Count > 0)
            {
                for (Int32 i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (objQuery.QueAttachFile == string.Empty)
                    {
                        objQuery.QueAttachFile = Server.HtmlDecode(GridView1.Rows[i].Cells[1].Text).Trim();
                    }
                    else
                    {
                        objQuery.QueAttachFile = objQuery.QueAttachFile + "|" + Server.HtmlDecode(GridView1.Rows[i].Cells[1].Text).Trim();
                    }
                }
            }
            //--

            objQuery.QueryHRSubCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlQueryHRSubCategory.SelectedValue ?? ""));
            objQuery.WorkModule_id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnWorkModule_id.Value ?? ""));
            objQuery.ParentModule_id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnParentModule_id.Value ?? ""));
            // The time text is parsed with Convert.ToDateTime, so only its time part carries the
            // request time.
            objQuery.ReqTime = Convert.ToDateTime(txtReqTime.Text);

            // Text columns send an empty string both when the column is hidden and when its box is
            // blank.
            if (hdnForRemark1.Value == "1")
            {
                if (txtRemark1.Text != null && txtRemark1.Text != "")
                {
                    objQuery.ReqCol1Value = Convert.ToString(txtRemark1.Text);
                }
                else
                {
                    objQuery.ReqCol1Value = ""; //when value added, then values set to zero. when want to empty this field then value pass is ""
                }
            }
            else
            {
                objQuery.ReqCol1Value = ""; //when value added, then values set to zero. when want to empty this field then value pass is ""
            }

            if (hdnForRemark2.Value == "1")
            {
                if (txtRemark2.Text != null && txtRemark2.Text != "")
                {
                    objQuery.ReqCol2Value = Convert.ToString(txtRemark2.Text);
                }
                else
                {
                    objQuery.ReqCol2Value = ""; //when value added, then values set to zero. when want to empty this field then value pass is ""
                }
            }
            else
            {
                objQuery.ReqCol2Value = ""; //when value added, then values set to zero. when want to empty this field then value pass is ""
            }

            if (hdnForRemark3.Value == "1")
            {
                if (txtRemark3.Text != null && txtRemark3.Text != "")
                {
                    objQuery.ReqCol3Value = Convert.ToString(txtRemark3.Text);
                }
                else
                {
                    objQuery.ReqCol3Value = ""; //when value added, then values set to zero. when want to empty this field then value pass is ""
                }
            }
            else
            {
                objQuery.ReqCol3Value = ""; //when value added, then values set to zero. when want to empty this field then value pass is ""
            }

            // Numeric columns are rounded to two decimals, so "3.456" is stored as 3.46, and they
            // are null when the column is hidden or the box is blank.
            if (hdnForValue1.Value == "1")
            {
                if (txtValue1.Text != null && txtValue1.Text != "")
                {
                    objQuery.ReqCol4Value = Math.Round(Convert.ToDecimal(txtValue1.Text), 2);
                }
                else
                {
                    objQuery.ReqCol4Value = null;
                }
            }
            else
            {
                objQuery.ReqCol4Value = null;
            }

            if (hdnForValue2.Value == "1")
            {
                if (txtValue2.Text != null && txtValue2.Text != "")
                {
                    objQuery.ReqCol5Value = Math.Round(Convert.ToDecimal(txtValue2.Text), 2);
                }
                else
                {
                    objQuery.ReqCol5Value = null;
                }
            }
            else
            {
                objQuery.ReqCol5Value = null;
            }

            if (hdnForValue3.Value == "1")
            {
                if (txtValue3.Text != null && txtValue3.Text != "")
                {
                    objQuery.ReqCol6Value = Math.Round(Convert.ToDecimal(txtValue3.Text), 2);
                }
                else
                {
                    objQuery.ReqCol6Value = null;
                }
            }
            else
            {
                objQuery.ReqCol6Value = null;
            }

            // Date columns are parsed from the display text and become null when their visible box
            // is blank.
            if (hdnForDate1.Value == "1")
            {
                if (txtDate1.Text != null && txtDate1.Text != "")
                {
                    objQuery.ReqCol7Value = Convert.ToDateTime(txtDate1.Text);
                }
                else
                {
                    objQuery.ReqCol7Value = null;
                }
            }
            if (hdnForDate2.Value == "1")
            {
                if (txtDate2.Text != null && txtDate2.Text != "")
                {
                    objQuery.ReqCol8Value = Convert.ToDateTime(txtDate2.Text);
                }
                else
                {
                    objQuery.ReqCol8Value = null;
                }
            }
            if (hdnForDate3.Value == "1")
            {
                if (txtDate3.Text != null && txtDate3.Text != "")
                {
                    objQuery.ReqCol9Value = Convert.ToDateTime(txtDate3.Text);
                }
                else
                {
                    objQuery.ReqCol9Value = null;
                }
            }

            // The prefix comes from the selected category and is sent only when prefix display is
            // on.
            if (hdnDisplayReqPrefix.Value == "Y")
            {
                objQuery.ReqPrefix = Convert.ToString(hdnPrefix.Value ?? "");
            }
            else
            {
                objQuery.ReqPrefix = string.Empty;
            }

            // On an approver save, the current employee is recorded as both the final and the
            // actual approver.
            if (hdnQryCalledFrom.Value == "admin")
            {
                objQuery.FinalApproverEmpCode = General.GetCurrentEmp();
                objQuery.ActualApproverCode = General.GetCurrentEmp();
            }

            // On success, the page redirects to the approver or requester list, keeping the menu
            // fragment and the tab and filter values. Passing false lets the current request
            // finish normally.
            if (objQuery.SaveHelpDeskQuery(false, false) == true)
            {
                if (hdnQryCalledFrom.Value == "admin")
                {
                    Response.Redirect("QueryApproveList.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value + getfilters(), false);
                }
                else
                {
                    Response.Redirect("QueryRequestList.aspx?" + hdnBackPageMnu.Value + getfilters(), false);
                }
            }
            else
            {
                Message.ShowError(this, "* Request can not be sent.", "Error");
            }
        }
        catch (Exception ex)
        {
            // Any failure is stored in the shared exception slot and the user is sent to the error
            // page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return;
        }
    }
    /// <summary>
    ///  Cancel or Back to list page
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the list page the caller came from, keeping the menu and filter context,
        // without saving.
        if (hdnQryCalledFrom.Value == "admin")
        {
            Response.Redirect("QueryApproveList.aspx?" + hdnBackPageMnu.Value + getfilters(), true);
        }
        else
        {
            Response.Redirect("QueryRequestList.aspx?" + hdnBackPageMnu.Value + getfilters(), true);
        }
    }

    /// <summary>
    ///  Filter for WorkForce List
    /// </summary>
    private String getfilters()
    {
        // Passes the incoming Tab and Fltr values on as received. With Tab=2 and Fltr=x it returns
        // "&Tab=2&Fltr=x", and it returns an empty string when neither is present.
        String sFilter = "";
        //For Tab
        if (Convert.ToString(Request["Tab"] ?? "").Trim() != string.Empty)
        {
            sFilter = sFilter + "&Tab=" + Convert.ToString(Request["Tab"] ?? "");
        }
        //For Filter
        if (Convert.ToString(Request["Fltr"] ?? "").Trim() != string.Empty)
        {
            sFilter = sFilter + "&Fltr=" + Convert.ToString(Request["Fltr"] ?? "");
        }
        return sFilter;
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The page theme can only be assigned during PreInit, which is why it is set here.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Checks that a path lies within the Request Desk document folder
    /// </summary>
    private bool IsInRequestDeskFolder(string pPath)
    {
        // Both paths are normalized with GetFullPath, so ".." segments are resolved before the
        // comparison. The trailing separator stops a sibling folder sharing the prefix, such as
        // "RequestDesk2", from matching "RequestDesk". The comparison ignores case.
        string basePath = System.IO.Path.GetFullPath(General.GetUserDataPath(RequestDesk_DocPath)).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
        string fullPath = System.IO.Path.GetFullPath(pPath);
        return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// Fill Emp Info
    /// </summary>
    private void FillEmpDetails(Int32 empCode)
    {
        try
        {
            // Fills the requester panel labels for the given employee code; any failure goes to
            // the error page.
            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(empCode);
            lblEmpCode.Text = objEmpInfo.EmpTCode;
            lblEmpName.Text = objEmpInfo.EmpName;
            lblGrade.Text = objEmpInfo.Grade;
            lblBranch.Text = objEmpInfo.Branch;
            lblDept.Text = objEmpInfo.Dept;
            lblDesignation.Text = objEmpInfo.DesigName;
            lblDivision.Text = objEmpInfo.DivisionName;
            lblCategory.Text = objEmpInfo.CategoryName;
            lblGroup.Text = objEmpInfo.GroupName;
            lblUnit.Text = objEmpInfo.UnitName;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    /// <summary>
    /// Fill Company Setting
    /// </summary>
    private void EmptyFill_Empinfo()
    {
        try
        {

            // Clears the employee detail values and sets each caption from the setup labels plus "
            // :", for example "Grade :". The employee code and name labels are left as they are.
            objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));//as usersetup is within payslipusersetup
            objsetup.ReturnPayslipSetup();


            lblGrade.Text = "";
            lblBranch.Text = "";
            lblDept.Text = "";
            lblDesignation.Text = "";
            lblDivision.Text = "";
            lblCategory.Text = "";
            lblGroup.Text = "";
            lblUnit.Text = "";
            //For Payslip - Emp Info - Start

            lblGradeCaption.Text = objsetup.GradeLabel + " :";
            lblBranchCaption.Text = objsetup.BranchLabel + " :";
            lblDeptCaption.Text = objsetup.DepartmentLabel + " :";
            lblDivCaption.Text = objsetup.DivisionLabel + " :";
            lblCategoryCaption.Text = objsetup.CategoryLabel + " :";
            lblGroupCaption.Text = objsetup.GroupLabel + " :";
            lblUnitCaption.Text = objsetup.UnitNameLabel + " :";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    /// <summary>
    /// ddlQueHRCategory DropdownchandgedChanged
    /// </summary>
    protected void ddlQueHRCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The dependent values are cleared first, so a blank category leaves no subcategories,
            // no workflow module and no prefix.
            ddlQueryHRSubCategory.Items.Clear();
            hdnWorkModule_id.Value = string.Empty;
            hdnPrefix.Value = string.Empty;

            if (Convert.ToString(ddlQueHRCategory.SelectedValue ?? "").Trim() != string.Empty)
            {
                objQueryHRCategory = new QueryHRCategory();

                // Subcategories are loaded into SqlDataSource2 with a filter on the category id,
                // converted to an integer through Val, and are then bound to the list.
                objQueryHRCategory.GetQueryHRSubCategoryList(ref SqlDataSource2, " AND QueryHRSubCategory.QueryHRCategoryId=" + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlQueHRCategory.SelectedValue)));
                ddlQueryHRSubCategory.DataTextField = "QueryHRSubCategoryName";
                ddlQueryHRSubCategory.DataValueField = "QueryHRSubCategoryId";
                ddlQueryHRSubCategory.DataBind();

                // Reloads the category record to take its workflow module and request prefix.
                objQueryHRCategory.CallFillQueryHRCategory(Convert.ToInt32(ddlQueHRCategory.SelectedValue));

                hdnWorkModule_id.Value = Convert.ToString(objQueryHRCategory.WorkModule_id);
                hdnPrefix.Value = System.Convert.ToString(objQueryHRCategory.ReqPrefix);
                // Templates are looked up in a folder named after the category's display text, and
                // the request editor is emptied.
                FillTemplate(Convert.ToString(ddlQueHRCategory.SelectedItem.Text ?? "").Trim());
                txtRemark.Content = string.Empty;

                // With exactly one template, a blank entry plus one file, that template is
                // selected and loaded at once.
                if (ddlTemplate.Items.Count == 2)
                {
                    ddlTemplate.SelectedIndex = 1;
                    ddlTemplate_SelectedIndexChanged(null, null);
                }

                // The request id label shows the prefix alone while a request is unsaved, and it
                // is hidden when the category has no prefix.
                if (Convert.ToString(hdnPrefix.Value ?? "") != "")
                {
                    lblReqCaption.Visible = true;
                    lblRequestID.Visible = true;
                }
                else
                {
                    lblReqCaption.Visible = false;
                    lblRequestID.Visible = false;
                }
                lblRequestID.Text = Convert.ToString(hdnPrefix.Value);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }
    #region upload_documents

    /// <summary>
    /// GridView : Hyperlink (Open File) 
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    { // build a url based on the data item

        // Hides the header row and shapes each data row as a 90% link column and a 10% remove
        // column.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Width = new Unit(90, UnitType.Percentage);
            e.Row.Cells[2].Width = new Unit(10, UnitType.Percentage);

            // Cell 1 is hidden but still holds the stored name that the save loop and this handler
            // read.
            e.Row.Cells[1].Visible = false;
            // The remove column is hidden for approvers and for read-only requests, except when an
            // approver may upload on this page, as marked by hdnUploadByAdmin.
            if (hdnQryCalledFrom.Value == "admin" || hdnIsEditable.Value == "N")
            {
                e.Row.Cells[2].Visible = false;
            }

            //--When admin is creating Query and want to upload file also.
            if (hdnQryCalledFrom.Value == "admin" && hdnIsEditable.Value == "Y" && hdnUploadByAdmin.Value == "true")
            {
                e.Row.Cells[2].Visible = true;
            }

            HyperLink hyplinkImage = (HyperLink)e.Row.FindControl("lnkReqDeskDoc");

            if (hyplinkImage != null)
            {
                if (Server.HtmlDecode(e.Row.Cells[1].Text).Trim() != String.Empty)
                {
                    hyplinkImage.Target = "_blank";
                    hyplinkImage.Text = "View Document";

                    // The display name drops the stored prefix of 16 characters plus the employee
                    // code length, which is the 14-digit timestamp and two underscores added by
                    // btnUpload. With code "E7", "<14 digits>_E7_report.pdf" shows as
                    // "report.pdf". Shorter names show "View Document".
                    if (Server.HtmlDecode(e.Row.Cells[1].Text).Trim().Length > (16 + hdnEmpTCode.Value.Length))
                    {
                        hyplinkImage.Text = Server.HtmlDecode(e.Row.Cells[1].Text).Trim().Substring(16 + hdnEmpTCode.Value.Length);
                    }

                    // The link goes to fdm.aspx with the encoded path below the request desk
                    // folder and the encoded file name, and it opens in a new window.
                    sb = new StringBuilder();
                    sb.Append("~/fdm.aspx?fpath=");
                    sb.Append(General.EncodeData(RequestDesk_DocPath + "/" + Server.HtmlDecode(e.Row.Cells[1].Text).Trim()));
                    sb.Append("&fname=");
                    sb.Append(General.EncodeData(Server.HtmlDecode(e.Row.Cells[1].Text).Trim()));

                    hyplinkImage.NavigateUrl = sb.ToString();
                }
            }
        }

    }
    /// <summary>
    /// GridView : On databound, while general; there is no use.-- 
    /// </summary>
    protected void GridView1_DataBound(Object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Upload document
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        string strError;
        System.IO.FileInfo FI;
        try
        {
            lblFileMsg.Text = string.Empty;
            strError = string.Empty;

            // Uploads are limited to 100 MB and to the extension set General.DocExtensions3.
            DocOption docOption = new DocOption();
            docOption.DocSize = DocOption.Size.MB;
            docOption.DocLength = 100;
            docOption.DocExtensions = General.DocExtensions3;

            if (General.ValidateUploadDocument(FileUpload2, FileUpload2.FileName, docOption, ref strError) == false)
                lblFileMsg.Text = strError;
            else // valid file - then do below
            {
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(RequestDesk_DocPath)) == false)
                {
                    lblFileMsg.Text = "Directory not created.";
                }

                string AppFile = string.Empty; //For File Name....

                if (FileUpload2.FileName != string.Empty)
                {
                    // The stored name is the timestamp "ddMMyyyyhhmmss", an underscore, the
                    // employee code, another underscore and the original name, for example
                    // "<stamp>_E7_cv.pdf". GridView1_RowDataBound strips this prefix again for
                    // display.
                    AppFile = String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + hdnEmpTCode.Value + "_" + FileUpload2.FileName;
                    AppFile = AppFile.Trim();
                    FI = new System.IO.FileInfo(FileUpload2.FileName);

                    //Check for File Exists...............
                    if (General.CheckFileExists(General.GetUserDataPath(RequestDesk_DocPath, AppFile)) == true)
                    {
                        lblFileMsg.Text = Message.GetFileExistsError(FileUpload2.FileName);

                    }
                    else
                    {
                        try
                        {
                            //Saved in Request Desk - Directory
                            if (General.SaveFile(FileUpload2, General.GetUserDataPath(RequestDesk_DocPath, AppFile)) == false)
                            {
                                lblFileMsg.Text = "File not uploaded.";
                            }
                            else
                            {
                                // The saved name is appended to the attachment list in ViewState
                                // and the grid is rebound.
                                ShowUploadedDocs(AppFile);
                            }
                        }
                        catch (Exception ex)
                        {
                            lblFileMsg.Text = "File not uploaded.";
                        }
                    }
                }
                else
                {
                    lblFileMsg.Text = "Please select a File to Upload";

                }
            }

            // Any upload message reopens the popup so the user sees it next to the upload control.
            if (lblFileMsg.Text != string.Empty)
            {
                ModalPopupExtender1.Show();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    /// <summary>
    /// Show Document
    /// </summary>
    private void ShowUploadedDocs(string pDocuments, Boolean pDeleteFile = false)
    {
        // Unbinds the grid first, so an empty pDocuments leaves it empty while the ViewState table
        // keeps its rows. Non-empty input is split on pipes with empty parts dropped. The names
        // then either remove rows or are appended, and the table is saved back to ViewState and
        // rebound.
        GridView1.DataSource = null;
        GridView1.DataBind();

        //Show posted document
        if (pDocuments.Trim() != string.Empty)
        {
            String[] res = pDocuments.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (res != null)
            {
                if (res.Length > 0)
                {
                    DataTable dtuploadedFiles = null;
                    if (this.ViewState["dtUploadedFiles"] != null)
                    {
                        dtuploadedFiles = (DataTable)this.ViewState["dtUploadedFiles"];
                    }

                    if (pDeleteFile && dtuploadedFiles != null)
                    { //-- Remove Link : As file is physically Deletedin Upload button only.
                        // Walks backwards so that deleting a row does not shift the rows still to
                        // be checked. Every row equal to the first given name is removed.
                        int iRowCnt = dtuploadedFiles.Rows.Count - 1;
                        while (iRowCnt >= 0)
                        {
                            DataRow drow = dtuploadedFiles.Rows[iRowCnt];
                            if (Convert.ToString(drow["uploadFile"]) == Convert.ToString(res[0]))
                            {
                                drow.Delete();
                            }
                            iRowCnt = iRowCnt - 1;
                        }
                    }
                    else
                    { //--  As New upload is Done.

                        // On the first upload, the table is created with its single uploadFile
                        // column, which the grid binds to.
                        if (dtuploadedFiles == null)
                        {
                            dtuploadedFiles = new DataTable();
                            DataColumn dtcol = new DataColumn();
                            dtcol.ColumnName = "uploadFile";
                            dtcol.DataType = typeof(String);
                            dtuploadedFiles.Columns.Add(dtcol);
                        }

                        DataRow dr = null;
                        foreach (var item in res)
                        {
                            string editmid = item;
                            //fill in new data 
                            dr = dtuploadedFiles.NewRow();
                            dr["uploadFile"] = editmid;
                            dtuploadedFiles.Rows.Add(dr);
                        }
                    }
                    this.ViewState["dtUploadedFiles"] = dtuploadedFiles;

                    GridView1.DataSource = dtuploadedFiles;
                    GridView1.DataBind();
                }
            }
        }
    }

    /// <summary>
    /// The remove command only queues the name, as "|name", in hdnDeletedfiles and drops the row
    /// from the list. The file is deleted by btnSave. Nothing happens if the file is already
    /// missing from disk.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        //-- Delete - Doc From Physical Folder, and Save File NAme in ViewState.
        if (General.CheckFileExists(General.GetUserDataPath(RequestDesk_DocPath, Server.HtmlDecode(GridView1.SelectedRow.Cells[1].Text).Trim())) == true)
        {
            hdnDeletedfiles.Value = hdnDeletedfiles.Value + "|" + Server.HtmlDecode(GridView1.SelectedRow.Cells[1].Text).Trim();
            ShowUploadedDocs(Server.HtmlDecode(GridView1.SelectedRow.Cells[1].Text).Trim(), true);
        }

    }
    #endregion


    protected void ddlTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The path is the category folder plus the template name. Choosing the blank entry
            // points at the folder itself, so File.Exists is false and the editor is cleared.
            string sIncludeFile = General.GetUserDataPath(RequestDesk_DocPath, ddlQueHRCategory.SelectedItem.Text + "/" + ddlTemplate.SelectedItem.Text);
            if (System.IO.File.Exists(sIncludeFile))
            {
                System.IO.FileInfo sr = new System.IO.FileInfo(sIncludeFile);
                using (System.IO.TextReader objParser = sr.OpenText())
                {
                    if (objParser != null)
                    {
                        // Replaces the request editor content with the whole template file.
                        txtRemark.Content = objParser.ReadToEnd();
                    }
                }
            }
            else
            {
                txtRemark.Content = "";
            }
        }
        catch (Exception ex) { GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); return; }

    }

    protected void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            // A new request has nothing to print, so the handler returns without changing the
            // view.
            if (Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value) == 0)
            {
                return;
            }
            DataSet ds = null;
            objQuery = new HelpDeskQuery();

            ds = objQuery.GetRequestDeskSingleReport(Convert.ToInt32(hdnTransNo.Value), Convert.ToInt32(hdnWorkModule_id.Value));

            string transNo = "";
            // The printed id is the prefixed label when prefixes are on, and otherwise the bare
            // transaction number.
            if (hdnDisplayReqPrefix.Value == "Y")
            {
                transNo = lblRequestID.Text;
            }
            else
            {
                transNo = hdnTransNo.Value;
            }

            if (ds != null)
            {
                // The report needs exactly two tables, the request details and its workflow
                // history, and both must have rows; otherwise an info message is shown instead.
                if (ds.Tables.Count == 2)
                {
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0)
                    {
                        ReportViewer1.Visible = true;
                        ReportDataSource reportDataSource = new ReportDataSource("QRReport_RequestDeskSingle", ds.Tables[0]);
                        ReportDataSource reportDataSourceWF = new ReportDataSource("QRReport_RequestDeskSingleWF", ds.Tables[1]);
                        ReportParameter[] p = {
                                    new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"])),
                                    new ReportParameter("TransNo", transNo )
                                             };
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/RequestDeskSingleRpt.rdlc");
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(reportDataSource);
                        ReportViewer1.LocalReport.DataSources.Add(reportDataSourceWF);
                        ReportViewer1.LocalReport.SetParameters(p);

                        ReportViewer1.LocalReport.Refresh();
                    }
                    else
                    {
                        ReportViewer1.Visible = false;
                        Message.ShowInfo(this, "No details available", "Info");
                    }
                }
                else
                {
                    ReportViewer1.Visible = false;
                    Message.ShowInfo(this, "No details available", "Info");
                }

            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowInfo(this, "* Cannot load report.", "Info");
            }
            // The view switches to the report even when only a message was shown; btnBack returns
            // to the form.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex; Response.Redirect("~/ErrorPage.aspx", false); return;
        }
    }
    /// <summary>
    /// Shows the request form view again without reloading any data.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
}
