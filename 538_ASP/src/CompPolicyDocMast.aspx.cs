using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using System.Web.UI.WebControls.Expressions;
using AjaxControlToolkit;
using TeldaDorEss;
using SpineCommon;
using HRUserSetup;
using AjaxControlToolkit.HTMLEditor;
using System.Collections.Generic;
using System.Linq;

public partial class CompPolicyDocMast : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Cell indexes into a GridView1 row, which must follow the grid's column order because every
    /// header rename, cell hide and value read uses them. For example, cDocId = 2 means the third
    /// cell holds the document id that edit, delete and e-mail read. NewJoineeDataBound reuses cChk
    /// and cEdit as plain cell indexes 0 and 1 of GridView2.
    /// </summary>
    const int cChk = 0,
              cEdit = 1,
              cDocId = 2,
              cDocTitle = 3,
              cDocDesc = 4,
              cDocUrl = 5,
              cWebFlag = 6,
              cOrderId = 7,
              cDocType = 8,
              cDocCategoryName = 9,
              cgr_code = 10,
              cbr_code = 11,
              cDept = 12,
              cDocCategoryId = 13,
              cDDesc = 14,
              cIsVisible = 15,
              CIsEmpAccRequire = 16;
    /// <summary>
    /// Page fields do not outlive a request because each request builds a new page instance, so
    /// handlers create a fresh ThoughtDef from the Session "Provider" value before use.
    /// </summary>
    ThoughtDef objthought;
    /// <summary>
    /// Used during first load to fill the document category source, and when a row is opened to ask
    /// whether the acceptance data for that document is complete.
    /// </summary>
    HomePageComp objComp;
    /// <summary>
    /// Rebuilt from scratch by GetFilterCondition on each call.
    /// </summary>
    StringBuilder sb;
    /// <summary>
    /// Running totals for one e-mail click. The click handlers reset both to zero, and SendEmail
    /// adds to them for every selected document. So with two documents sent to 10 employees each,
    /// the second success message reads "10"+"10" = 20 out of 20.
    /// </summary>
    int countEmail = 0;
    int totalEmailEmpCount = 0;
    /// <summary>
    /// Insertion position for template names. Each name goes after the previous one, so the list
    /// keeps the order returned by Directory.GetFiles until the blank item is placed at index 0.
    /// </summary>
    int dpTemplateCount = 0;
    //--- for the doc path
    string HRActivitiesConfig_DocPath = "/Config";
    /// <summary>
    /// Sub-folder where uploaded documents are saved by btnSave_Click and read back as mail
    /// attachments by SendEmail.
    /// </summary>
    string HRActivitiesDocs_DocPath = "/Docs";
    string HRActivitiesEmpPhotoes_DocPath = "/EmpPhotoes";
    string DefaultEmpImage = "EmpPhoto.jpg";

    /// <summary>
    /// All setup runs only on the first request. Postbacks keep dropdown items, grid data and
    /// labels through view state and then go straight to the raised event handler.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request so that text from an earlier action does not
        // carry over into the next one.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg0.Text = "";
        if (!IsPostBack)
        {
            try
            {
                // The mnusr query value is stored in a hidden field so that the redirects to
                // DocCategory.aspx and PolicyDocAcceptanceReport.aspx can pass it on as
                // "mnusr=...".
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                //--- Attach javascript to text boxes
                txtDocDesc.Attributes.Add("onkeyup", "keyPressChk('" + txtDocDesc.ClientID + "')");
                General.ValidateRoleEmp("3,18");
                GridView1.PageSize = General.GridPageSize;
                //Check Page Access
                string _pgePath = Request.AppRelativeCurrentExecutionFilePath;
                string _pgeQuery = Request.Url.Query;
                // Only the part of the query before the first '&' is checked. For example,
                // "?mnusr=x&CallFrom=y" is checked as the page path plus "?mnusr=x". A result of 0
                // returns before the dropdowns, templates, categories and grid are filled.
                if (General.ValidatePageAccess(_pgePath + _pgeQuery.Split('&')[0]) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();

                //fill type
                dpType1.Items.Clear();
                // These item texts also serve as their values. GetDocType and the visibility
                // checks compare against these exact strings, so renaming an item means changing
                // every comparison as well. "Corporate Guideline" is made the starting selection
                // before the last two items are added.
                dpType1.Items.Add("Corporate Guideline");
                dpType1.Items.Add("Events and Announcements");
                dpType1.Items.Add("New Joinee");
                dpType1.Items.Add("Onboard Activity");
                dpType1.Items.Add("Others");
                dpType1.Text = "Corporate Guideline";
                //added for Rewards and Recognition
                dpType1.Items.Add(new ListItem("Welcome Achievers", "Wel_Ach"));
                dpType1.Items.Add("Rewards and Recognition");

                //---check template existence
                if (General.CheckDirectoryExists(General.GetUserDataPath(HRActivitiesConfig_DocPath)))
                {
                    // The template folder is listed when it exists and created when it does not.
                    // In the create case dpTemplet keeps only the blank entry added below.
                    string[] files = System.IO.Directory.GetFiles(General.GetUserDataPath(HRActivitiesConfig_DocPath));
                    dpTemplet.Items.Clear();
                    FileInfo FI = null;
                    //---fill Templates
                    for (int i = 0; i < files.Length; i++)
                    {
                        FI = new FileInfo(files[i]);
                        // FileInfo.Extension includes the dot, and the comparison is
                        // case-sensitive, so "Policy.htm" is listed while "Policy.HTM" is skipped.
                        if (FI.Extension == ".htm" || FI.Extension == ".html")
                        {
                            dpTemplet.Items.Insert(dpTemplateCount, FI.Name);
                            dpTemplateCount += 1;
                        }
                    }
                }
                else
                {
                    //--- create directory
                    if (!General.CreateDirectory(General.GetUserDataPath(HRActivitiesConfig_DocPath)))
                    {
                        Message.ShowError(this.Page, "Directory not created.", "Error");
                    }
                }
                //--- for the information of doc template --
                lblTempleteNote.Text = "<b>Note * </b> Please upload template from following path, std. setting=> User Template Management => Add Template .";
                lblAddEmpCodeNote.Text = "<b>Note * </b> System will Add EmployeeTCode in Description if Description contain '?empcode' Like(https://www.abc.com?empcode) Replace With (https://www.abc.com?empcode=EmpTCode) .";

                // A blank first entry leaves no template chosen. ClearFields selects index 0 to
                // return to this blank entry.
                dpTemplet.Items.Insert(0, "");

                objComp = new HomePageComp();
                // SqlDataSource2 is set up by reference, and its rows feed both sub type dropdowns
                // below.
                objComp.FillDocCategory(ref SqlDataSource2);
                objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
                DataTable dt = new DataTable();

                // The DataView returned by Select is copied into a DataTable so that a row can be
                // added. dpSubType2, the edit form list, is bound before the "All" row is added,
                // so only the filter list dpSubType1 offers "All".
                dt = ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();
                dpSubType2.DataSource = dt;
                dpSubType2.DataTextField = "DocCategoryName";
                dpSubType2.DataValueField = "DocCategoryId";
                dpSubType2.DataBind();
                //--- added All in filter's subtype dropdown
                DataRow dr = dt.NewRow();
                dr["DocCategoryName"] = "All";
                dr["DocCategoryId"] = "0";
                dt.Rows.Add(dr);

                dpSubType1.DataSource = dt;
                dpSubType1.DataTextField = "DocCategoryName";
                dpSubType1.DataValueField = "DocCategoryId";
                dpSubType1.DataBind();
                // Selecting "0" ("All") makes fillGrid pass "0" as the sub type when the type is
                // Others.
                dpSubType1.SelectedValue = "0";

                // The sub type filter, its label and the add-category button stay hidden until
                // ShowHideControls finds the type is Others.
                dpSubType1.Visible = false;
                Label9.Visible = false;
                btnAddCategory.Visible = false;
                trEmpAcceptRequired.Visible = false;
                // fillGrid binds the default type first. SelectNewjoinee_Rewards may then change
                // the type from the CallFrom query value and rebind. The title is set afterwards
                // so that it names whichever type ended up selected.
                fillGrid();
                SelectNewjoinee_Rewards();
                Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - " + dpType1.SelectedItem.Text);


                //Corporate-Guideline-Acknowledgement
                btnDocAcceptance.Visible = false;
                // SelectedValue equals the text for this item, so the acceptance report button
                // shows only when "Corporate Guideline" is selected.
                if (dpType1.SelectedValue == "Corporate Guideline")
                {
                    btnDocAcceptance.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is kept in GlobalFunctions.gException for the error page.
                // Redirect(url, false) does not end the response, so the rest of the page
                // lifecycle still runs.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    /// <summary>
    /// Sets SqlDataSource1 by reference to the documents of the selected type's code. For Others
    /// the sub type filter value is also passed, including "0" when "All" is selected. Every
    /// handler that changes type, sub type, page or records calls this again.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            //--- added for Others - with sub Type
            objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
            //--- added Others - with sub Type
            if (dpType1.Text == "Others")
            {
                objthought.FillCompPolicyDocs(ref this.SqlDataSource1, GetDocType(dpType1.Text), dpSubType1.SelectedValue, "");
            }
            else
            {
                objthought.FillCompPolicyDocs(ref this.SqlDataSource1, GetDocType(dpType1.Text), "", "");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            //--- check  for html text validity
            if (Editor1.Visible)
            {
                // The description length is checked after trimming: it must be 1 to 4000
                // characters. A 4001-character description is rejected before any file is touched.
                if (Editor1.Content.Trim().Length == 0)
                {
                    Message.ShowError_UP(this, "* Document Description cannot be blank.", "Error");
                    chkEmpAcceptRequired.Checked = false;
                    return;
                }
                if (Editor1.Content.Trim().Length > 4000)
                {
                    Message.ShowError_UP(this, "* Document description is too long can not save.", "Error");
                    chkEmpAcceptRequired.Checked = false;
                    return;
                }
            }
            //--- check for document title
            if (txtDocTitle.Text == "")
            {
                Message.ShowError_UP(this, "* Document title should not be blank.", "Error");
                return;
            }

            int val = 0;
            // Validating with TryParse first lets the Convert.ToInt32 below run without failing.
            // Input such as "", "12a" or a value above Int32.MaxValue is rejected here.
            if (!Int32.TryParse(txtOrderNo.Text, out val))
            {
                Message.ShowError_UP(this, "* Please enter numeric values in order number.", "Error");
                chkEmpAcceptRequired.Checked = false;
                return;
            }
            objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
            // This is "0" when the form was opened by Add New, or the id copied from the selected
            // grid row. A blank value would make Convert.ToInt32 throw, which sends the user to
            // the error page through the catch block.
            objthought.DocId = Convert.ToInt32(hdnDocId.Value);
            objthought.DocTitle = txtDocTitle.Text;
            if (Editor1.Visible)
            {
                objthought.DocDesc = Editor1.Content.Trim();
            }
            else
            {
                objthought.DocDesc = txtDocDesc.Text.Trim();
            }
            objthought.OrderId = Convert.ToInt32(txtOrderNo.Text);
            // lType is used instead of dpType1 because lType holds the type captured when the form
            // opened, and the record is saved under that type.
            objthought.DocType = GetDocType(lType.Text);
            if (lType.Text == "Others")
            {
                // The trimmed sub type text is checked. dpSubType2 has no "All" row, so only a
                // blank-named category is caught here.
                if (dpSubType2.SelectedItem.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Sub Type can not be blank.", "Error");
                    return;
                }
                objthought.DocCategoryId = Convert.ToInt32(dpSubType2.SelectedValue);
            }
            else
            {
                // Types other than Others are saved with no category.
                objthought.DocCategoryId = null;
            }

            objthought.Grade = lGrade.Text;
            objthought.Branch = lBranch.Text;
            objthought.Dept = lDept.Text;
            // BuiltIdString keeps only numeric entries, so a division label of "3, x,7" is saved
            // as "3,7".
            objthought.DivisionId = BuiltIdString(lDivision.Text);
            objthought.UnitId = BuiltIdString(lUnit.Text);
            objthought.CategoryId = BuiltIdString(lCategory.Text);
            objthought.GroupId = BuiltIdString(lGroup.Text);
            // Event dates apply only to "D" (Events and Announcements). A blank box leaves its
            // date unset. Text that Convert.ToDateTime cannot parse throws and goes to the error
            // page.
            if (objthought.DocType == "D")
            {
                if (txtStartDate.Text.Trim() != "")
                {
                    objthought.EventStartDate = Convert.ToDateTime(this.txtStartDate.Text);
                }
                if (txtEndDate.Text.Trim() != "")
                {
                    objthought.EventEndDate = Convert.ToDateTime(this.txtEndDate.Text);
                }
            }
            // A checked box saves IsVisible as 1. RowDataBound shows 1 as "No" under "Visible on
            // DashBoard", so ticking this box hides the document.
            if (this.chkHideEventsAndAnnouncment.Checked)
            {
                objthought.IsVisible = 1;
            }
            else
            {
                objthought.IsVisible = 0;
            }
            //---- saving file ----
            if (FileUpload1.FileName != "")
            {
                //--store filename to textbox
                txtDocPath.Text = FileUpload1.FileName;
                // Only the file name is stored, not a folder. SendEmail later joins this name with
                // the Docs folder to find the attachment.
                objthought.DocUrl = FileUpload1.FileName;
                string strErr = "";

                //--- validate uploaded document
                DocOption dOption = new DocOption();
                // These are the upload rules given to General.ValidateUploadDocument. If
                // validation fails, strErr holds the message, the path box is cleared and the save
                // stops.
                dOption.DocSize = DocOption.Size.Medium;
                dOption.DocLength = 100;
                dOption.DocExtensions = General.DocExtensions3;
                if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, dOption, ref strErr))
                {
                    txtDocPath.Text = "";
                    Message.ShowInfo_UP(this.Page, strErr, "Info");
                    return;
                }
                //-- check existence
                if (General.CheckFileExists(General.GetUserDataPath(HRActivitiesDocs_DocPath, FileUpload1.FileName)))
                {
                    // A file of the same name already in the Docs folder stops the save before
                    // anything is written, so the existing file stays as it is.
                    txtDocPath.Text = "";
                    Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                    return;
                }
                //-- save file 
                if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(HRActivitiesDocs_DocPath, FileUpload1.FileName), ref strErr))
                {
                    Message.ShowError_UP(this.Page, strErr, "Error");
                }
            }
            else
            {
                // With no new upload, the path already in the box is kept. When editing, that box
                // was filled from the grid row. If the box is empty, DocUrl is left unset.
                if (txtDocPath.Text != "")
                {
                    objthought.DocUrl = txtDocPath.Text;
                }
            }
            if (chkEmpAcceptRequired.Checked)
            {
                objthought.IsEmpAccRequire = 1;
            }
            else
            {
                objthought.IsEmpAccRequire = 0;
            }
            // On success the page goes back to the grid view and rebinds it so the saved row
            // appears.
            if (objthought.SaveCompPolicyDocs())
            {
                MultiView1.ActiveViewIndex = 0;
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                fillGrid();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        // This runs after the try block on every path. The top filter table is hidden while the
        // edit form (view 1) is shown. Several handlers below repeat this check after they change
        // the view.
        if (MultiView1.ActiveViewIndex == 1)
        {
            tblTopDDl.Visible = false;
        }
        else
        {
            tblTopDDl.Visible = true;
        }
    }

    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled. Unchecking it clears
    /// every row's box, whether enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chk;
        chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Bound cells hold HTML-encoded text, and empty ones render as "&nbsp;". HtmlDecode
            // turns that into a non-breaking space, which Trim removes, so the "== \"\"" checks
            // below treat such cells as empty.
            hdnDocId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocId].Text);
            // hdnDocPath keeps the decoded path of the row being edited. hdnDocId, set just above,
            // is not touched by ClearFields, so it survives the reset that follows.
            hdnDocPath.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocUrl].Text);
            ClearFields();
            // ShowHideControls sets view 0 for ordinary types, so the form view is set again at
            // the end of this method.
            ShowHideControls();
            txtDocTitle.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocTitle].Text);
            // A blank cell decodes and trims to "", so the path box becomes empty instead of
            // holding a non-breaking space.
            txtDocPath.Text = (Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocUrl].Text).Trim() == "" ? "" : Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocUrl].Text));
            txtOrderNo.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cOrderId].Text);

            //--- added to show default value on edit page -------------
            lGrade.Text = (Server.HtmlDecode(GridView1.SelectedRow.Cells[cgr_code].Text).Trim() == "" ? "" : Server.HtmlDecode(GridView1.SelectedRow.Cells[cgr_code].Text));
            // These label values from the grid are replaced by ShowCompPolicyDetail further down,
            // which reloads them from the stored record.
            lBranch.Text = (Server.HtmlDecode(GridView1.SelectedRow.Cells[cbr_code].Text).Trim() == "" ? "" : Server.HtmlDecode(GridView1.SelectedRow.Cells[cbr_code].Text));
            lDept.Text = (Server.HtmlDecode(GridView1.SelectedRow.Cells[cDept].Text).Trim() == "" ? "" : Server.HtmlDecode(GridView1.SelectedRow.Cells[cDept].Text));
            // By this point RowDataBound has already turned the stored flag into "Yes" or "No".
            // "No" means the stored value is 1, so the hide checkbox is ticked.
            string playerLoc = Server.HtmlDecode(GridView1.SelectedRow.Cells[cIsVisible].Text).Trim();
            if (playerLoc == "No")
            {
                chkHideEventsAndAnnouncment.Checked = true;
            }
            else
            {
                chkHideEventsAndAnnouncment.Checked = false;
            }
            if (dpType1.Text == "Corporate Guideline")
            {
                // The acceptance option starts disabled and unticked. It is enabled only when the
                // path contains ".pdf", a case-sensitive match anywhere in the name.
                chkEmpAcceptRequired.Checked = false;
                chkEmpAcceptRequired.Enabled = false;
                if (txtDocPath.Text.Contains(".pdf"))
                {
                    // This cell also holds the "Yes"/"No" text written by RowDataBound, not the
                    // raw 1 or 0.
                    playerLoc = Server.HtmlDecode(GridView1.SelectedRow.Cells[CIsEmpAccRequire].Text).Trim();
                    if (playerLoc == "Yes")
                    {
                        chkEmpAcceptRequired.Checked = true;
                    }
                    chkEmpAcceptRequired.Enabled = true;
                }
                //----
                bool HasCompleted = false;
                objComp = new HomePageComp();
                // When this returns true, the upload, the path box and the acceptance checkbox are
                // all disabled, so the file of that document cannot be changed from this form.
                HasCompleted = objComp.GetPolicyDocAcceptanceData(Convert.ToInt32(hdnDocId.Value));
                FileUpload1.Enabled = true;
                txtDocPath.Enabled = true;
                if (HasCompleted)
                {
                    FileUpload1.Enabled = false;
                    txtDocPath.Enabled = false;
                    chkEmpAcceptRequired.Enabled = false;
                }

            }
            //----

            lType.Text = dpType1.Text;
            // lType records the type in effect when the form opened, and btnSave_Click reads it to
            // decide the type code and sub type handling.
            if (lType.Text == "Others")
            {
                // Others loads the editor from the visible description cell. Other types load it
                // from the hidden cDDesc cell.
                Editor1.Content = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocDesc].Text ?? "");
                //---- added for Others -----------------------------
                lSubTypeDisp.Visible = true;
                lSubType.Visible = false;
                dpSubType2.Visible = true;
                // A blank or "0" category id leaves dpSubType2 on its current selection instead of
                // setting a value the list does not contain.
                if (Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocCategoryId].Text).Trim() != "" && Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocCategoryId].Text).Trim() != "0")
                {
                    this.dpSubType2.SelectedValue = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDocCategoryId].Text).Trim();
                }
                // lSubType is hidden at this point but takes the filter's sub type text.
                lSubType.Text = dpSubType1.SelectedItem.Text;
            }
            else
            {
                Editor1.Content = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDDesc].Text ?? "");
                lSubType.Text = "";
                lSubTypeDisp.Visible = false;
                lSubType.Visible = false;
                dpSubType2.Visible = false;
            }
            // Reloads the targeting lists and event dates from the stored record by id, replacing
            // the values read from the grid cells.
            ShowCompPolicyDetail(); 

            // Clears the grid's selection so no row stays marked as selected once the form is
            // shown.
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;
            if (MultiView1.ActiveViewIndex == 1)
            {
                tblTopDDl.Visible = false;
            }
            else
            {
                tblTopDDl.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads one document by id and copies its targeting lists into the labels. Conversion.Val
    /// reads the leading number and gives 0 for non-numeric text, so "12abc" loads id 12.
    /// DateTime.MinValue is treated as "no date", and such dates leave their boxes as they were.
    /// </summary>
    private void ShowCompPolicyDetail()
    {
        objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
        objthought.CallFillCompPolicyDocs(Convert.ToInt32(Conversion.Val(hdnDocId.Value)));
        //--- show some more RPN settings in edit mode
        lGrade.Text = objthought.Grade;
        lBranch.Text = objthought.Branch;
        lDept.Text = objthought.Dept;
        lDivision.Text = objthought.DivisionId;
        lUnit.Text = objthought.UnitId;
        lCategory.Text = objthought.CategoryId;
        lGroup.Text = objthought.GroupId;
        if (objthought.DocType == "D")
        {
            if (!objthought.EventStartDate.Equals(DateTime.MinValue))
            {
                txtStartDate.Text = GlobalFunctions.FormatDate(objthought.EventStartDate, 6);
            }
            if (!objthought.EventEndDate.Equals(DateTime.MinValue))
            {
                txtEndDate.Text = GlobalFunctions.FormatDate(objthought.EventEndDate, 6);
            }
        }
    }

    /// <summary>
    /// Renames and sizes header cells and hides the id, flag, type, targeting, category id and raw
    /// description columns. The same cells are hidden in both header and data rows so the columns
    /// stay aligned. In data rows the description is HTML-decoded and then stripped of tags by the
    /// lazy pattern "&lt;.*?&gt;", so an encoded "&lt;b&gt;Hi&lt;/b&gt;" shows as "Hi". Hidden
    /// cells keep their text, so edit, delete and e-mail can still read the document id and path
    /// from them.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cDocTitle].Text = "Doc Title";
            e.Row.Cells[cDocTitle].Width = new Unit(150, UnitType.Pixel);
            e.Row.Cells[cDocDesc].Text = "Doc Description";
            e.Row.Cells[cDocDesc].Width = new Unit(325, UnitType.Pixel);
            e.Row.Cells[cDocUrl].Text = "Doc Path";
            e.Row.Cells[cDocUrl].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[cOrderId].Text = "Order No";
            e.Row.Cells[cOrderId].Width = new Unit(15, UnitType.Pixel);
            // The sub category column is visible only when the type is Others, because only that
            // type stores a category.
            if (dpType1.Text != "Others")
            {
                e.Row.Cells[cDocCategoryName].Visible = false;
            }
            else
            {
                e.Row.Cells[cDocCategoryName].Text = "Sub Category";
                e.Row.Cells[cDocCategoryName].Width = new Unit(120, UnitType.Pixel);
            }
            e.Row.Cells[cDocId].Visible = false;
            e.Row.Cells[cWebFlag].Visible = false;
            e.Row.Cells[cDocType].Visible = false;
            //--- to hide for report purpose
            e.Row.Cells[cgr_code].Visible = false;
            e.Row.Cells[cbr_code].Visible = false;
            e.Row.Cells[cDept].Visible = false;
            e.Row.Cells[cDocCategoryId].Visible = false;
            e.Row.Cells[cDDesc].Visible = false;
            //--- to hide for report purpose
            if (dpType1.Text == "Events and Announcements" || dpType1.Text == "Corporate Guideline")
            {
                // The visibility column is shown only for these two types. For every other type it
                // is hidden in both header and data rows.
                e.Row.Cells[cIsVisible].Text = "Visible on DashBoard";
                e.Row.Cells[cIsVisible].Width = new Unit(10, UnitType.Pixel);
            }
            else
            {
                e.Row.Cells[cIsVisible].Visible = false;
            }

            if (dpType1.Text == "Corporate Guideline")
            {
                e.Row.Cells[CIsEmpAccRequire].Text = "Employee Acceptance Require";
                e.Row.Cells[CIsEmpAccRequire].Width = new Unit(10, UnitType.Pixel);
            }
            else
            {
                e.Row.Cells[CIsEmpAccRequire].Visible = false;
            }

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //--- to remove live tags from description for tooltip show
            e.Row.Cells[cDocDesc].Text = Regex.Replace(Server.HtmlDecode(e.Row.Cells[cDocDesc].Text), "<.*?>", string.Empty);
            //----------
            e.Row.Cells[cDocId].Visible = false;
            e.Row.Cells[cWebFlag].Visible = false;
            e.Row.Cells[cDocType].Visible = false;
            if (dpType1.Text != "Others")
            {
                e.Row.Cells[cDocCategoryName].Visible = false;
            }
            //--- to hide for report purpose
            e.Row.Cells[cgr_code].Visible = false;
            e.Row.Cells[cbr_code].Visible = false;
            e.Row.Cells[cDept].Visible = false;
            e.Row.Cells[cDocCategoryId].Visible = false;
            e.Row.Cells[cDDesc].Visible = false;
            //--- to hide for report purpose
            if (dpType1.Text == "Events and Announcements" || dpType1.Text == "Corporate Guideline")
            {
                // A stored 1 means hidden, so it shows as "No". Any other value shows as a green
                // "Yes".
                if (Server.HtmlDecode(e.Row.Cells[cIsVisible].Text).Trim() == "1")
                {
                    e.Row.Cells[cIsVisible].Text = "No";
                }
                else
                {
                    e.Row.Cells[cIsVisible].Text = "Yes";
                    e.Row.Cells[cIsVisible].ForeColor = Color.Green;
                }
            }
            else
            {
                e.Row.Cells[cIsVisible].Visible = false;
            }
            if (dpType1.Text == "Corporate Guideline")
            {
                // Here the sense is direct: 1 shows as a green "Yes" and anything else as "No".
                if (Server.HtmlDecode(e.Row.Cells[CIsEmpAccRequire].Text).Trim() == "1")
                {
                    e.Row.Cells[CIsEmpAccRequire].Text = "Yes";
                    e.Row.Cells[CIsEmpAccRequire].ForeColor = Color.Green;
                }
                else
                {
                    e.Row.Cells[CIsEmpAccRequire].Text = "No";
                }
            }
            else
            {
                e.Row.Cells[CIsEmpAccRequire].Visible = false;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Shows the message when the bound data produces no rows on the current page.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Resets the edit form. It leaves hdnDocId, lType, txtOrderNo and the hide checkbox alone, so
    /// callers set those themselves. The acceptance checkbox is left disabled, and only
    /// GridView1_SelectedIndexChanged enables it again.
    /// </summary>
    private void ClearFields()
    {
        this.txtDocTitle.Text = "";
        this.txtDocDesc.Text = "";
        this.txtDocPath.Text = "";
        Editor1.Content = "";
        this.lGrade.Text = "";
        this.HdnGrade.Value = "";
        this.lBranch.Text = "";
        this.HdnBranch.Value = "";
        this.lDept.Text = "";
        this.HdnDept.Value = "";
        this.lDivision.Text = "";
        this.HdnDivision.Value = "";
        this.lUnit.Text = "";
        this.HdnUnit.Value = "";
        this.lCategory.Text = "";
        this.HdnCategory.Value = "";
        this.lGroup.Text = "";
        this.HdnGroup.Value = "";
        this.hdnFilterCond.Value = "";
        this.txtHFld.Value = "";
        // Index 0 is the blank template entry added during first load.
        if (dpTemplet.Items.Count > 0)
            dpTemplet.SelectedIndex = 0;
        this.txtEndDate.Text = this.txtStartDate.Text = "";
        this.chkEmpAcceptRequired.Checked = false;
        this.chkEmpAcceptRequired.Enabled = false;
    }

    /// <summary>
    /// Handles the grid menu by matching the trimmed item text to "Add New", "Delete", "Add
    /// Category" or "Send Email". Any other text does nothing except the view check at the end.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
            if (e.Item.Text.Trim() == "Add New")
            {
                // "0" marks the record as new for btnSave_Click. It is set before the controls are
                // shown and the fields are cleared.
                hdnDocId.Value = "0";
                ShowHideControls();
                ClearFields();
                lType.Text = dpType1.Text;
                //---- added for the others newly ------
                if (lType.Text == "Others")
                {
                    // A new Others document needs a real sub type. With "All" or a blank sub type,
                    // the method returns while the grid view is still active.
                    if (dpSubType1.SelectedItem.Text == "All" || dpSubType1.SelectedItem.Text.Trim() == "")
                    {
                        Message.ShowError_UP(this, "Please select a sub type.", "Error");
                        return;
                    }
                    lSubType.Text = dpSubType1.SelectedItem.Text;
                    lSubTypeDisp.Visible = true;
                    dpSubType2.Visible = true;
                    // The value always exists in dpSubType2 because both lists were bound from the
                    // same table and "All" was rejected just above.
                    dpSubType2.SelectedValue = dpSubType1.SelectedValue;
                }
                else
                {
                    lSubTypeDisp.Visible = false;
                    dpSubType2.Visible = false;
                    lSubType.Text = "";
                }
                if (lType.Text == "Others")
                {
                    // Suggests the next order number. For Others it is counted within the chosen
                    // sub type, and for other types across the type code alone.
                    txtOrderNo.Text = Convert.ToString(objthought.NextAvailableOrderId(GetDocType(lType.Text), dpSubType1.SelectedValue));
                }
                else
                {
                    txtOrderNo.Text = Convert.ToString(objthought.NextAvailableOrderId(GetDocType(lType.Text), ""));
                }
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                CheckBox chk;
                if (e.Item.Text.Trim() == "Delete")
                {
                    StringBuilder sSel = new StringBuilder();
                    bool blank = false;
                    // Collects the ids of checked rows whose checkboxes are enabled, using the raw
                    // cell text. For example, rows with ids 5 and 9 give "5,9" once the trailing
                    // comma is removed.
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chk.Enabled == true)
                        {
                            if (chk.Checked == true)
                            {
                                blank = true;
                                sSel.Append(GridView1.Rows[i].Cells[cDocId].Text);
                                sSel.Append(",");
                            }
                        }
                    }
                    if (sSel.Length > 0)
                    {
                        sSel.Remove(sSel.Length - 1, 1);
                        objthought.DeletePolicyDocs(sSel.ToString());
                        Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
                        fillGrid();
                    }
                    // blank is true exactly when sSel received an id, so this message and the
                    // delete above are never shown together.
                    if (blank == false)
                    {
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                }
                else if (e.Item.Text.Trim() == "Add Category")
                {
                    // Redirect(url, false) lets the page finish its lifecycle, so the view check
                    // below still runs before the browser moves on.
                    Response.Redirect("../DocCategory.aspx?" + hdnBackPageMnu.Value, false);
                }
                else if (e.Item.Text.Trim() == "Send Email")
                {
                    // Works like btnSendEmail_Click. Documents are mailed one by one in grid
                    // order, and the loop stops at the first document for which SendEmail returns
                    // false.
                    bool blank = false;
                    countEmail = 0;
                    totalEmailEmpCount = 0;
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chk.Enabled == true)
                        {
                            if (chk.Checked == true)
                            {
                                blank = true;
                                // The raw path cell is passed, so an empty path arrives as
                                // "&nbsp;", which SendEmail checks for. Non-numeric id text would
                                // make Convert.ToInt32 throw and go to the error page.
                                if (!SendEmail(Convert.ToInt32(GridView1.Rows[i].Cells[cDocId].Text), GridView1.Rows[i].Cells[cDocUrl].Text))
                                    break;
                            }
                        }
                    }
                    if (blank == false)
                    {
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                }
            }
            if (MultiView1.ActiveViewIndex == 1)
            {
                tblTopDDl.Visible = false;
            }
            else
            {
                tblTopDDl.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Mails one document to matching employees. It loads the document, builds a condition from its
    /// stored targeting lists, fetches the employees, builds one HTML body, and sends it to each
    /// employee with an e-mail address, with the file attached when a path exists. It returns true
    /// only when at least one mail went out and no attachment send failed. A failed plain send is
    /// skipped and the loop goes on, while a failed attachment send stops it.
    /// </summary>
    private bool SendEmail(int mDocId, string pFileName)
    {
        try
        {
            bool blnRst = false;
            string strFrom = string.Empty;
            string strTo = string.Empty;
            string strCond = string.Empty;
            string grCondtn = string.Empty;
            string brCondtn = string.Empty;
            string depCondtn = string.Empty;
            EmpInfo objEmp = null;
            PayslipUserSetUp objps = null;
            StringBuilder stSb = null;
            StringBuilder stTitle = null;
            StringBuilder stNote = null;
            DataSet dsEmp = null;
            //---- get 'from' email address
            objps = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objps.GetOtherWebUserSetup();
            // The sender address comes from the web user setup. If it is blank, the method stops
            // before any employee query and returns false, which also ends the caller's document
            // loop.
            strFrom = objps.AdminEmailAdd;
            if (strFrom.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "Email can not send, Admin Email is blank.", "Error");
                return false;
            }
            objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
            objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
            stSb = new StringBuilder();
            stTitle = new StringBuilder();
            stNote = new StringBuilder();
            dsEmp = new DataSet();
            // Fills objthought with the stored title, description and targeting lists of this
            // document.
            objthought.CallFillCompPolicyDocs(mDocId);
            // This base condition is always present. Each targeting list found below adds one more
            // "AND" clause.
            stSb.Append(" empinfo.checker='Y' and empinfo.EmpStatus='A' ");
            //-- check grade
            if (objthought.Grade.Trim() != string.Empty)
            {
                // Whatever GetMasterData returns is inserted unchanged inside "NOT IN(...)", so
                // its text must already be a valid SQL value list.
                grCondtn = objthought.GetMasterData("grade", objthought.Grade.Trim());
                if (grCondtn.Trim() != string.Empty)
                {
                    stSb.Append(" AND empinfo.gr_code NOT IN(");
                    stSb.Append(grCondtn.Trim());
                    stSb.Append(") ");
                }
            }
            //-- check branch
            if (objthought.Branch.Trim() != string.Empty)
            {
                brCondtn = objthought.GetMasterData("branch", objthought.Branch.Trim());
                if (brCondtn.Trim() != string.Empty)
                {
                    stSb.Append(" AND empinfo.br_code NOT IN(");
                    stSb.Append(brCondtn.Trim());
                    stSb.Append(") ");
                }
            }
            //-- check department
            if (objthought.Dept.Trim() != string.Empty)
            {
                depCondtn = objthought.GetMasterData("dept", objthought.Dept.Trim());
                if (depCondtn.Trim() != string.Empty)
                {
                    stSb.Append(" AND empinfo.dept NOT IN(");
                    stSb.Append(depCondtn.Trim());
                    stSb.Append(") ");
                }
            }
            //-- check division
            string divIds = BuiltIdString(objthought.DivisionId);
            // A lone "0" counts as no division filter. A list such as "0,4" is still used, which
            // gives "NOT IN(0,4)". The unit, category and group checks below follow the same rule.
            if (divIds != string.Empty && divIds != "0")
            {
                stSb.Append(" AND empinfo.DivisionId NOT IN(");
                stSb.Append(divIds);
                stSb.Append(") ");
            }
            //-- check unit
            string unitIds = BuiltIdString(objthought.UnitId);
            if (unitIds != string.Empty && unitIds != "0")
            {
                stSb.Append(" AND empinfo.UnitId NOT IN(");
                stSb.Append(unitIds);
                stSb.Append(") ");
            }
            //-- check category
            string catIds = BuiltIdString(objthought.CategoryId);
            if (catIds != string.Empty && catIds != "0")
            {
                stSb.Append(" AND empinfo.CategoryId NOT IN(");
                stSb.Append(catIds);
                stSb.Append(") ");
            }
            //-- check group
            string grpIds = BuiltIdString(objthought.GroupId);
            if (grpIds != string.Empty && grpIds != "0")
            {
                stSb.Append(" AND empinfo.GroupId NOT IN(");
                stSb.Append(grpIds);
                stSb.Append(") ");
            }
            //-- get email list
            dsEmp = objEmp.EmployeeDetailsList(stSb.ToString(), "", false);
            if (dsEmp != null)
            {
                if (dsEmp.Tables.Count > 0)
                {
                    // The total counts every employee returned, including those without an e-mail
                    // address, so the success message can report fewer mails than employees.
                    totalEmailEmpCount += dsEmp.Tables[0].Rows.Count;
                    strCond = string.Empty;
                    stNote.Append("Dear All,<br/>");
                    stNote.Append("This is to inform you, we have attached the following document. ");
                    stNote.Append("<br/>kindly go through this : <br/><br/>");
                    stNote.Append("<b>Document Title :</b> ");
                    stNote.Append(objthought.DocTitle);
                    stNote.Append("<br/><b>Document Description :</b> ");
                    stNote.Append(objthought.DocDesc);
                    stTitle.Append("Document Alert");
                    // The body is built once per document and reused for every recipient. The
                    // title is never blank, so FormatToEmailSingle returns "" only when the note
                    // is blank.
                    strCond = this.FormatToEmailSingle(stTitle.ToString(), stNote.ToString(), objps.MailUrl);
                    for (int i = 0; i < dsEmp.Tables[0].Rows.Count; i++)
                    {
                        if (Convert.ToString(dsEmp.Tables[0].Rows[i]["Email"] + "").Trim() != string.Empty)
                        {
                            // pFileName is raw cell text, so an empty cell arrives as the literal
                            // "&nbsp;". The decoded-and-trimmed check also catches blanks that
                            // carry whitespace; either case sends the mail without an attachment.
                            if (pFileName == "&nbsp;" || Server.HtmlDecode(pFileName).Trim() == string.Empty)
                            {
                                //--send email
                                if (GlobalFunctions.SendEMail(strFrom, Convert.ToString(dsEmp.Tables[0].Rows[i]["Email"]).Trim(), stTitle.ToString(), strCond, true))
                                {
                                    countEmail++;
                                    blnRst = true;
                                }
                            }
                            else
                            {
                                //--send email with attachment
                                if (GlobalFunctions.SendEMaildWithAttachment(strFrom, Convert.ToString(dsEmp.Tables[0].Rows[i]["Email"]).Trim(),
                                    stTitle.ToString(), strCond, General.GetUserDataPath(HRActivitiesDocs_DocPath, pFileName), true))
                                {
                                    countEmail++;
                                    blnRst = true;
                                }
                                else
                                {
                                    // The first failed attachment send shows its address, sets the
                                    // result to false and stops the loop. Mails already sent still
                                    // stay in countEmail.
                                    Message.ShowError_UP(this, "* Can not sent email to " + Convert.ToString(dsEmp.Tables[0].Rows[i]["Email"]).Trim(), "Error");
                                    lblMsg.Text = string.Empty;
                                    blnRst = false;
                                    break;
                                }
                            }
                        }
                    }
                    // blnRst is false when no employee had an address, when every plain send
                    // failed, or when an attachment send failed. In all of these cases "No
                    // employee found" is shown even if rows were returned.
                    if (blnRst)
                    {
                        Message.ShowSuccess_UP(this, "Email sent to " + countEmail + " employee(s) out of " + totalEmailEmpCount, "Success");
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "No employee found", "Info");
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No employee found", "Info");
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "No employee found", "Info");
            }
            return blnRst;
        }
        catch (Exception)
        {
            // Any exception returns false with no message, which stops the caller's loop over the
            // remaining selected documents.
            return false;
        }

    }
    /// <summary>
    /// Rebinds after a page change so the data source holds the current type's documents again.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Copies the hidden field into the label and removes one trailing and one leading comma, so
    /// ",A,B," becomes "A,B". A lone "," becomes "" and returns without rebuilding the filter.
    /// Otherwise hdnFilterCond is rebuilt from all seven labels.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Uses the same comma trimming as HdnGrade_ValueChanged, but the filter is rebuilt only inside
    /// the non-empty branch. Clearing the branch therefore leaves hdnFilterCond as it was. The
    /// division, unit, category and group handlers below follow this same pattern.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// The department handler has no early return. The leading comma is removed only if text
    /// remains after the trailing one is cut, and the filter is rebuilt even when the label ends up
    /// empty.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Turns a comma list into quoted SQL values, dropping empty entries and doubling single
    /// quotes. For example, "A,,O'B" becomes "'A','O''B'". An empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string str = "";
        string[] arr;
        arr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in arr)
            str = str + "'" + s.Replace("'", "''") + "',";
        if (str != "")
        {
            if (str.Substring(str.Length - 1, 1) == ",")
            {
                str = str.Substring(0, str.Length - 1);
            }
        }
        return str;
    }

    /// <summary>
    /// Keeps only entries that parse as long integers after trimming, and writes them in normalized
    /// form. For example, " 07, x ,12" becomes "7,12". Null or empty input, or input with no
    /// numeric entry, returns "". Values too large for a long fail to parse and are dropped.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        List<string> ids = new List<string>();
        foreach (string s in Convert.ToString(mStr ?? "").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(s.Trim(), out id))
                ids.Add(id.ToString());
        }
        return string.Join(",", ids);
    }

    #region Private Methods

    /// <summary>
    /// Builds an " and ... in (...)" clause for each non-empty targeting list. Text lists are
    /// quoted by BuiltSqlString and id lists are filtered by BuiltIdString. For example, grade
    /// "G1,G2" with division "3" gives " and empinfo.gr_code in ('G1','G2') and empinfo.divisionid
    /// in (3)". No lists give "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }
        string divIds = BuiltIdString(lDivision.Text);
        if (divIds != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(divIds);
            sb.Append(")");
        }
        string grpIds = BuiltIdString(lGroup.Text);
        if (grpIds != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(grpIds);
            sb.Append(")");
        }
        string catIds = BuiltIdString(lCategory.Text);
        if (catIds != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(catIds);
            sb.Append(")");
        }
        string unitIds = BuiltIdString(lUnit.Text);
        if (unitIds != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(unitIds);
            sb.Append(")");
        }
        return sb.ToString();
    }
    private string GetDocSubType(string mSubType)
    {
        string strDocSubType = "";
        switch (mSubType)
        {
            case "Notice Board":
                strDocSubType = "N";
                break;

            case "Induction Manual":
                strDocSubType = "I";
                break;

            case "Fire & Safety Precautions":
                strDocSubType = "F";
                break;

            case "Fire Exit Route":
                strDocSubType = "E";
                break;

            case "Quarterly Bulletin":
                strDocSubType = "B";
                break;

            case "Medical Bulletin":
                strDocSubType = "M";
                break;

            case "Company Information":
                strDocSubType = "C";
                break;

            case "Company Mission Statements":
                strDocSubType = "S";
                break;

            case "Forms ,Templates, policies":
                strDocSubType = "P";
                break;

            case "Minutes of Meeting":
                strDocSubType = "T";
                break;

        }
        return strDocSubType;
    }
    /// <summary>
    /// Maps a type name to the one-letter code used for loading, saving and order numbers. Any
    /// other text, including "Wel_Ach" and "Rewards and Recognition", gives "".
    /// </summary>
    private string GetDocType(string mType)
    {
        string strDocType = "";
        switch (mType)
        {
            case "Corporate Guideline":
                strDocType = "C";
                break;

            case "Others":
                strDocType = "O";
                break;

            case "Events and Announcements":
                strDocType = "D";
                break;

            case "New Joinee":
                strDocType = "N";
                break;
            case "Onboard Activity":
                strDocType = "T";
                break;
        }
        return strDocType;
    }

    #endregion
    /// <summary>
    /// Refreshes the suggested order number for the type held in lType. For Others it uses the
    /// filter's sub type value, not dpSubType2.
    /// </summary>
    protected void dpType_SelectedIndexChanged(object sender, EventArgs e)
    {
        objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
        if (lType.Text == "Others")
        {
            lSubType.Enabled = true;
        }
        else
        {
            lSubType.Enabled = false;
        }
        if (lType.Text == "Others")
        {
            txtOrderNo.Text = Convert.ToString(objthought.NextAvailableOrderId(GetDocType(lType.Text), dpSubType1.SelectedValue));
        }
        else
        {
            txtOrderNo.Text = Convert.ToString(objthought.NextAvailableOrderId(GetDocType(lType.Text), ""));
        }
    }
    /// <summary>
    /// First resets the shared controls, then shows the ones that apply to the selected type. It
    /// also picks the view: "Wel_Ach" redirects away, "Rewards and Recognition" binds GridView2 in
    /// view 2, and every other type returns to view 0. This is why callers that open the edit form
    /// set view 1 after calling it.
    /// </summary>
    private void ShowHideControls()
    {
        dpSubType1.Visible = false;
        btnAddCategory.Visible = false;
        Label9.Visible = false;

        txtDocDesc.Visible = false;
        Editor1.Visible = false;
        lblTemplateDisp.Visible = false;
        dpTemplet.Visible = false;
        // The send button and its cell are shown by default, and only "Onboard Activity" hides
        // them again below.
        tdUtil.Visible = btnSendEmail.Visible = true;
        pnlEmailNote.Visible = true;
        if (dpType1.Text == "Others")
        {
            dpSubType1.Visible = true;
            btnAddCategory.Visible = true;
            Label9.Visible = true;
            Editor1.Visible = true;
            lblTemplateDisp.Visible = true;
            dpTemplet.Visible = true;
            lblAddEmpCodeNote.Visible = true;
        }
        else
        {
            Editor1.Visible = true;
            lblTemplateDisp.Visible = true;
            dpTemplet.Visible = true;
        }
        // "Onboard Activity" hides the grade, branch and department pickers, the filters and the
        // e-mail controls, so such documents are saved with whatever those labels already hold.
        if (dpType1.Text == "Onboard Activity")
        {
            Label7.Visible = false;
            lblGrade.Visible = false;
            lGrade.Visible = false;
            lblBranch.Visible = false;
            lBranch.Visible = false;
            lblDepartment.Visible = false;
            lDept.Visible = false;
            Img1.Visible = false;
            Img2.Visible = false;
            Img3.Visible = false;
            pnlFilters.Visible = false;
            trHeight.Visible = false;
            tdUtil.Visible = btnSendEmail.Visible = false;
            pnlEmailNote.Visible = false;
            lblAddEmpCodeNote.Visible = true;
        }
        else
        {
            Label7.Visible = true;
            lblGrade.Visible = true;
            lGrade.Visible = true;
            lblBranch.Visible = true;
            lBranch.Visible = true;
            lblDepartment.Visible = true;
            lDept.Visible = true;
            Img1.Visible = true;
            Img2.Visible = true;
            Img3.Visible = true;
            pnlFilters.Visible = true;
            trHeight.Visible = true;
        }
        if (dpType1.Text == "Events and Announcements" || dpType1.Text == "Corporate Guideline")
        {
            chkHideEventsAndAnnouncment.Visible = true;
            lblAddEmpCodeNote.Visible = true;
        }
        else
        {
            chkHideEventsAndAnnouncment.Visible = false;
        }
        //--- added : for Corporate Guideline notes ------------------
        if (dpType1.Text == "Corporate Guideline")
        {
            lblCorGuideNote.Text = "<b>Note * </b> For Displaying HTML Formatting in Corporate Guideline Please Opt Setup (Display HTML formatting in Corporate Guidelines in Dashboard) from standard settings.";
        }
        else
        {
            lblCorGuideNote.Text = "";
        }
        //--- added for Rewards and Recognition
        if (dpType1.SelectedValue == "Wel_Ach" || dpType1.SelectedValue == "Rewards and Recognition")
        {
            MultiView1.ActiveViewIndex = 2;
            DataSet ds = new DataSet();
            objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
            //---
            if (dpType1.SelectedValue == "Wel_Ach")
            {
                string flag = General.EncodeData("NJ");
                // This is the single-argument overload, which ends the response, so nothing after
                // this line runs for "Wel_Ach".
                Response.Redirect("NewJoinee_Rewards.aspx?CallFrom=" + flag + "&mnusr=menu__1503");
            }
            else
            {
                ds = objthought.GetNewJoinee_RewardDetailsNew(2, false);
                GridView2.ShowHeader = true;
                GridView2.DataSource = ds;
                // "Id" is the data key of the rewards rows. Delete and select read the same id
                // from cell 2 of each row.
                GridView2.DataKeyNames = new string[] { "Id" };
                GridView2.DataBind();
            }


        }
        else
        {
            // Every type other than the two list types goes back to the grid view, even if the
            // edit form was open.
            this.MultiView1.ActiveViewIndex = 0;
        }

        if (dpType1.Text == "Events and Announcements")
        {
            trEventDates.Visible = true;
        }
        else
        {
            trEventDates.Visible = false;
        }
        // added for New Joinee Changes
        if (dpType1.Text == "New Joinee")
        {
            lblAddEmpCodeNote.Visible = true;
        }
        if (dpType1.Text == "Corporate Guideline")
        {
            trEmpAcceptRequired.Visible = true;
        }
        else
        {
            trEmpAcceptRequired.Visible = false;
        }
    }
    /// <summary>
    /// When the type changes, the title, the controls and view, and the grid are all refreshed, and
    /// any leftover list-view message is cleared.
    /// </summary>
    protected void dpType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - " + dpType1.SelectedItem.Text);
        ShowHideControls();
        fillGrid();
        this.lblMsgView3.Text = "";
        //-------
        btnDocAcceptance.Visible = false;
        if (dpType1.SelectedValue == "Corporate Guideline")
        {
            btnDocAcceptance.Visible = true;
        }
    }
    /// <summary>
    /// Changing the sub type filter only rebinds the grid, and only the Others type uses the filter
    /// value there.
    /// </summary>
    protected void dpSubType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    /// <summary>
    /// Behaves the same as dpType_SelectedIndexChanged: it refreshes the suggested order number
    /// from lType and the filter's sub type.
    /// </summary>
    protected void dpSubType_SelectedIndexChanged(object sender, EventArgs e)
    {
        //--- populate next title code on doc type change
        objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
        if (lType.Text == "Others")
        {
            lSubType.Enabled = true;
        }
        else
        {
            lSubType.Enabled = false;
        }
        if (lType.Text == "Others")
        {
            txtOrderNo.Text = Convert.ToString(objthought.NextAvailableOrderId(GetDocType(lType.Text), dpSubType1.SelectedValue));
        }
        else
        {
            txtOrderNo.Text = Convert.ToString(objthought.NextAvailableOrderId(GetDocType(lType.Text), ""));
        }
    }
    /// <summary>
    /// Returns to the grid without saving. Because view 0 has just been set, the check always shows
    /// the top filter table.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        if (MultiView1.ActiveViewIndex == 1)
        {
            tblTopDDl.Visible = false;
        }
        else
        {
            tblTopDDl.Visible = true;
        }
    }
    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts a Page.Theme change at or before
    /// this stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Loads the chosen template file into the editor, replacing whatever it held. If no such file
    /// exists in the Config folder, the editor is emptied.
    /// </summary>
    protected void dpTemplet_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (General.CheckFileExists(General.GetUserDataPath(HRActivitiesConfig_DocPath, dpTemplet.SelectedItem.Text)))
            {
                FileInfo FI = new FileInfo(General.GetUserDataPath(HRActivitiesConfig_DocPath, dpTemplet.SelectedItem.Text));
                System.IO.TextReader tr;
                // FileInfo.OpenText reads the file as UTF-8 text.
                tr = FI.OpenText();
                //---
                Editor1.Content = tr.ReadToEnd();
                tr.Close();
            }
            else
            {
                Editor1.Content = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Wraps a title and note in a three-row HTML table: a header, a body with an optional login
    /// link, and a footer notice. The note is inserted without encoding, so HTML in a document
    /// description renders in the mail. If the title or note is blank, it returns "".
    /// </summary>
    private string FormatToEmailSingle(string mTitle, string mNote, string mLogin_Url)
    {
        if (mTitle.Trim() != string.Empty && mNote.Trim() != string.Empty)
        {
            StringBuilder stSb = new StringBuilder();
            stSb.Append("<table style='font-family: Verdana; font-size:18px; border: #B7B7B7 thin solid'");
            stSb.Append(" cellpadding='8px' cellspacing='0' width='100%'>");
            stSb.Append("<tbody>");
            stSb.Append("<tr style='height: 24px; background-color: #efefef'>");
            stSb.Append("<td style='font-size: 1.2em; width: 75%; color:#336699;");
            stSb.Append(" border-bottom: #B7B7B7 thin solid'>");
            stSb.Append(mTitle);
            stSb.Append("</td>");
            stSb.Append("</tr>");
            stSb.Append("<tr>");
            stSb.Append("<td style='font-size: 0.8em; color: #6c6c6c'>");
            stSb.Append("<br/>");
            stSb.Append(mNote);
            // The login link is added only when the setup supplies a non-blank mail URL.
            if (Convert.ToString(mLogin_Url ?? "").Trim() != string.Empty)
            {
                stSb.Append("<br/>");
                stSb.Append("<br/>");
                stSb.Append("For further details please login to the link mention below.");
                stSb.Append("<br/>");
                stSb.Append("Login URL : ");
                stSb.Append("<a id=loginurl style='font-weight: bold; color: #2967a5; text-decoration: none' href='");
                stSb.Append(mLogin_Url);
                stSb.Append("'>Click Here</a>");
            }
            stSb.Append("<br/>");
            stSb.Append("<br/>");
            stSb.Append("</td>");
            stSb.Append("</tr>");
            stSb.Append("<tr>");
            stSb.Append("<td style='font-size: 0.7em; width: 100%; color: #6c6c6c; height: 18px; background-color: #f4f4f4;");
            stSb.Append(" border-top: #B7B7B7 thin solid'>");
            stSb.Append("* This is a system generated Email. Please do not reply.");
            stSb.Append("</td>");
            stSb.Append("</tr>");
            stSb.Append("</tbody>");
            stSb.Append("</table>");
            return stSb.ToString();
        }
        else
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// Both branches redirect to the same page, each with its own encoded CallFrom flag. The
    /// single-argument Redirect ends the response.
    /// </summary>
    protected void btnAddView3_Click(object sender, EventArgs e)
    {
        string flag = "";
        if (dpType1.SelectedValue == "Wel_Ach")
        {
            flag = General.EncodeData("NJ");
            Response.Redirect("NewJoinee_Rewards.aspx?CallFrom=" + flag + "&mnusr=menu__1503");
        }
        else
        {
            flag = General.EncodeData("RR");
            Response.Redirect("NewJoinee_Rewards.aspx?CallFrom=" + flag + "&mnusr=menu__1503");
        }
    }

    /// <summary>
    /// Runs on first load when the page is reached with a CallFrom value. A decoded value other
    /// than "NJ" selects "Rewards and Recognition", while "NJ" leaves the current type selected.
    /// Controls and the grid are then refreshed for that type.
    /// </summary>
    private void SelectNewjoinee_Rewards()
    {
        if (Request.QueryString["CallFrom"] != null)
        {
            if (Convert.ToString(Request.QueryString["CallFrom"] ?? "") != "")
            {
                string flag = Convert.ToString(Request.QueryString["CallFrom"] ?? "");
                flag = General.DecodeData(flag);
                if (flag != "NJ")
                {
                    dpType1.SelectedValue = "Rewards and Recognition";
                }
                ShowHideControls();
                fillGrid();
            }
        }
    }

    /// <summary>
    /// Sets the list button text and header for GridView2. For any type other than "Wel_Ach", the
    /// button text ends up as "Add New" whatever the row count. The header label is hidden at the
    /// end in every case.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");

            // When there are no rows and lblTitle is empty, the delete button and the detail table
            // are also hidden.
            if (lblTitle.Text == "")
            {
                btnAddView3.Text = "Add New";
                btnDelete.Visible = false;
                tblNewJoinee.Visible = false;
            }
            else
            {
                btnAddView3.Text = "Edit";
            }
        }
        else
        {
            lblMsgList.Text = "";
            btnAddView3.Text = "Edit";
        }

        if (dpType1.SelectedValue == "Wel_Ach")
        {
            lblListHeader.Text = "Achievers List";
        }
        else
        {
            lblListHeader.Text = "Rewards And Recognition List";
            btnAddView3.Text = "Add New";
        }
        //---- added to resolve mobile and native app to show some controls --
        lblListHeader.Visible = false;
    }

    /// <summary>
    /// For "Wel_Ach" rows, NewJoineeDataBound does the layout. Otherwise cell 2 (the id) is hidden
    /// in every row type but still read by btnDelete_Click and GridView2_SelectedIndexChanged.
    /// Header texts are renamed, and cells 5 and 6 of non-header rows are reformatted as dates.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (dpType1.SelectedValue == "Wel_Ach")
        {
            NewJoineeDataBound(e);
        }
        else
        {
            e.Row.Cells[2].Visible = false;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[3].Text = "Title";
                e.Row.Cells[4].Text = "Description";
                e.Row.Cells[5].Text = "Visible Start From";
                e.Row.Cells[6].Text = "Visible End To";
            }
            else
            {
                e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
                e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
            }
        }
    }

    //----------------- Welcome and Rewards ------------------
    private void NewJoineeDataBound(GridViewRowEventArgs e)
    {
        //--- 
        e.Row.Cells[cChk].Width = new Unit(100, UnitType.Pixel);
        // Sizes the first cell and top-aligns the second, then hides each detail div whose label
        // is empty. Only the designation label is trimmed first, so a designation of spaces hides
        // its div while spaces in the other labels keep theirs.
        e.Row.Cells[cEdit].Style.Add("Vertical-Align", "Top");
        //---
        string imgValue = "";
        //---
        System.Web.UI.WebControls.Image imgPhoto = (System.Web.UI.WebControls.Image)e.Row.Cells[cEdit].FindControl("imgPhoto");
        Label lblPhoto = (Label)e.Row.Cells[cEdit].FindControl("lblPhoto");
        Label lblDesign = (Label)e.Row.Cells[cEdit].FindControl("lblDesign");
        Label lblAchievement = (Label)e.Row.Cells[cEdit].FindControl("lblAchievement");
        Label lblCustTitle = (Label)e.Row.Cells[cEdit].FindControl("lblCustTitle");
        Label lblCustDescp = (Label)e.Row.Cells[cEdit].FindControl("lblCustDescp");
        if (lblDesign != null)
        {
            if (lblDesign.Text.Trim() == "")
            {
                HtmlGenericControl div = e.Row.Cells[cEdit].FindControl("divDesign") as HtmlGenericControl;
                if (div != null)
                    div.Visible = false;
            }
        }
        if (lblAchievement != null)
        {
            if (lblAchievement.Text == "")
            {
                HtmlGenericControl div1 = e.Row.Cells[cEdit].FindControl("divAchive") as HtmlGenericControl;
                if (div1 != null)
                    div1.Visible = false;
            }
        }
        if (lblCustTitle != null)
        {
            if (lblCustTitle.Text == "")
            {
                HtmlGenericControl div1 = e.Row.Cells[cEdit].FindControl("divCustTitle") as HtmlGenericControl;
                if (div1 != null)
                    div1.Visible = false;
            }
        }
        if (lblCustDescp != null)
        {
            if (lblCustDescp.Text == "")
            {
                HtmlGenericControl div1 = e.Row.Cells[cEdit].FindControl("CustDescp") as HtmlGenericControl;
                if (div1 != null)
                    div1.Visible = false;
            }
        }
        //---
        if (lblPhoto != null)
        {
            imgValue = lblPhoto.Text;
        }
        //--- for individual new joinees and rewards list
        if (dpType1.SelectedValue == "Wel_Ach")
        {
            // The rewards section of each row is hidden for the achievers list.
            HtmlGenericControl divRew = e.Row.Cells[cEdit].FindControl("divRewards") as HtmlGenericControl;
            if (divRew != null)
                divRew.Visible = false; // disable the div of Rewards
        }
    }

    /// <summary>
    /// Deletes every entry of the current list type with an empty id list: mode 1 for "Wel_Ach" and
    /// mode 2 otherwise. ShowHideControls then rebinds GridView2 for rewards or redirects for
    /// "Wel_Ach".
    /// </summary>
    protected void btnDeleteAll_Click(object sender, EventArgs e)
    {
        objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
        bool isSelected = false;
        if (dpType1.SelectedValue == "Wel_Ach")
        {
            isSelected = objthought.DeleteAllNewJoinee_Rewards(1, "");
        }
        else
        {
            isSelected = objthought.DeleteAllNewJoinee_Rewards(2, "");
        }
        if (isSelected)
        {
            lblMsgView3.Text = "Details Deleted Successfully";
            lblErrMsgView.Text = "";
        }
        else
        {
            lblErrMsgView.Text = "Something Went Wrong";
            lblMsgView3.Text = "";
        }
        //-- Fill Grid
        ShowHideControls();
    }

    /// <summary>
    /// Collects the ids from cell 2 of checked rows whose boxes are enabled, such as "4,7", and
    /// deletes them with mode 2 whatever type is selected. It then rebinds through
    /// ShowHideControls. With nothing checked, only the error label is set.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        CheckBox chk;
        StringBuilder sel = new StringBuilder();
        bool blank = false;
        for (int i = 0; i <= GridView2.Rows.Count - 1; i++)
        {
            chk = (CheckBox)GridView2.Rows[i].FindControl("chkItem");

            if (chk.Enabled == true)
            {
                if (chk.Checked == true)
                {
                    blank = true;
                    sel.Append(GridView2.Rows[i].Cells[2].Text);
                    sel.Append(",");
                }
            }
        }
        if (sel.Length > 0)
        {
            sel.Remove(sel.Length - 1, 1);
            objthought = new ThoughtDef(Convert.ToString(Session["Provider"]));
            objthought.DeleteAllNewJoinee_Rewards(2, sel.ToString());
            ShowHideControls();
        }
        if (blank == false)
        {
            lblErrMsg0.Text = "Please select a record";
        }
    }
    /// <summary>
    /// Both the flag and the row id are encoded before they go into the query string of the rewards
    /// page. This single-argument redirect ends the response.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        string strid = Server.HtmlDecode(GridView2.SelectedRow.Cells[2].Text);
        string flag = General.EncodeData("RR");
        strid = General.EncodeData(strid);
        Response.Redirect("NewJoinee_Rewards.aspx?CallFrom=" + flag + "&mnusr=menu__1503&Id=" + strid);
    }
    /// <summary>
    /// Passes null sender and arguments, which the called handlers do not read.
    /// </summary>
    protected void Menu4_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            btnAddView3_Click(null, null);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click(null, null);
        }
    }
    /// <summary>
    /// Resets the shared counters so the success message of each SendEmail call reports totals for
    /// this click only. It then mails the checked documents in grid order and stops at the first
    /// one that returns false.
    /// </summary>
    protected void btnSendEmail_Click(object sender, EventArgs e)
    {
        CheckBox chk;
        bool blank = false;
        countEmail = 0;
        totalEmailEmpCount = 0;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Enabled == true)
            {
                if (chk.Checked == true)
                {
                    blank = true;
                    if (!SendEmail(Convert.ToInt32(GridView1.Rows[i].Cells[cDocId].Text), GridView1.Rows[i].Cells[cDocUrl].Text))
                        break;
                }
            }
        }
        if (blank == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
    }
    /// <summary>
    /// Passes the stored mnusr value so the category page can link back to this menu.
    /// </summary>
    protected void btnAddCategory_Click(object sender, EventArgs e)
    {
        Response.Redirect("../DocCategory.aspx?" + hdnBackPageMnu.Value, false);
    }
    /// <summary>
    /// Opens the acceptance report with the same stored mnusr value.
    /// </summary>
    protected void btnDocAcceptance_Click(object sender, EventArgs e)
    {
        Response.Redirect("PolicyDocAcceptanceReport.aspx?" + hdnBackPageMnu.Value, false);
    }
}
