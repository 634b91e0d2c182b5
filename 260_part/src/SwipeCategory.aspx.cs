/*
 * Lists swipe request categories in a grid and lets the user add, edit or delete them, writing
 * each change to a settings log. On first load it copies the attendance settings into a hidden
 * field, fills the attendance-type drop-down, locks the edit panel and binds the grid through
 * SqlDataSource1. Selecting a row copies its cells into the edit panel and keeps the old values in
 * ViewState["dtLog"]. Save validates the input, writes through SwipeRequest, then AddLog adds the
 * new values to that table and saves the rows. The hidden field's "N" or "Y" controls whether the
 * In/Out/Both columns and panel are shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text.RegularExpressions;
using System.Text;
using SpineCommon;
using SpineAttendance;
using Microsoft.VisualBasic;
using HRUserSetup;
using WebConnection;

public partial class SwipeCategory : System.Web.UI.Page
{
  #region Variable Declaration

  /// <summary>
  /// Recreated from the session's Provider in each handler that uses it, so it carries no state
  /// between postbacks.
  /// </summary>
  SwipeRequest objSwipe;

  DailyAttendance objDailyAttendance = null;
  PayslipUserSetUp objUserSetUp = null;

  /// <summary>
  /// Cell indexes into GridView1 rows; they must match the grid's column order, with the checkbox
  /// and edit columns first and the hidden id at index 3.
  /// </summary>
  private const int cChk = 0;
  private const int cEdit = 1;
  private const int cSwipeReqCategoryName = 2;
  private const int cSwipeReqCategoryId = 3;
  private const int cUserAttenType = 4;
  private const int cMaxReqAllow = 5;
  private const int cShowIn = 6;
  private const int cShowOut = 7;
  private const int cShowInOut = 8;

  int colPos = 0;

    #endregion

  protected void Page_Load(object sender, EventArgs e)
  {
    // The labels are cleared on every request, but the setup below runs only on the first load.
    try
    {
      lblMsg.Text = "";
      lblErrMsg.Text = "";

      if (IsPostBack == false)
      {
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        General.GetCurrentEmp();
        General.ValidateRoleEmp("3,15,4");

        this.objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        this.objUserSetUp.GetAttenSett();
        // Keeping the setting in a hidden field lets later postbacks (RowDataBound, ShowInOutMode)
        // read it without reloading the settings; a null setting becomes "".
        this.hdnShowInOutModeforSwipecategory.Value = Convert.ToString(this.objUserSetUp.ShowInOutModeforSwipecategory ?? "");

        // EmptyFill runs before the drop-down is filled, so on first load its index reset is
        // skipped unless the list already has items; the blank entry inserted by FillDropDown then
        // sits first.
        EmptyFill();
        FillDropDown();
        txtLock();
        Panel1.Visible = false;

        FillGrid();
      }
    }
    catch(Exception)
    {
      // Load failures go to the error page without being stored in gException, unlike the other
      // handlers.
      Response.Redirect("~/ErrorPage.aspx");
    }
  
  }

  private void FillDropDown()
  {
    try
    {
      DataTable objDataTable = null, dt = null;

      ddlSwipeCatUserAttenType.DataSource = null;
      // Binding a null source empties the list before it is refilled.
      ddlSwipeCatUserAttenType.DataBind();

      objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
      objDataTable = SpineCommon.GlobalFunctions.getDataTable(objDailyAttendance.FillAttenType(false));

      if (objDataTable != null)
      {
        objDataTable.DefaultView.RowFilter = "";
        // Only 'DP' rows are kept, and ToTable(true, ...) drops repeated pairs, so two rows of (A,
        // "x") give a single item A.
        objDataTable.DefaultView.RowFilter = " SpineType = 'DP' ";

        DataView dv = objDataTable.DefaultView;
        dt = dv.ToTable(true, new string[] { "UserAttenType", "TypeDesc" });

        if (dt != null)
        {
          ddlSwipeCatUserAttenType.DataSource = dt;
          // Both text and value are UserAttenType, so the description is fetched but never shown.
          ddlSwipeCatUserAttenType.DataTextField = "UserAttenType";
          ddlSwipeCatUserAttenType.DataValueField = "UserAttenType";
          ddlSwipeCatUserAttenType.DataBind();
        }
      }


      //Add blank entry 
      ddlSwipeCatUserAttenType.Items.Insert(0, new ListItem("", ""));
    }
    catch (Exception err)
    {
      GlobalFunctions.gException = err;
      // Passing false lets the redirect happen without ending the response by aborting the thread.
      Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// Errors from SwipeRequest come back in objSwipe.ex rather than as exceptions, so they are
  /// copied to gException before redirecting.
  /// </summary>
  private void FillGrid()
  {
    objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

    objSwipe.FillSwipeReqCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));

    if (objSwipe.ex != null)
    {
      SpineCommon.GlobalFunctions.gException = objSwipe.ex;
      Response.Redirect("~/ErrorPage.aspx");
    }
  }

  protected void chkItem_CheckedChanged(object sender, EventArgs e)
  {

  }

  /// <summary>
  /// ReturnSelecteID gives a comma-ended id list such as "4,7,"; with nothing checked it shows a
  /// prompt and passes "", and the delete result chooses between the error message and a refresh.
  /// </summary>
  protected void btnDelete_Click()
  {
    string errMsg = "";
    try
    {
      objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

      if (objSwipe.DeleteSwipeReqCategory(ReturnSelecteID(), ref errMsg) == false)
      {
          Message.ShowError(this, errMsg, "Error");
      }
      else
      {
        EmptyFill();
        
        // The data source is refilled and the grid rebound explicitly so deleted rows disappear in
        // the same response.
        objSwipe.FillSwipeReqCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
        GridView1.DataBind();

        // An exception left in the shared gException sends the user to the error page.
        if (GlobalFunctions.gException != null)
        {
          Response.Redirect("~/ErrorPage.aspx");
        }
      }
    }
    catch
    {
      Response.Redirect("~/ErrorPage.aspx");
    }
  }

  protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
  {
    try
    {
      // Cells are read by position; HtmlDecode reverses the grid's encoding, e.g. "&amp;" back to
      // "&".
      hdnSwipeCategoryId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cSwipeReqCategoryId].Text);
      txtSwipeCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cSwipeReqCategoryName].Text);

      // An empty cell renders as "&nbsp;", which decodes to a non-breaking space that Trim
      // removes, so the limit falls back to "0".
      txtMaxReqAllow.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cMaxReqAllow].Text).Trim() != "" ?
                            Server.HtmlDecode(GridView1.SelectedRow.Cells[cMaxReqAllow].Text) : "0";

      if (ddlSwipeCatUserAttenType.Items.Count > 0)
      {
          // The row's type is selected only if the list holds that value; otherwise the current
          // selection is kept, so no missing value is ever assigned.
          ddlSwipeCatUserAttenType.SelectedValue = (ddlSwipeCatUserAttenType.Items.FindByValue(Server.HtmlDecode
                                             (GridView1.SelectedRow.Cells[cUserAttenType].Text).Trim())== null) ?
                                             ddlSwipeCatUserAttenType.SelectedValue :
                                             Server.HtmlDecode(GridView1.SelectedRow.Cells[cUserAttenType].Text).Trim();
      }

      // RowDataBound has turned the flag into "Yes" or "No", so this comparison turns the text
      // back into the checkbox state; any other text unchecks it.
      if (Convert.ToString(Server.HtmlDecode(GridView1.SelectedRow.Cells[cShowIn].Text).Trim() ?? "").ToUpper() == "YES")
        {
            chkShowIn.Checked = true;
        }
      else
        {
            chkShowIn.Checked = false;
        }

      if (Convert.ToString(Server.HtmlDecode(GridView1.SelectedRow.Cells[cShowOut].Text).Trim() ?? "").ToUpper() == "YES")
        {
            chkShowOut.Checked = true;
        }
      else
        {
            chkShowOut.Checked = false;
        }

      if (Convert.ToString(Server.HtmlDecode(GridView1.SelectedRow.Cells[cShowInOut].Text).Trim() ?? "").ToUpper() == "YES")
        {
            chkShowInOut.Checked = true;
        }
      else
        {
            chkShowInOut.Checked = false;
        }

      txtUnlock();
      Panel1.Visible = true;
      Menu1.Visible = false;

      ShowInOutMode();

      txtSwipeCategoryName.Enabled = false;

      // Runs last so the log snapshot holds the values just loaded from the row.
      AddPreviousLog();
    }
    catch (Exception err)
    {
      GlobalFunctions.gException = err;
      Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// Builds a new log table with the current name, type and limit as "I" rows keyed by control
  /// ClientID, and keeps it in ViewState for the Save postback.
  /// </summary>
  protected void AddPreviousLog()
  {
      ViewState["dtLog"] = null;
      DataTable dtLogPre = SettingsLog.CreateSettingsLogTable("Time", "Define > Swipe Request Category");
      SettingsLog.InsertUpdateDt(dtLogPre, "Swipe Category", txtSwipeCategoryName.ClientID, txtSwipeCategoryName.Text.Trim(), "I", "2");
      SettingsLog.InsertUpdateDt(dtLogPre, "For Swipe Category : " + txtSwipeCategoryName.Text + ", Atten Type", ddlSwipeCatUserAttenType.ClientID, ddlSwipeCatUserAttenType.SelectedItem.Text, "I", "2");
      SettingsLog.InsertUpdateDt(dtLogPre, "For Swipe Category : " + txtSwipeCategoryName.Text + ", Monthly Max. Req. Allowed", txtMaxReqAllow.ClientID, txtMaxReqAllow.Text.Trim(), "I", "2");
      ViewState["dtLog"] = dtLogPre;
  }

  protected void chkAll_CheckedChanged(object sender, EventArgs e)
  {
    int index = 0;

    // Checking the header checks only rows whose checkbox cell is enabled, while unchecking clears
    // every row.
    CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

    if (chk.Checked == true)
    {
      for (index = 0; index < GridView1.Rows.Count; index++)
      {
        chk = (CheckBox)GridView1.Rows[index].FindControl("chkItem");

        if (GridView1.Rows[index].Cells[cChk].Enabled)
        {
          chk.Checked = true;
        }
      }
    }
    else if (chk.Checked == false)
    {
      for (index = 0; index < GridView1.Rows.Count; index++)
      {
        chk = (CheckBox)GridView1.Rows[index].FindControl("chkItem");
        chk.Checked = false;
      }
    }
  }

  /// <summary>
  /// Header cells are matched on their lowercased field name, so these cases act only on headers
  /// that show the raw column names; the id cell is hidden but stays in the row for code to read by
  /// index.
  /// </summary>
  protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.RowType == DataControlRowType.Header)
    {
      for (int i = 0; i < e.Row.Cells.Count; i++)
      {
        switch (e.Row.Cells[i].Text.ToLower())
        {
          case "swipereqcategoryid":
            e.Row.Cells[i].Visible = false;
            break;

          case "swipereqcategoryname":
            e.Row.Cells[i].Text = "Swipe Category";
            e.Row.Cells[i].Width = new Unit(680, UnitType.Pixel);
            break;

          case "userattentype":
            e.Row.Cells[i].Text = "Atten Type";
            e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
            break;

          case "maxreqallow":
            e.Row.Cells[i].Text = "Monthly Max. Req. Allowed";
            e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
            break;

          case "showin":
            e.Row.Cells[i].Text = "In";
            e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
            if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "N")
            {
                e.Row.Cells[i].Visible = false;
            }
            break;

          case "showout":
            e.Row.Cells[i].Text = "Out";
            e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
            if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "N")
            {
                e.Row.Cells[i].Visible = false;
            }
            break;

          case "showinout":
            e.Row.Cells[i].Text = "Both";
            e.Row.Cells[i].Width = new Unit(50, UnitType.Pixel);
            if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "N")
            {
                e.Row.Cells[i].Visible = false;
            }
            break;
        }
      }

      // The checkbox and edit columns are held narrow by fixed index, separately from the
      // name-based cases above.
      e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
      e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
    }
    else if (e.Row.RowType == DataControlRowType.DataRow)
    {
      e.Row.Cells[cSwipeReqCategoryId].Visible = false;

      e.Row.Cells[cMaxReqAllow].Style.Add("text-align", "right");
      // A blank limit is shown as "0", e.g. "&nbsp;" becomes "0".
      e.Row.Cells[cMaxReqAllow].Text =
        Server.HtmlDecode(e.Row.Cells[cMaxReqAllow].Text).Trim() != "" ?
        Server.HtmlDecode(e.Row.Cells[cMaxReqAllow].Text).Trim() : "0";

      // When the mode is "N" the three mode cells are hidden in every row, matching the hidden
      // headers.
      if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "N")
      {
          e.Row.Cells[cShowIn].Visible = false;
          e.Row.Cells[cShowOut].Visible = false;
          e.Row.Cells[cShowInOut].Visible = false;
      }

      // A stored 1 shows as "Yes"; 0, empty or any other text shows as "No".
      e.Row.Cells[cShowIn].Text = (e.Row.Cells[cShowIn].Text == "1") ? "Yes" : "No";
      e.Row.Cells[cShowOut].Text = (e.Row.Cells[cShowOut].Text == "1") ? "Yes" : "No";
      e.Row.Cells[cShowInOut].Text = (e.Row.Cells[cShowInOut].Text == "1") ? "Yes" : "No";
    }
  }

  protected void GridView1_DataBound(object sender, EventArgs e)
  {
    if (GridView1.Rows.Count == 0)
    {
        lblMsg.Text = "No details available";
    }
    else
    {
      lblMsg.Text = "";
    }
  }

  /// <summary>
  /// Resets the hidden id to "0", which Save and AddLog treat as a new category.
  /// </summary>
  protected void btnAddNew_Click()
  {
    EmptyFill();

    txtUnlock();
    Panel1.Visible = true;
    Menu1.Visible = false;
  }

  private string ReturnSelecteID()
  {
    CheckBox chk;
    string pf_codes = "";
    bool recSelected = false;
    for (int iRec = 0; iRec < GridView1.Rows.Count; iRec++)
    {
      chk = (CheckBox)GridView1.Rows[iRec].FindControl("chkItem");
      // Each checked row adds its hidden id cell text followed by a comma.
      if (chk.Checked)
      {
        recSelected = true;
        pf_codes = pf_codes + GridView1.Rows[iRec].Cells[cSwipeReqCategoryId].Text + ",";
      }
    }
    if (recSelected == false)
    {
        Message.ShowInfo(this, "Please select a record.", "Info");
    }
    return pf_codes;
  }

  /// <summary>
  /// Only the name is cleared here; the limit and checkboxes keep their values until the next
  /// EmptyFill or row selection.
  /// </summary>
  protected void btnClear_Click(object sender,EventArgs e)
  {
      Panel1.Visible = false;
      txtSwipeCategoryName.Text = "";

      txtLock();
      Menu1.Visible = true;
  }

  protected void btnSave_Click(object sender, EventArgs e)
  {
    try
    {
      // Checks run in order (name required, numeric limit, at least one mode) and the first
      // failure stops the save.
      if (Convert.ToString(txtSwipeCategoryName.Text.Trim() ?? "") == "")
      {
        Message.ShowError(this, "* Swipe Category can not be blank.", "Error");
        return;
      }

      if (Convert.ToString(txtMaxReqAllow.Text.Trim() ?? "") != "" && 
          !Regex.IsMatch(txtMaxReqAllow.Text.Trim(), "^[0-9]*$"))
      {
        Message.ShowError(this, "* Monthly Max. Req. Allowed should be numeric.", "Error");
        return;
      }

      if (!chkShowIn.Checked && !chkShowOut.Checked && !chkShowInOut.Checked)
      {
          // This failure goes to lblErrMsg instead of a popup message.
          lblErrMsg.Text = "Please select atleast one In/Out/Both Mode.";
          return;
      }

      objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

      // hdnSwipeCategoryId holds "0" for a new category or the selected row's id.
      objSwipe.SwipeCategoryId = Convert.ToInt32(hdnSwipeCategoryId.Value);
      objSwipe.SwipeCategoryName = txtSwipeCategoryName.Text;

      objSwipe.SwipeCategoryUserAttenType = String.Empty;
      if (Convert.ToString(ddlSwipeCatUserAttenType.SelectedValue ?? "").Trim() != String.Empty)
      {
          objSwipe.SwipeCategoryUserAttenType = Convert.ToString(ddlSwipeCatUserAttenType.SelectedValue ?? "").Trim();
      }

      // Conversion.Val turns "" into 0, so an empty limit is stored as 0, the same value the grid
      // shows.
      objSwipe.SwipeCatMaxReqAllow = Convert.ToInt32(Conversion.Val(txtMaxReqAllow.Text ?? ""));
      objSwipe.ShowIn = Convert.ToByte(chkShowIn.Checked ? 1 : 0);
      objSwipe.ShowOut = Convert.ToByte(chkShowOut.Checked ? 1 : 0);
      objSwipe.ShowInOut = Convert.ToByte(chkShowInOut.Checked ? 1 : 0);

      objSwipe.SaveSwipeReqCategory();

      // On success the log is written before the grid is refilled and the panel hidden.
      if (objSwipe.ex == null)
      {
          AddLog();
        txtLock();
        objSwipe.FillSwipeReqCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
        Panel1.Visible = false;
      }
      else
      {
        Message.ShowError(this, "Record not saved or modified", "Error");
        return;
      }
      Menu1.Visible = true;
    }
    catch (Exception)
    {
    }
  }
  /// <summary>
  /// Reuses the snapshot from AddPreviousLog when there is one; a new category gets a single "C"
  /// summary row, and an edit adds "U" rows with the new values keyed by the same ClientIDs.
  /// </summary>
  protected void AddLog()
  {
      DataTable dtLog = new DataTable();
      if (ViewState["dtLog"] != null)
      {
          dtLog = (DataTable)ViewState["dtLog"];
      }
      else
      {
          dtLog = SettingsLog.CreateSettingsLogTable("Time", "Define > Swipe Request Category");
      }
      StringBuilder sbLog = new StringBuilder();


      if (Convert.ToInt32(hdnSwipeCategoryId.Value) == 0)
      {
          //newly added
          sbLog.Append("Swipe Category : ");
          sbLog.Append(txtSwipeCategoryName.Text);
          if (ddlSwipeCatUserAttenType.SelectedItem.Text != "")
          {
              sbLog.Append(", Atten Type : ");
              sbLog.Append(ddlSwipeCatUserAttenType.SelectedItem.Text);
          }

          // The label is added only for a non-blank limit, while the value is always added; name
          // "Late", no type and limit "3" give "Swipe Category : Late, Monthly Max. Req. Allowed :
          // 3, added".
          if (txtMaxReqAllow.Text.Trim() != "")
          {
              sbLog.Append(", Monthly Max. Req. Allowed : ");
          }
          sbLog.Append(txtMaxReqAllow.Text);
          sbLog.Append(", added");

          SettingsLog.InsertUpdateDt(dtLog, sbLog.ToString(), "Time", "Swipe Request Category", "C", "1");
          saveSettingsLog(dtLog);
      }
      else
      {
          SettingsLog.InsertUpdateDt(dtLog, "Swipe Category", txtSwipeCategoryName.ClientID, txtSwipeCategoryName.Text.Trim(), "U", "2");
          SettingsLog.InsertUpdateDt(dtLog, "Atten Type", ddlSwipeCatUserAttenType.ClientID, ddlSwipeCatUserAttenType.SelectedItem.Text, "U", "2");
          SettingsLog.InsertUpdateDt(dtLog, "Monthly Max. Req. Allowed", txtMaxReqAllow.ClientID, txtMaxReqAllow.Text.Trim(), "U", "2");
          // sbLog is never filled in this branch, so this row carries an empty value.
          SettingsLog.InsertUpdateDt(dtLog, "", "Time", sbLog.ToString(), "U", "2");
          saveSettingsLog(dtLog);
      }
  }
  /// <summary>
  /// Saves only rows whose newValue is not null, each as its own entry stamped with the current
  /// employee, time and client IP; one UserWebLog object is reused and its fields are overwritten
  /// for each row.
  /// </summary>
  private void saveSettingsLog(DataTable dt)
  {
      try
      {
          if (dt != null)
          {
              DataRow[] drArr = dt.Select("newValue IS NOT NULL");
              if (drArr != null)
              {
                  UserWebLog objLog = new UserWebLog();
                  for (int i = 0; i < drArr.Length; i++)
                  {
                      objLog.LogDesc = Convert.ToString(drArr[i]["LogDesc"]);
                      objLog.TopMenuName = Convert.ToString(drArr[i]["TopMenuName"]);
                      objLog.ModuleName = Convert.ToString(drArr[i]["ModuleName"]);
                      objLog.Emp_code = General.GetCurrentEmp();
                      objLog.UserType = 2;
                      objLog.LogDate = General.getDateTimeNow();
                      objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drArr[i]["ActionId"])));
                      objLog.UserIP = Request.UserHostAddress;
                      objLog.saveUserWebLog(false);
                  }
              }
          }
      }
      catch (Exception)
      {

      }
  }
  /// <summary>
  /// Resets the id to "0" and clears the name; the limit and mode checkboxes are left untouched.
  /// </summary>
  private void EmptyFill()
  {
    hdnSwipeCategoryId.Value = "0";
    txtSwipeCategoryName.Text = "";

    if (ddlSwipeCatUserAttenType.Items.Count > 0)
    {
        ddlSwipeCatUserAttenType.SelectedIndex = 0;
    }
  }

  /// <summary>
  /// Edit mode: the grid and the first two menu items are disabled so the selection cannot change
  /// while the panel is open; txtLock undoes each of these.
  /// </summary>
  private void txtUnlock()
  {
    btnSave.Visible = true;
    btnCancel.Visible = true;
    GridView1.Enabled = false;

    Menu1.Items[0].Enabled = false;
    Menu1.Items[1].Enabled = false;

    txtSwipeCategoryName.Enabled = true;
    ddlSwipeCatUserAttenType.Enabled = true;
  }

  private void txtLock()
  {
    btnSave.Visible = false;
    btnCancel.Visible = false;
    GridView1.Enabled = true;

    Menu1.Items[0].Enabled = true;
    Menu1.Items[1].Enabled = true;

    txtSwipeCategoryName.Enabled = false;
    ddlSwipeCatUserAttenType.Enabled = false;
  }

  /// <summary>
  /// Items are dispatched by their display text.
  /// </summary>
  protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
  {
    if (e.Item.Text.Trim() == "Add New")
    {
      btnAddNew_Click();
      // New categories start with all three modes checked, which also passes Save's at-least-one
      // check when the mode panel is hidden.
      chkShowIn.Checked = true;
      chkShowOut.Checked = true;
      chkShowInOut.Checked = true;
      ShowInOutMode();
      //Remove preious log
      ViewState["dtLog"] = null;
    }
    else if (e.Item.Text.Trim() == "Delete")
    {
      btnDelete_Click();
    }
  }

  /// <summary>
  /// The theme can only be set in PreInit, before controls are built.
  /// </summary>
  private void Page_PreInit(object sender, EventArgs e)
  {
    this.Page.Theme = General.LoadTheme();
  }
  protected void GridView1_PageIndexChanged(object sender, EventArgs e)
  {
      // Refills the data source so the grid binds the new page.
      FillGrid();
  }
    /// <summary>
    /// "N" hides the mode panel and "Y" shows it; any other value leaves its visibility unchanged.
    /// </summary>
    private void ShowInOutMode()
    {
        if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "N")
        {
            pnlSwipeCatMode.Visible = false;
        }
        else if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "Y")
        {
            pnlSwipeCatMode.Visible = true;
        }
    }
}
