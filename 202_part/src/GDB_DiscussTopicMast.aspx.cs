/*
 * Lists, filters, creates, edits and deletes discussion topics on one Web Forms page with two
 * views: the grid at index 0 and the edit form (EditView) at index 1. Page_Load checks access and
 * role on first load, fills the status list and calls LoadDataInGridView, which lets DiscussGroup
 * set up SqlDataSource1, adds a FilterExpression from the search controls and binds; filtering,
 * saving, deleting and paging all end by calling it again. Selecting a row puts its id in hdnDTId,
 * which the show, save and image-delete steps read back, while ClearControls sets it to "0" for a
 * new topic. The stored image name moves between HandleAttachment, getAttachFileName and
 * imgDelFile_Click through hdnUploadedFile. Most handlers store any exception in
 * GlobalFunctions.gException and redirect to the error page.
 */
using SpineCommon;using BrasaRo;using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class GDB_DiscussTopicMast : System.Web.UI.Page
{
    /// <summary>
    /// Most methods create a fresh instance before use; GridView1_RowDataBound uses whichever
    /// instance LoadDataInGridView created just before its DataBind to turn group ids into names.
    /// </summary>
    private DiscussGroup objDiscussGroup = null;
    /// <summary>
    /// Folder key given to General.GetUserDataPath when saving, checking and deleting topic images,
    /// and put in front of the file name in the download link.
    /// </summary>
    string Discussion_DocPath = "GDB";
    #region GridView Columns
    /// <summary>
    /// Cell positions in GridView1 rows; RowDataBound, row selection and the delete loop read and
    /// rewrite cells by these indexes, so they must follow the column order of the bound data.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cDTId = 2;
    private const int cTopicTitle = 3;
    private const int cTopicDesc = 4;
    private const int cTopicStatus = 5;
    private const int cDGIds = 6;
    private const int cTopicStartDate = 7;
    private const int cTopicImage = 8;
    private const int cTopicCloseDate = 9;

    #endregion

    /// <summary>
    /// The theme is set in PreInit because ASP.NET only accepts a Page.Theme change up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(System.Object sender, System.EventArgs e)
    {
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Cleared on every request, including postbacks, so a message from an earlier request
            // is not shown again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";

            if (!IsPostBack)
            {
                // The menu title comes from the "mnusr" query value; when it is absent, "" is
                // passed.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), ""); 

                // A result of 0 ends the first load here, so the grid is not bound and the lists
                // are not filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                GridView1.PageSize = General.GridPageSize;
                // Runs only on the first load, so the three status items are added once.
                FilldprStatus();
                LoadDataInGridView();
                // Both date boxes are read-only for the user; code fills them on Add New, on row
                // selection and on a status change.
                txtStartDate.Enabled = false;
                txtCloseDate.Enabled = false; 
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The codes 1, 2 and 3 are used across the page: getStatus and the status search map them back
    /// to the same texts, and "2" is the Close status in the validation and close-date rules.
    /// </summary>
    private void FilldprStatus()
    {
        drpTopicStatus.Items.Add(new ListItem("Open", "1"));
        drpTopicStatus.Items.Add(new ListItem("Close", "2"));
        drpTopicStatus.Items.Add(new ListItem("Hidden", "3"));
    }

    /// <summary>
    /// Turns a stored status code into its display text; any other input, such as the text of an
    /// empty cell, returns "".
    /// </summary>
    private string getStatus(string value)
    {
        string st = "";

        if (value == "1")
        {
            st = "Open";
        }
        else if (value == "2")
        {
            st = "Close";
        }
        else if (value == "3")
        {
            st = "Hidden";
        }

        return st;
    }

    /// <summary>
    /// The filter is set after FillDiscussTopicMastList has configured SqlDataSource1 and before
    /// DataBind, so the bind returns only the matching rows and the current page index and sort are
    /// applied to that filtered set.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objDiscussGroup = new DiscussGroup();
            objDiscussGroup.FillDiscussTopicMastList(ref SqlDataSource1);

            // The text search takes precedence; the group branch below is reached only when
            // txtSearch is blank, which drpFields_SelectedIndexChanged guarantees for DGIds by
            // clearing and hiding it. Fields other than status and dates use a prefix "like" match
            // with single quotes doubled, so "it's" becomes like 'it''s%'.
            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {

                int nStatus = 0;

                // Status is stored as a number, so the typed word is turned into its code: "Close"
                // gives nStatus 2 and the filter "TopicStatus =2".
                if (drpFields.SelectedValue == "TopicStatus")
                {

                    if (txtSearch.Text.Trim().ToLower() == "open")
                    nStatus = 1;
                    else if (txtSearch.Text.Trim().ToLower() == "close")
                    nStatus = 2;
                    else if (txtSearch.Text.Trim().ToLower() == "hidden")
                    nStatus = 3;

                    // Text that is none of the three words leaves nStatus at 0, and this branch
                    // assigns no filter.
                    if (nStatus != 0)
                    {
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " =" + nStatus;
                    }
                }

                
                else if (drpFields.SelectedValue == "TopicStartDate" || drpFields.SelectedValue == "TopicCloseDate")
                {
                    DateTime dtDate;
                    // Text that does not parse as a date clears the filter, so every row is shown.
                    if (DateTime.TryParse(txtSearch.Text, out dtDate))
                    {
                        // The # delimiters mark date literals in the filter syntax; the range
                        // covers the searched day from its start up to 23:59:00, so a time later
                        // than that on the same day is not matched.
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " >= #" + GlobalFunctions.FormatDate(dtDate, 133) +
                            "# AND " + drpFields.SelectedValue + "  <= #" + GlobalFunctions.FormatDate(dtDate, 133)
                            + " 23:59:00 #";
                    }
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") +
                    "%'";
            }

            else if (drpFields.SelectedValue == "DGIds" && drpDissGroups.SelectedValue != "")
            {
                // DGIds holds a comma-separated list, so four patterns are needed for an exact,
                // first, middle and last item; for group 7 they match "7", "7,…", "…,7,…" and
                // "…,7", so "3,7" matches while "17,27" does not.
                System.Text.StringBuilder strBuild = new System.Text.StringBuilder();
                strBuild.Append(drpFields.SelectedValue + " like '" + drpDissGroups.SelectedValue + "' OR ");
                strBuild.Append(drpFields.SelectedValue + " like '" + drpDissGroups.SelectedValue + ",%' OR ");
                strBuild.Append(drpFields.SelectedValue + " like '%," + drpDissGroups.SelectedValue + ",%' OR ");
                strBuild.Append(drpFields.SelectedValue + " like '%," + drpDissGroups.SelectedValue + "' ");
                SqlDataSource1.FilterExpression = strBuild.ToString();
            }
           
                
            else
                SqlDataSource1.FilterExpression = "";


            // DataBind raises RowDataBound for each row and then DataBound once.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
    {
        try
        {
            //*Add New*
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                // Because the start date box is disabled, this current date and time is the start
                // date that is saved for a new topic.
                txtStartDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date, 133) + " " + GlobalFunctions.FormatTime(Convert.ToString(System.DateTime.Now), 106);
                // A new topic keeps the first status, "Open", which ClearControls selects; the
                // status is enabled again only when an existing row is selected.
                drpTopicStatus.Enabled = false;
                MultiView1.ActiveViewIndex = 1;
            }
            //*Delete*
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteDiscussTopic();
            }
            //*Filter Data*
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                e.Item.Text = "Hide Filter";

                txtSearch.Visible  = true;
                drpDissGroups.Visible = false;

                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                // Setting the text to "" selects the blank first item that RowDataBound adds, so
                // LoadDataInGridView takes neither search branch and shows all rows.
                drpFields.Text = "";
                LoadDataInGridView();
                MultiView2.ActiveViewIndex = -1;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            //*Input Validation*
            if (InputValidation())
            {
                // InputValidation shows its own message, so nothing is reported here when it
                // returns false.
                SaveDiscussTopic();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The checks form one else-if chain, so only the first failing rule is reported and the checks
    /// after it are not run.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            //Input Criteria checking------------------
            bool r = true;

            //Checking for Topic Title -----------------
            if (txtTopicTitle.Text.Trim() == "")
            {
                Message.ShowError(this, "* Topic Title can not be blank.");
                r = false;
            }
            else if (General.SpecialChars(txtTopicTitle.Text.Trim()) == false)
            {
                Message.ShowError(this, "* Topic Title can not contain special characters.");
                r = false;
            }

            //Checking for Topic Description -----------------
            else if (txtDescription.Content.Length > 2000)
            {
                Message.ShowError(this, "* Description can not be more than 2000 characters");
                r = false;
            }

            //Checking for Discussion Groups-----------------
            else if (txtDiscussGrps.Text.Length > 1000)
            {
                Message.ShowError(this, "* Too many Discussion Groups selected.");
                r = false;
            }

            //Checking for Close Topic -----------------
            else if (drpTopicStatus.SelectedValue == "2" && txtCloseDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* Close Date can not be blank for Closed Topic.");
                r = false;
            }

            //Checking for Not a close Topic -----------------
            else if (txtCloseDate.Text.Trim() != "" && drpTopicStatus.SelectedValue != "2")
            {
                Message.ShowError(this, "* Close Date can be set for Closed Topics only.");
                r = false;
            }

            //Checking for Close Date Format -----------------
            else if (txtCloseDate.Text.Trim() != "" && General.ValidateDate(txtCloseDate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* Close Date should in be dd-MMM-yyyy format.");
                r = false;
            }
            else if (General.ValidateDate(txtStartDate.Text.Trim()) == true && General.ValidateDate(txtCloseDate.Text.Trim()) == true && System.Convert.ToDateTime(txtCloseDate.Text.Trim()) < System.Convert.ToDateTime(txtStartDate.Text.Trim()))
            {
                Message.ShowError(this, "* Close Date can not be less than Start Date.");
                r = false;
            }

            else if (FileUploadAttachment.HasFile)
            {
                FileInfo fInfo = new FileInfo(FileUploadAttachment.FileName);
                if (fInfo.Extension != ".jpg" && fInfo.Extension != ".gif")
                {
                    Message.ShowError(this, "* Only jpg/gif format allowed in Image file.");
                    r = false;
                }
            }

            return r;
        }
        catch (Exception ex)
        {
            // An exception during the checks stops the save without showing any message.
            return false;
        }
    }

    private void SaveDiscussTopic()
    {
        try
        {
            objDiscussGroup = new DiscussGroup();
            // The id is "0" after ClearControls and the selected row's id after row selection; it
            // is set together with the title before CheckDiscussTopicExist runs, and the other
            // properties are filled only when no duplicate is found.
            objDiscussGroup.DTId = Convert.ToInt32(hdnDTId.Value);
            objDiscussGroup.TopicTitle = txtTopicTitle.Text.Trim();
            if (objDiscussGroup.CheckDiscussTopicExist() == true)
            { 
                Message.ShowInfo(this, "Discussion Topic already exist");
                return;
            }
            objDiscussGroup.TopicDesc = txtDescription.Content;
            objDiscussGroup.TopicStatus = Convert.ToByte(drpTopicStatus.SelectedValue);
            objDiscussGroup.DGIds = txtDiscussGrps.Text.Trim();
            objDiscussGroup.TopicStartDate = Convert.ToDateTime(txtStartDate.Text.Trim());
            // Returns the newly stored name, the earlier name kept in hdnUploadedFile when no file
            // was chosen, or "" when storing the upload fails, in which case the save goes on
            // without an image.
            objDiscussGroup.TopicImage = getAttachFileName();
            // An empty close date is stored as null instead of being parsed.
            if (txtCloseDate.Text.Trim() == "")
                objDiscussGroup.TopicCloseDate = null;
            else
                objDiscussGroup.TopicCloseDate = Convert.ToDateTime(txtCloseDate.Text.Trim());

            //*Set View*
            if ((objDiscussGroup.SaveDiscussTopicMast() == true))
            {
                LoadDataInGridView();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                Message.ShowError(this, "* Data not saved");
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Puts the form into its new-topic state; HandleAttachment("") shows the upload control and
    /// hides the link and the delete button.
    /// </summary>
    private void ClearControls()
    {
        try
        {
            //*Clear controls*
            hdnDTId.Value = "0";
            txtTopicTitle.Text = "";
            txtDescription.Content = "";
            // The status list is filled only on the first load, so the count is checked before an
            // index is selected.
            if (drpTopicStatus.Items.Count > 0)
            {
                drpTopicStatus.SelectedIndex = 0;
            }
            txtDiscussGrps.Text = "";
            txtStartDate.Text = "";
            txtCloseDate.Text = "";
            hdnDiscussGroup.Value = "";
            hdnUploadedFile.Value = "";
            HandleAttachment("");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                ClearControls();
                // The id comes from the hidden id cell of the selected row; ClearControls runs
                // first, so fields that the loaded topic leaves empty, such as the close date, do
                // not keep old values.
                hdnDTId.Value = GridView1.SelectedRow.Cells[cDTId].Text;
                drpTopicStatus.Enabled = true;
                ShowDiscussTopicData();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the topic whose id is in hdnDTId and copies its fields into the form; start and close
    /// dates are shown as a date and a time joined by a space, the same layout the validation later
    /// parses.
    /// </summary>
    private void ShowDiscussTopicData()
    {
        try
        {
            objDiscussGroup = new DiscussGroup();
            //*Populate controls*
            objDiscussGroup.DTId = System.Convert.ToInt32(hdnDTId.Value);
            objDiscussGroup.FillDiscussTopicMastDetails();

            txtTopicTitle.Text = objDiscussGroup.TopicTitle;
            txtDescription.Content = objDiscussGroup.TopicDesc;
            // Setting SelectedValue to a value that is not in the list throws
            // ArgumentOutOfRangeException, which the catch turns into the error page redirect.
            drpTopicStatus.SelectedValue = Convert.ToString(objDiscussGroup.TopicStatus);
            txtDiscussGrps.Text = objDiscussGroup.DGIds;
            txtStartDate.Text = GlobalFunctions.FormatDate(objDiscussGroup.TopicStartDate, 133) + " " + GlobalFunctions.FormatTime(Convert.ToString(objDiscussGroup.TopicStartDate), 106);

            // The stored name is kept so that a save without a new upload keeps the image and the
            // delete button knows which file to remove.
            hdnUploadedFile.Value = objDiscussGroup.TopicImage;
            HandleAttachment(hdnUploadedFile.Value);
            // An empty close date leaves the box as ClearControls set it.
            if (Convert.ToString(objDiscussGroup.TopicCloseDate) != "")
            {
                txtCloseDate.Text = GlobalFunctions.FormatDate(Convert.ToString(objDiscussGroup.TopicCloseDate), 133) + " " + GlobalFunctions.FormatTime(Convert.ToString(objDiscussGroup.TopicCloseDate), 106);
            }
            //*Set View*
            MultiView1.SetActiveView(EditView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Header and data cells are hidden at the same indexes so the columns stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                //*Set Header Row effect*
                e.Row.Cells[0].Width = Unit.Pixel(5);
                e.Row.Cells[1].Width = Unit.Pixel(5);
                //**** Hide Columns ****
                e.Row.Cells[cDTId].Visible = false;

                e.Row.Cells[cTopicTitle].Text = "Topic Title";
                e.Row.Cells[cTopicTitle].Width = Unit.Percentage(40);

                e.Row.Cells[cTopicStatus].Text = "Status";
                e.Row.Cells[cTopicStatus].Width = Unit.Percentage(5);

                e.Row.Cells[cTopicStartDate].Text = "Start Date";
                e.Row.Cells[cTopicStartDate].Width = Unit.Percentage(15);
                
                e.Row.Cells[cTopicCloseDate].Text = "Close Date";
                e.Row.Cells[cTopicCloseDate].Width = Unit.Percentage(15);

                e.Row.Cells[cDGIds].Text = "Discussion Group";
                e.Row.Cells[cDGIds].Width = Unit.Percentage(25);


                e.Row.Cells[cTopicDesc].Visible = false;
                e.Row.Cells[cTopicImage].Visible = false;
                

                // Filled only when it is empty, so later binds do not add the items twice; the
                // values are data column names used in FilterExpression and in GridView1.Sort, and
                // the blank first item means no field is chosen.
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem("Topic Title", "TopicTitle"));
                    drpFields.Items.Add(new ListItem("Status", "TopicStatus"));
                    drpFields.Items.Add(new ListItem("Discussion Group", "DGIds"));
                    drpFields.Items.Add(new ListItem("Start Date", "TopicStartDate"));
                    drpFields.Items.Add(new ListItem("Close Date", "TopicCloseDate"));
                }

            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                //*Set Item Row effect*
                //**** Hide Columns ****
                e.Row.Cells[cDTId].Visible = false;
                e.Row.Cells[cTopicDesc].Visible = false;
                e.Row.Cells[cTopicImage].Visible = false;

                // The start date is always reformatted, while the close date and the group list
                // are reformatted only when the cell has a value.
                e.Row.Cells[cTopicStartDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cTopicStartDate].Text, 133) + " " + GlobalFunctions.FormatTime(e.Row.Cells[cTopicStartDate].Text, 106);

                // HtmlDecode is used because an empty GridView cell renders as &nbsp;, so a
                // missing date or group list is skipped here.
                if (Server.HtmlDecode(e.Row.Cells[cTopicCloseDate].Text) != "")
                {
                    e.Row.Cells[cTopicCloseDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cTopicCloseDate].Text, 133) + " " + GlobalFunctions.FormatTime(e.Row.Cells[cTopicCloseDate].Text, 106);
                }

                if (Server.HtmlDecode(e.Row.Cells[cDGIds].Text) != "")
                {
                    // Replaces the stored id list with group names through the DiscussGroup
                    // instance that the method that started the bind created.
                    e.Row.Cells[cDGIds].Text = objDiscussGroup.getDissGrpNames(e.Row.Cells[cDGIds].Text);
                }
                e.Row.Cells[cTopicStatus].Text = getStatus(e.Row.Cells[cTopicStatus].Text);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Runs the search again with the current field and text.
    /// </summary>
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // Runs after every bind; an empty result shows an info message, and otherwise any earlier
        // message text is cleared.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available");
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
        }

    }
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        LoadDataInGridView();
    }

    /// <summary>
    /// Choosing a field clears the old search text; for DGIds the text box is swapped for a group
    /// list, and then the grid is reloaded and sorted ascending by the chosen column.
    /// </summary>
    protected void drpFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            if (drpFields.SelectedValue == "DGIds")
            {
                drpDissGroups.Visible = true;
                txtSearch.Visible = false;
                // The list is cleared and rebound from SqlDataSource2 each time, and the blank
                // item is inserted after the bind so the bind does not remove it; a blank
                // selection skips the group filter.
                drpDissGroups.Items.Clear();
                objDiscussGroup = new DiscussGroup();
                objDiscussGroup.FillDiscussGroupMastList(ref SqlDataSource2, false);
                drpDissGroups.DataBind();
                drpDissGroups.Items.Insert(0, "");
            }
            else
            {
                txtSearch.Visible = true;
                drpDissGroups.Visible = false;
            }

            LoadDataInGridView();
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Works through the checked rows of the current grid page in order and stops at the first
    /// topic that is linked or fails to delete; topics deleted before that point stay deleted. For
    /// example, with rows 1, 2 and 3 checked and row 2 linked, row 1 is deleted, an error names row
    /// 2, row 3 is left alone and the grid is reloaded.
    /// </summary>
    private void DeleteDiscussTopic()
    {
        try
        {
            objDiscussGroup = new DiscussGroup();

            // i records that any row was checked and j that at least one deletion succeeded; the
            // grid is rebound only when j is true.
            bool i = false;
            bool j = false;
            for (int Index = 0; Index < GridView1.Rows.Count; Index++)
            {
                CheckBox gridviewCheckBox = (CheckBox)GridView1.Rows[Index].FindControl("chkDetail");
                if (gridviewCheckBox.Checked)
                {
                    i = true;
                    // One DiscussGroup instance is reused, and only DTId changes for each checked
                    // row.
                    objDiscussGroup.DTId = Convert.ToInt32(GridView1.Rows[Index].Cells[cDTId].Text);

                    if (objDiscussGroup.CheckDiscussTopicLinked() == true)
                    {
                    Message.ShowError(this, "* Can not delete Topic Title : " + GridView1.Rows[Index].Cells[cTopicTitle].Text + ". Its linked with other records.");
                    break;
                    }

                    if (objDiscussGroup.DeleteDiscussTopicMast() == true)
                    {
                        j = true;
                    }
                    else
                    {
                        Message.ShowError(this, "*Can not delete Topic Title : " + GridView1.Rows[Index].Cells[cTopicTitle].Text);
                        break;
                    }
                }
            }

            if (i == false)
            {
                Message.ShowInfo(this, "Please select a record.");
            }
            else if (j == true)
            {
                LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        try
        {

            // Only the view changes; the form keeps its values until the next Add New or row
            // selection runs ClearControls.
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        // The new index is set before rebinding, and the rebind reapplies the current filter, so
        // paging stays within the filtered rows.
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }

    #region File Uploading
    /// <summary>
    /// When a file was posted, the spaces are removed from its name and a timestamp
    /// ("ddMMyyyyhhmmss" followed by "_") is put in front, so "my photo.jpg" is stored as
    /// "&lt;timestamp&gt;_myphoto.jpg"; without a posted file the name in hdnUploadedFile is
    /// returned unchanged.
    /// </summary>
    private string getAttachFileName()
    {
        try
        {
            string Attachment = ""; 
            if (FileUploadAttachment.HasFile)
            { 

            // The image folder is created when it does not exist; if that fails, "" is returned
            // and no file is written.
            if ((General.CheckDirectoryExists_Create(General.GetUserDataPath(Discussion_DocPath)) == false))
            {
                Message.ShowError(this, "Directory not created.");  
                return string.Empty;
            }

            string ErrMessage = "";
            Attachment = FileUploadAttachment.FileName;
            Attachment = Attachment.Replace(" ", "");
            FileInfo fInfo = new FileInfo(Attachment);
            // These limits and the .jpg/.gif list are checked by General.ValidateUploadDocument
            // against the posted file and its final stored name.
            DocOption DocOptions = new DocOption()
            {
                DocSize = DocOption.Size.SIZE_100KB,
                DocLength = 100


            };
            DocOptions.DocExtensions = new System.Collections.Generic.List<string>();
            DocOptions.DocExtensions.Add(".jpg");
            DocOptions.DocExtensions.Add(".gif");
            string FileName = string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + "_" + Attachment;
            FileName = FileName.Trim();
            if ((General.ValidateUploadDocument(FileUploadAttachment, FileName, DocOptions, ref ErrMessage) == false))
            {
                Message.ShowError(this.Page, ErrMessage);
                FileName = string.Empty;
                return FileName;
            }

            // The file is saved only after validation passes; a validation or save failure shows
            // its message and returns "".
            if ((General.SaveFile(FileUploadAttachment, General.GetUserDataPath(Discussion_DocPath, FileName)) == false))
            {
                Message.ShowError(this, "File not uploaded.");
                FileName = string.Empty;
                return FileName;
            }
            Attachment = FileName;
            }

            else { Attachment = hdnUploadedFile.Value; }
            return Attachment;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return "";
        }
    }

    /// <summary>
    /// With no file name the upload control is shown; with a name, the download link and the delete
    /// button are shown instead, and the link sends the folder path and the name through
    /// General.EncodeData to fdm.aspx in a new window.
    /// </summary>
    private void HandleAttachment(string AttchFile)
    {
        try
        {
            FileUploadAttachment.Visible = false;
            lnkAttachment.Visible = false;
            imgDelFile.Visible = false;
            if (AttchFile.Trim() == "")
            {
                FileUploadAttachment.Visible = true;
            }
            else
            {
                lnkAttachment.Visible = true;
                imgDelFile.Visible = true; 
                lnkAttachment.Target = "_blank";
                System.Text.StringBuilder url = new System.Text.StringBuilder();
                url.Append("~/fdm.aspx?fpath=");
                url.Append(General.EncodeData(Discussion_DocPath + "/" + AttchFile));
                url.Append("&fname=");
                url.Append(General.EncodeData(Convert.ToString(AttchFile)));
                lnkAttachment.NavigateUrl = url.ToString();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The steps run in this order: name check, file existence check, clearing the image in the
    /// database, then deleting the file; if the file is already gone, only the hidden value is
    /// cleared and the upload control is shown again, and the database is not touched.
    /// </summary>
    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        try
        {
            if ((hdnUploadedFile.Value.Trim() != ""))
            {
                // The hidden value is combined with the image folder path, so only a bare file
                // name is accepted.
                if (!IsDocFileName(hdnUploadedFile.Value))
                {
                    Message.ShowError(this, "File not deleted.");
                    return;
                }
                if ((General.CheckFileExists(General.GetUserDataPath(Discussion_DocPath, hdnUploadedFile.Value)) == true))
                {
                    objDiscussGroup = new DiscussGroup();
                    objDiscussGroup.DTId = Convert.ToInt32(hdnDTId.Value);
                    if ((objDiscussGroup.DeleteImageDiscussTopicMast() == true))
                    {
                        if ((General.DeleteFile(General.GetUserDataPath(Discussion_DocPath, hdnUploadedFile.Value)) == false))
                        {
                            Message.ShowError(this, "File not deleted.");
                            return;
                        }
                        hdnUploadedFile.Value = "";
                        HandleAttachment(hdnUploadedFile.Value);

                    }
                    else
                    {
                        Message.ShowError(this, "File not deleted.");

                    }
                }
                else
                {
                    Message.ShowError(this, "* File not available for deletion.");
                    hdnUploadedFile.Value = "";
                    HandleAttachment(hdnUploadedFile.Value);
                }


            }
        }
        catch (Exception ex)
        {
            // Any exception here shows a message instead of redirecting to the error page.
            Message.ShowError(this, "File not deleted.");
            return;
        }
    }

    /// <summary>
    /// Accepts only a single file name: null or empty, "." and "..", names with invalid file-name
    /// characters, and any value that Path.GetFileName shortens (for example "sub/a.jpg") all
    /// return false.
    /// </summary>
    private static bool IsDocFileName(string fileName)
    {
        if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
            return false;
        if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            return false;
        return Path.GetFileName(fileName) == fileName;
    }
    #endregion
    /// <summary>
    /// Copies the picked group ids into the text box and removes one trailing comma and then one
    /// leading comma, so ",3,7," becomes "3,7"; a lone "," becomes "" and the method returns early,
    /// before the first-character check, which would throw on an empty string.
    /// </summary>
    protected void hdnDiscussGroup_ValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            txtDiscussGrps.Text = hdnDiscussGroup.Value;
            if (txtDiscussGrps.Text != "")
            {
                if (txtDiscussGrps.Text.Substring(txtDiscussGrps.Text.Length - 1, 1) == ",")
                {
                    txtDiscussGrps.Text = txtDiscussGrps.Text.Substring(0, txtDiscussGrps.Text.Length - 1);
                    if (txtDiscussGrps.Text == "")
                    {
                        return;
                    }
                }

                if (txtDiscussGrps.Text.Substring(0, 1) == ",")
                    txtDiscussGrps.Text = txtDiscussGrps.Text.Substring(1, txtDiscussGrps.Text.Length - 1);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Choosing Close fills the close date with the current date and time, and any other status
    /// clears it; this keeps the pair of close-date rules in InputValidation satisfied, because
    /// users cannot type into the box.
    /// </summary>
    protected void drpTopicStatus_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (drpTopicStatus.SelectedValue == "2")
            {
                txtCloseDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now, 133) + " " + GlobalFunctions.FormatTime(Convert.ToString(System.DateTime.Now), 106);
            }
            else
            {
                txtCloseDate.Text = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reloads the grid whenever a different discussion group is picked in the filter list.
    /// </summary>
    protected void drpDissGroups_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        LoadDataInGridView();
    }
}
