/*
 * Lets a user pick employees through company, grade, branch, department, division, unit, category,
 * group and employee filters, then view, edit, export or bulk-import their weekly-off pattern.
 * Hidden fields set on the client fire ValueChanged handlers, which tidy each chosen list into a
 * text box and rebuild an SQL filter fragment. btnOk runs FillGrid and GridBind, which load
 * employees through EmpInfoEdit, build a 60-column table, bind it to both grids and cache it in
 * session for paging. A weekly off is stored as a comma list of two-digit codes: the first digit 1
 * to 7 is Sunday to Saturday, and the second is 1 to 5 for the occurrence in the month, 7 for
 * alternate odd or 8 for alternate even. Import uploads a renamed file, then parses, validates and
 * converts each line, merges lines per employee and writes one update per employee before logging
 * errors.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using BridaFen;
using SpineCommon;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;

public class WOMultiEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region controls
      protected Label lblHeader;
      protected Label lblErrMsg;
      protected Label lblMsg1;
      protected Label lblCompany;
      protected TextBox txtCompanyName;
      protected Label lblGrade;
      protected TextBox lGrade;
      protected Label lblBranch;
      protected TextBox lBranch;
      protected Label lblDepartment;
      protected TextBox lDept;
      protected Label lblDivision;
      protected TextBox lDivision;
      protected Label lblUnit;
      protected TextBox lUnit;
      protected Label lblCategory;
      protected TextBox lCategory;
      protected Label lblGroup;
      protected TextBox lGroup;
      protected Label lblEmployeeStatus;
      protected RadioButtonList rdoEmp;
      protected Label Label1;
      protected TextBox lEmp;
      protected CheckBox chkWoff;
      protected Button btnOk;
      protected Button btnClear;
      protected Button lnkImport;
      protected View View1;
      protected HtmlGenericControl divNotes;
      protected HtmlGenericControl IMtdNotes;
      protected Label lblMsg;
      protected DropDownList ddlPageSize;
      protected HtmlTableCell tdPagination;
      protected Label lblEmpName;
      protected Button btnSave1;
      protected Button btnBack1;
      protected Button btnExportToExcel;
      protected GridView GridView1;
      protected Panel Panel1;
      protected GridView GridView2;
      protected Panel Panel2;
      protected Label lblErrMsgF;
      protected Label lblMsgF;
      protected Button btnSave;
      protected Button btnBack;
      protected SqlDataSource SqlDataSource1;
      protected View View2;
      protected FileUpload FileUpload1;
      protected HyperLink lnkDoc;
      protected ImageButton imgDelFile;
      protected Button btnUpload;
      protected Button btnImport;
      protected Button btnCancel;
      protected HyperLink lnkErrorLog;
      protected Panel pnlErrorlnk;
      protected Literal ltrFileFormatDisp;
      protected View View3;
      protected MultiView MultiView1;
      protected HiddenField txtHFld;
      protected HiddenField hdnFilterCond;
      protected HiddenField HdnGrade;
      protected HiddenField HdnBranch;
      protected HiddenField HdnDept;
      protected HiddenField HdnDivision;
      protected HiddenField HdnUnit;
      protected HiddenField HdnCategory;
      protected HiddenField HdnGroup;
      protected HiddenField HdnEmp;
      protected HiddenField hdnStatus;
      protected HiddenField hdnPgWidth;
      protected HiddenField hdnUploadedFile;
      protected HiddenField HdnCompany;
      protected HtmlTable table1;
    #endregion

    #region declaration
      /// <summary>
      /// Reused by GetFilterCondition, which replaces it with a new builder on each call, so no
      /// filter text carries over from one call to the next.
      /// </summary>
      StringBuilder sb = null;
      /// <summary>
      /// Set to a fresh EmpInfoEdit built from the session's Provider value by GridBind,
      /// btnSave_Click and ImportWeeklyOff before any grid load or weekly-off update.
      /// </summary>
      EmpInfoEdit obj = null;
      /// <summary>
      /// Created only in btnImport_Click; ValidateRecord calls its GetEmpCode, so ImportWeeklyOff
      /// must not run before btnImport_Click assigns it.
      /// </summary>
      EmpInfo objEmpInfo = null;
      /// <summary>
      /// Folder paths that General.GetUserDataPath resolves; uploaded files go in the first folder
      /// and per-upload error logs in the second.
      /// </summary>
      string Attendance_DocPath = "/UploadData/WeeklyOff/";
      string Attendance_ErrorDocPath = "/UploadData/WeeklyOff/ErrorLog/";
      /// <summary>
      /// Error text and tallies for one import. btnImport_Click resets them, ImportWeeklyOff fills
      /// the counts by reference and ProcessCompletionStatus reports and logs them. As page fields
      /// they live only for the current request.
      /// </summary>
      string errLog = string.Empty;
      int totalRecords = 0;
      int savedRecords = 0;
      /// <summary>
      /// Reset to true for each file line and set to false by ValidateRecord when that line
      /// collects any error message.
      /// </summary>
      bool isEntryValid = true;
      /// <summary>
      /// ValidateRecord resets these two at the start of each record check.
      /// </summary>
      DateTime dtTemp = new DateTime();
      double dblTemp = 0;

      /// <summary>
      /// Typed view of the request's profile object; the cast requires the profile to be a
      /// DefaultProfile.
      /// </summary>
      protected DefaultProfile Profile
      {
          get
          {
              return (DefaultProfile)this.Context.Profile;
          }
      }
      /// <summary>
      /// Typed view of the running application object, cast to the application's MvcApplication
      /// class.
      /// </summary>
      protected AlreRex.MvcApplication ApplicationInstance
      {
          get
          {
              return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
          }
      }
    #endregion

    #region PageEvents

      /// <summary>
      /// A page theme can only be assigned during PreInit, so the theme returned by
      /// General.LoadTheme is applied here, before the controls are built.
      /// </summary>
      void Page_PreInit(Object sender, EventArgs e)
      {
          Page.Theme = General.LoadTheme();
      }

      /// <summary>
      /// Status labels are cleared on every request so that a message from an earlier postback
      /// never lingers.
      /// </summary>
      protected void Page_Load(object sender, EventArgs e)
      {
          lblMsg1.Text = "";
          lblErrMsg.Text = "";
          lblErrMsgF.Text = "";
          lblMsgF.Text = "";
          if (!IsPostBack)
          {
              // On the first visit only, the header text comes from the menu entry named in the
              // mnusr query value. The current employee is then loaded and the role check runs
              // with roles "3,4" before any data is shown.
              lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
              General.GetCurrentEmp();
              General.ValidateRoleEmp("3,4");

              // The second radio item is the default status; btnClear_Click restores the same
              // index.
              rdoEmp.Items[1].Selected = true;
              MultiView1.ActiveViewIndex = 0;              
              SetPaginationSize();
          }
          // Refreshed on every request, postbacks included, so GridBind always filters with the
          // radio choice the user has now.
          hdnStatus.Value = rdoEmp.SelectedValue;
      }

      /// <summary>
      /// Copies the page-size list's value into GridView1; every list value must parse as an
      /// integer.
      /// </summary>
      private void SetPaginationSize()
      {
          GridView1.PageSize = Convert.ToInt32(ddlPageSize.SelectedValue);
      }

    #endregion 

    #region Controlling Events

      /// <summary>
      /// Copies the grade list chosen on the client into lGrade and drops one trailing and one
      /// leading comma, so ",A,B," becomes "A,B". Any non-empty grade choice clears the employee
      /// list, so a grade filter is not combined with an earlier employee pick. A value that was
      /// only "," ends up empty and returns before the filter is rebuilt. In every other case
      /// hdnFilterCond is rebuilt, including when the grade list is empty.
      /// </summary>
      protected void HdnGrade_ValueChanged(Object sender, EventArgs e)
      {
          lGrade.Text = HdnGrade.Value;
          if (lGrade.Text != "")
          {
              lEmp.Text = "";
              // The trailing comma is checked first; if the text is empty once it is removed, the
              // list held no entries.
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
      /// Trims the branch list and resets the employee list in the same way as the grade handler.
      /// Here, though, the filter is rebuilt only inside the non-empty branch, so clearing the
      /// branch list leaves hdnFilterCond unchanged until another handler rebuilds it.
      /// </summary>
      protected void HdnBranch_ValueChanged(Object sender, EventArgs e)
      {
          lBranch.Text = HdnBranch.Value;
          if (lBranch.Text != "")
          {
              lEmp.Text = "";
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
      /// Department counterpart of the branch handler: trims one comma at each end, clears the
      /// employee list and rebuilds hdnFilterCond only when a department list is present.
      /// </summary>
      protected void HdnDept_ValueChanged(Object sender, EventArgs e)
      {
          lDept.Text = HdnDept.Value;
          if (lDept.Text != "")
          {
              lEmp.Text = "";
              if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
              {
                  lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);

                  if (lDept.Text == "")
                      return;
              }
              if (lDept.Text.Substring(0, 1) == ",")
              {
                  lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
              }

              hdnFilterCond.Value = GetFilterCondition();
          }
      }

      /// <summary>
      /// Division counterpart of the branch handler; GetFilterCondition later passes these ids
      /// through SqlIdList, so only digits and commas reach the filter.
      /// </summary>
      protected void HdnDivision_ValueChanged(Object sender, EventArgs e)
      {
          lDivision.Text = HdnDivision.Value;
          if (lDivision.Text != "")
          {
              lEmp.Text = "";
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

      /// <summary>
      /// Unit counterpart of the branch handler; the filter is rebuilt only when the unit list is
      /// non-empty.
      /// </summary>
      protected void HdnUnit_ValueChanged(Object sender, EventArgs e)
      {
          lUnit.Text = HdnUnit.Value;
          if (lUnit.Text != "")
          {
              lEmp.Text = "";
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

      /// <summary>
      /// Category counterpart of the branch handler; the filter is rebuilt only when the category
      /// list is non-empty.
      /// </summary>
      protected void HdnCategory_ValueChanged(Object sender, EventArgs e)
      {
          lCategory.Text = HdnCategory.Value;
          if (lCategory.Text != "")
          {
              lEmp.Text = "";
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

      /// <summary>
      /// Group counterpart of the branch handler; the filter is rebuilt only when the group list is
      /// non-empty.
      /// </summary>
      protected void HdnGroup_ValueChanged(Object sender, EventArgs e)
      {
          lGroup.Text = HdnGroup.Value;
          if (lGroup.Text != "")
          {
              lEmp.Text = "";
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
      /// SetEmpStatusRDB runs before the text is copied and receives the hidden value, the radio
      /// list and the status field by reference, so it can change the radio selection and hdnStatus
      /// that GridBind uses. Unlike the group handlers, this one clears no other filter and
      /// rebuilds hdnFilterCond whether or not employees are chosen.
      /// </summary>
      protected void HdnEmp_ValueChanged(Object sender, EventArgs e)
      {
          GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnStatus, true);
          lEmp.Text = HdnEmp.Value;
          if (lEmp.Text != "")
          {
              if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
              {
                  lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                  if (lEmp.Text == "")
                      return;
              }
              if (lEmp.Text.Substring(0, 1) == ",")
              {
                  lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
              }
          }
          hdnFilterCond.Value = GetFilterCondition();
      }

      /// <summary>
      /// Builds the WHERE fragment passed to GetWeeklyOffEmpList. Every clause starts with " and "
      /// so the fragment can follow an existing condition. Code filters are quoted through
      /// BuiltSqlString, and id filters are reduced to digits and commas by SqlIdList. For example,
      /// lGrade "G1,G2" and lDivision "3,4" give " and empinfo.gr_code in ('G1','G2') and
      /// empinfo.divisionid in (3,4)".
      /// </summary>
      private string GetFilterCondition()
      {
          sb = new StringBuilder();
          // The company text is split on '-' and only the last piece is used, so "ABC-12" gives "
          // and empinfo.CompId =12".
          if (txtCompanyName.Text != string.Empty)
              sb.Append(" and empinfo.CompId =" + SqlIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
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
          if (lDivision.Text != "")
          {
              sb.Append(" and empinfo.divisionid in (");
              sb.Append(SqlIdList(lDivision.Text));
              sb.Append(")");
          }

          if (lGroup.Text != "")
          {
              sb.Append(" and empinfo.Groupid in (");
              sb.Append(SqlIdList(lGroup.Text));
              sb.Append(")");
          }
          if (lCategory.Text != "")
          {
              sb.Append(" and empinfo.Categoryid in (");
              sb.Append(SqlIdList(lCategory.Text));
              sb.Append(")");
          }
          if (lUnit.Text != "")
          {
              sb.Append(" and empinfo.Unitid in (");
              sb.Append(SqlIdList(lUnit.Text));
              sb.Append(")");
          }
          if (lEmp.Text != "")
          {
              sb.Append(" and empinfo.emp_code in (");
              sb.Append(SqlIdList(lEmp.Text));
              sb.Append(")");
          }
          // Session access rules are appended as raw conditions, and only when both AllowALL and
          // RestrictALL are present in session.
          if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
          {
              sb.Append(" AND ");
              sb.Append(Convert.ToString(Session["AllowALL"]));
              sb.Append(" AND ");
              sb.Append(Convert.ToString(Session["RestrictALL"]));
          }
          return sb.ToString();

      }

      /// <summary>
      /// Removes every character that is not a digit or a comma, so "1, 2,x3" becomes "1,2,3".
      /// </summary>
      private string SqlIdList(string mStr)
      {
          return Regex.Replace(mStr, "[^0-9,]", "");
      }

      /// <summary>
      /// Turns a comma list into a quoted SQL list. Empty entries are skipped and single quotes
      /// inside values are doubled, so "A,B'C,,D" becomes "'A','B''C','D'". Empty or comma-only
      /// input returns an empty string.
      /// </summary>
      private string BuiltSqlString(String mStr)
      {
          string mRStr = "";

          string[] arrBranchName = mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

          foreach (string branch in arrBranchName)
          {
              // Each value ends with a comma; the trailing one is removed after the loop.
              mRStr = mRStr + "" + "'" + branch.Replace("'", "''") + "',";
          }

          if (mRStr != "")
          {
              if (mRStr.Substring(mRStr.Length - 1, 1) == ",")
              {
                  mRStr = mRStr.Substring(0, mRStr.Length - 1);
              }
          }

          return mRStr;
      }

      /// <summary>
      /// Loads employees for the current filter and status, then builds the table that both grids
      /// display. Only the four employee columns carry data. The 56 day columns stay empty; their
      /// names become header texts, which RowDataBound turns into checkboxes and labels, and the
      /// ticked state is read from WklyOff.
      /// </summary>
      private void GridBind()
      {
          obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
          // chkWoff's state is passed as the last argument of GetWeeklyOffEmpList; EmpInfoEdit
          // decides which rows that selects.
          if (chkWoff.Checked == true)
              obj.GetWeeklyOffEmpList(ref SqlDataSource1, GetFilterCondition(), hdnStatus.Value, true);
          else
              obj.GetWeeklyOffEmpList(ref SqlDataSource1, GetFilterCondition(), hdnStatus.Value, false);

          // Select on the data source must return a DataView here; its rows are copied into a
          // table.
          DataTable dtWeeklyOffData = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

          DataTable dtWOffData = new DataTable();

          // Column order matters: RowDataBound addresses cells by position and expects the day
          // columns to follow these four.
          dtWOffData.Columns.Add("WklyOff");
          dtWOffData.Columns.Add("Emp_Code");
          dtWOffData.Columns.Add("Emp_t_Code");
          dtWOffData.Columns.Add("Emp_Name");

          // For each day i from 1 (Sunday) to 7 (Saturday), adds eight columns named i followed by
          // an option: occurrences 1 to 5, "All", 7 for alternate odd and 8 for alternate even.
          // Day 3 yields "31", "32", "33", "34", "35", "3All", "37" and "38".
          string[] arrStr = new string[] { "1", "2", "3", "4", "5", "All", "7", "8" };
          for (int i = 1; i < 8; i++)
          {
              try
              {
                  for (int k = 0; k < arrStr.Length; k++)
                  {
                      // Every name is unique per day, so each pass adds all eight columns.
                      dtWOffData.Columns.Add(i + arrStr[k]);
                  }
              }
              catch (DuplicateNameException)
              {

              }
          }



          // Copies the four employee fields by source column name; the query result must contain
          // WklyOff, emp_code, emp_t_code and emp_name.
          if (dtWeeklyOffData != null)
          {
              foreach (DataRow row in dtWeeklyOffData.Rows)
              {
                  DataRow dr = dtWOffData.NewRow();
                  dr[0] = row["WklyOff"].ToString();
                  dr[1] = row["emp_code"].ToString();
                  dr[2] = row["emp_t_code"].ToString();
                  dr[3] = row["emp_name"].ToString();
                  dtWOffData.Rows.Add(dr);
              }
          }


          // The count shown covers all loaded rows, not only the current page.
          lblMsg.Text = "Total Records : " + dtWOffData.Rows.Count;
          GridView1.DataSource = dtWOffData;
          GridView1.DataBind();
          GridView2.DataSource = dtWOffData;
          GridView2.DataBind();

          // Cached so that GridView1_PageIndexChanging can rebind without another database query.
          Session["DtTable"] = dtWOffData;
      }
      /// <summary>
      /// Sets the page-size list to 100 and shows pagination, then loads the grid.
      /// </summary>
      protected void btnOk_Click(object sender, EventArgs e)
      {
          ddlPageSize.SelectedValue = "100";
          tdPagination.Visible = true;
          FillGrid();

          // Rows.Count is the number of rows on the current page, so the pager area is hidden when
          // that page holds fewer than 50 rows.
          if (GridView1.Rows.Count < 50)
          {
              tdPagination.Visible = false;
          }
      }

      /// <summary>
      /// Binds both grids and moves to the grid view only when rows exist; otherwise it shows an
      /// info message and the filter view stays.
      /// </summary>
      private void FillGrid()
      {
          GridBind();
          if (GridView1.Rows.Count == 0)
          {
              Message.ShowInfo(this, "No details available", "Info");
              return;
          }
          else
              MultiView1.ActiveViewIndex = 1;
      }

      /// <summary>
      /// On the header row, hides the key and stored-list columns, renames the code and name
      /// headers, and gives each day column a short label plus a checkbox whose click calls a page
      /// script. On data rows, hides cells 2 to 4 and adds to each day cell a checkbox that is
      /// ticked when the row's weekly-off list in cell 3 contains that column's header code.
      /// </summary>
      protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
      {
          if (e.Row.RowType == DataControlRowType.Header)
          {
              for (int i = 1; i < e.Row.Cells.Count; i++)
              {
                  switch (e.Row.Cells[i].Text.ToLower())
                  {
                      case "emp_code":
                          {
                              e.Row.Cells[i].Visible = false;
                              break;
                          }
                      case "lblwklyoff":
                          {
                              e.Row.Cells[i].Visible = false;
                              break;
                          }                     
                      case "wklyoff":
                          {
                              e.Row.Cells[i].Visible = false;
                              break;
                          }  
                      case "emp_t_code":
                          {
                              e.Row.Cells[i].Text = "Employee Code";
                              e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                              break;
                          }                      
                      case "emp_name":
                          {
                              e.Row.Cells[i].Text = "Employee Name";
                              e.Row.Cells[i].Width = new Unit(300, UnitType.Pixel);
                              break;                              
                          }
                  }

              }

              Label lblheader = new Label();
              Label lblheader1 = new Label();

              // From here on cells are addressed by position: 3 and 4 are hidden, 5 and 6 get the
              // widths of the code and name headers, and the day columns start at index 7.
              e.Row.Cells[2].Visible = true;

              e.Row.Cells[3].Visible = false;
              e.Row.Cells[4].Visible = false;
              e.Row.Cells[1].Wrap = false;

              e.Row.Cells[5].Width = new Unit(100, UnitType.Pixel);
              e.Row.Cells[6].Width = new Unit(300, UnitType.Pixel);

              // Once a cell holds child controls its Text is no longer rendered, so the header
              // text is copied into a Label to keep it visible.
              lblheader.Text = e.Row.Cells[5].Text;
              e.Row.Cells[5].Controls.Add(lblheader);
              lblheader1.Text = e.Row.Cells[6].Text;
              e.Row.Cells[6].Controls.Add(lblheader1);

              // Picks the label for each day column: "All" for the day's All column, "Alt Odd" for
              // codes ending in 7, "Alt Even" for codes ending in 8, and otherwise the second
              // digit, so "13" shows "3".
              for (int i = 7; i < e.Row.Cells.Count; i++)
              {
                  int iAllColumn = 0;
                  Label lbl = new Label();                                   
                  CheckBox assignChkBx = new CheckBox();
                  if (e.Row.Cells[i].Text.Contains("All"))
                  {
                        lbl.Text = "All";
                  }
                  else if (e.Row.Cells[i].Text == "17" || e.Row.Cells[i].Text == "27" || e.Row.Cells[i].Text == "37" || e.Row.Cells[i].Text == "47" || e.Row.Cells[i].Text == "57" || e.Row.Cells[i].Text == "67" || e.Row.Cells[i].Text == "77")
                  {
                      lbl.Text = "Alt Odd";
                  }
                  else if (e.Row.Cells[i].Text == "18" || e.Row.Cells[i].Text == "28" || e.Row.Cells[i].Text == "38" || e.Row.Cells[i].Text == "48" || e.Row.Cells[i].Text == "58" || e.Row.Cells[i].Text == "68" || e.Row.Cells[i].Text == "78")
                  {
                      lbl.Text = "Alt Even";
                  }
                  else
                  {
                      string strText = e.Row.Cells[i].Text.Substring(1, 1);
                      lbl.Text = strText;              
                  }

                  // The checkbox ID is the header code, such as "1All" or "24". After controls are
                  // added, only the label and checkbox render in the cell, not the raw code.
                  assignChkBx.ID = e.Row.Cells[i].Text.Replace(" ","");
                  e.Row.Cells[i].Controls.Add(lbl);
                  e.Row.Cells[i].CssClass = "HeaderAlign";

                  e.Row.Cells[i].Controls.Add(assignChkBx);
                  e.Row.Cells[i].CssClass = "HeaderAlign";
                  // The All checkbox passes its own column index twice to CheckAllChk; every other
                  // header checkbox calls ChkOneByOne with its column index.
                  if (assignChkBx.ID.Contains("All"))
                  {
                      iAllColumn = i;
                      e.Row.Cells[i].Attributes.Add("onclick", string.Concat(new object[] { "CheckAllChk('", assignChkBx.ClientID, "',", iAllColumn, ",", i, ")" }));
                  }
                  else
                  {
                      e.Row.Cells[i].Attributes.Add("onclick", string.Concat(new object[] { "ChkOneByOne('", assignChkBx.ClientID, "',", i, ")" }));
                  }
              }
          }     
          else if (e.Row.RowIndex > -1)
          {                         
              // Data rows only; a RowIndex above -1 excludes the header, footer and pager rows.
              e.Row.Cells[5].Wrap = false;
              e.Row.Cells[5].CssClass = "gvEmp_t_code";
              e.Row.Cells[6].Wrap = false;
              e.Row.Cells[6].CssClass = "gvEmp_name";

              e.Row.Cells[2].Visible = false;
              e.Row.Cells[3].Visible = false;
              e.Row.Cells[4].Visible = false;
              e.Row.Cells[1].Wrap = false;

              // Each data row must hold a TextBox with ID lblWklyOff in cell 1; otherwise the cast
              // or the Wrap call fails.
              TextBox txt = (TextBox)e.Row.Cells[1].FindControl("lblWklyOff");
              txt.Wrap = false;
              int iColumn = 0;
              // The loop reads GridView1's header cells, so it relies on the header row already
              // being built when data rows bind.
              for (int i = 7; i < GridView1.HeaderRow.Cells.Count; i++)
              {

                  CheckBox chkSave = new CheckBox();              
                  chkSave.CssClass = "woffChk";
                  e.Row.Cells[i].CssClass = e.Row.Cells[i].CssClass + " woffChk";
                  chkSave.EnableViewState = true;
                  string[] delimiters = new string[] { "," };
                  // Cell 3 holds the stored weekly-off list. With "12,14", the checkboxes under
                  // headers "12" and "14" are ticked and all others stay clear.
                  String[] strSplitArr = e.Row.Cells[3].Text.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                 
                  for (int y = 0; y < strSplitArr.Length; y++)
                  {
                      // The tooltip is set only inside this loop, so an employee with an empty
                      // stored list gets a checkbox with no tooltip.
                      chkSave.ToolTip = GridView1.HeaderRow.Cells[i].Text;
                      if (strSplitArr[y].ToString() == GridView1.HeaderRow.Cells[i].Text)
                      {
                          chkSave.Checked = true;
                          break;
                      }
                  }

                  e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                  e.Row.Cells[i].Controls.Add(chkSave);
                  // iColumn keeps the index of the latest occurrence-1 column, which is the first
                  // column of the current day group, so the day's All cell that follows can
                  // address its whole group.
                  string strHeaderCell = GridView1.HeaderRow.Cells[i].Text;
                  if (strHeaderCell == "11" || strHeaderCell == "21" || strHeaderCell == "31" || strHeaderCell == "41" || strHeaderCell == "51" || strHeaderCell == "61" || strHeaderCell == "71")
                  {
                      iColumn = i;
                  }

                  string strHeader = GridView1.HeaderRow.Cells[i].Text;
                  // For the All cell, CheckChildChk receives the group's first column, the cell's
                  // own column and the table row. With day columns starting at 7, Sunday's "11"
                  // sits at 7 and "1All" at 12, so the first data row passes 7, 12 and 2. RowIndex
                  // + 2 matches the row's place after the two header rows, which are the band row
                  // added in RowCreated and the standard header.
                  if (strHeader.Contains("All"))
                  {
                      e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                      e.Row.Cells[i].BackColor = Color.WhiteSmoke;
                      e.Row.Cells[i].Attributes.Add("onclick", string.Concat(new object[] { "CheckChildChk('", chkSave.ClientID, "',", iColumn, ",", i, ",", e.Row.RowIndex + 2, ")" }));
                  }
                  else
                  {
                      e.Row.Cells[i].Attributes.Add("onclick", string.Concat(new object[] { "CheckVal('", chkSave.ClientID, "',", e.Row.RowIndex + 2, ")" }));
                  }
                  
                  // The mouse handlers receive the checkbox client ID, and on mouse-out also the
                  // header code used as its tooltip.
                  e.Row.Cells[i].Attributes.Add("onmouseover", "RemoveTip('" + chkSave.ClientID + "')");
                  e.Row.Cells[i].Attributes.Add("onmouseout", string.Concat(new string[] { "ShowTip('", chkSave.ClientID, "','", chkSave.ToolTip, "')" }));
              }
              e.Row.Cells[0].Wrap = true;
          }        
      }

      /// <summary>
      /// The save buttons appear only when the grid has rows. Their client handler runs
      /// ValidateGrid with the grid's client ID, and a false return stops the postback.
      /// </summary>
      protected void GridView1_DataBound(object sender, EventArgs e)
      {
          if (GridView1.Rows.Count == 0)
          {
              btnSave.Visible = false;
              btnSave1.Visible = false;
          }
          else
          {
              btnSave.Visible = true;
              btnSave1.Visible = true;
              btnSave.Attributes.Add("onclick", "return ValidateGrid(" + GridView1.ClientID + ");");
              btnSave1.Attributes.Add("onclick", "return ValidateGrid(" + GridView1.ClientID + ");");
          }

      }     

      /// <summary>
      /// Resets every filter text box and its hidden source, the built filter and the status choice
      /// to their first-load state; the grid is not rebound.
      /// </summary>
      protected void btnClear_Click(object sender, EventArgs e)
      {
          lGrade.Text = "";
          lBranch.Text = "";
          lDept.Text = "";
          lDivision.Text = "";
          lCategory.Text = "";
          lUnit.Text = "";
          lGroup.Text = "";
          lEmp.Text = "";

          txtCompanyName.Text = "";

          hdnFilterCond.Value = "";
          HdnEmp.Value = "";
          HdnDivision.Value = "";
          HdnDept.Value = "";
          HdnBranch.Value = "";
          HdnGrade.Value = "";
          HdnCategory.Value = "";
          HdnUnit.Value = "";
          HdnGroup.Value = "";

          HdnCompany.Value = "";
          
          rdoEmp.SelectedIndex = 1;
      }
      /// <summary>
      /// Saves each ticked row on the current grid page: for every row whose chkItem box is
      /// checked, the text in the row's lblWklyOff box is written as that employee's weekly-off
      /// list. Rows on other pages are not in GridView1.Rows, so they are not saved. After at least
      /// one update, the grid is reloaded from the database so it shows the stored values.
      /// </summary>
      protected void btnSave_Click(object sender, EventArgs e)
      {
          try
          {
              obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
              bool blnValidate = false;
              CheckBox chkItem = null;
              TextBox lblWklyOffVal = null;
              Label lblEmpCode = null;
              for (int i = 0; i < GridView1.Rows.Count; i++)
              {
                  chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                  lblWklyOffVal = (TextBox)GridView1.Rows[i].FindControl("lblWklyOff");
                  lblEmpCode = (Label)GridView1.Rows[i].FindControl("lblEmpCode");
                  // Each row must contain controls with IDs chkItem, lblWklyOff and lblEmpCode,
                  // and the lblEmpCode text must parse as an integer.
                  if (chkItem.Checked)
                  {
                      blnValidate = true;
                      obj.UpdateWklyOff(Convert.ToString(lblWklyOffVal.Text), Convert.ToInt32(lblEmpCode.Text));
                  }
              }

              if (blnValidate == true)
              {
                  GridBind();
                  Message.ShowSuccess(this, "Record saved successfully", "Success");
              }

          }
          catch (Exception ex)
          {
              // Any failure is stored for the error page, and the response redirects without
              // ending the request.
              SpineCommon.GlobalFunctions.gException = ex;
              Response.Redirect("~/ErrorPage.aspx", false);
          }

      }
      /// <summary>
      /// Returns to the filter view; the filter values stay as they are.
      /// </summary>
      protected void btnBack_Click(object sender, EventArgs e)
      {
          MultiView1.ActiveViewIndex = 0;
      }

      /// <summary>
      /// Rebinds from the session copy that GridBind made, so changing page runs no new query.
      /// </summary>
      protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
      {
          GridView1.DataSource = Session["DtTable"];
          GridView1.PageIndex = e.NewPageIndex;
          GridView1.DataBind();
      }

      /// <summary>
      /// Inserts a band row above the standard header: one "Employee Information" cell spanning 4
      /// columns, then one cell per weekday spanning that day's 8 option columns. RowCreated also
      /// runs when rows are rebuilt from view state, so the band row is present on postbacks that
      /// do not rebind.
      /// </summary>
      protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
      {
          if (e.Row.RowType == DataControlRowType.Header)
          {
              GridView gridView = (GridView)sender;
              GridViewRow gridViewRow = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);

              TableHeaderCell cell = new TableHeaderCell();
              cell.Text = "Employee Information";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 4;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Sunday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Monday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Tuesday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Wednesday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Thursday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Friday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Saturday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.White;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              // Controls[0] is the grid's inner table; inserting at index 0 puts the band row
              // before the standard header.
              GridView1.Controls[0].Controls.AddAt(0, gridViewRow);
          }
      }

      /// <summary>
      /// Band row for the export grid: the same weekday groups of 8, but the employee cell spans
      /// only 2, and the weekday cells show black text on dark sea-green.
      /// </summary>
      protected void GridView2_RowCreated(object sender, GridViewRowEventArgs e)
      {
          if (e.Row.RowType == DataControlRowType.Header)
          {
              GridView gridView = (GridView)sender;
              GridViewRow gridViewRow = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);

              TableHeaderCell cell = new TableHeaderCell();
              cell.Text = "Employee Information";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.ColumnSpan = 2;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Sunday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Monday";
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Tuesday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Wednesday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Thursday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Friday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              cell = new TableHeaderCell();
              cell.Text = "Saturday";
              cell.Font.Bold = true;
              cell.ForeColor = Color.Black;
              cell.BackColor = Color.DarkSeaGreen;
              cell.ColumnSpan = 8;
              cell.CssClass = "HeaderAlign";
              gridViewRow.Cells.Add(cell);
              GridView2.Controls[0].Controls.AddAt(0, gridViewRow);
          }
      }
      /// <summary>
      /// Applies the new page size, then reloads the data from the database through FillGrid.
      /// </summary>
      protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
      {
          SetPaginationSize();
          FillGrid();
      }      
    #endregion

    #region Import
      /// <summary>
      /// Exports GridView2 as an HTML table, sent with an Excel content type under the file name
      /// Weeklyoff.xls. Paging is turned off and the grids are reloaded first so that every row is
      /// rendered; the grid's HTML text becomes the whole response body.
      /// </summary>
      protected void btnExportToExcel_Click(object sender, EventArgs e)
      {
          StringBuilder sb = new StringBuilder();
           try
          {
              GridView2.AllowPaging = false;
              FillGrid();
              if (GridView2.Rows.Count == 0)
              {
                  Message.ShowInfo_UP(this, "No details available", "Info");
                  return;
              }
              // Clears anything already buffered so that only the rendered grid is sent.
              Response.Clear();
              Response.Buffer = true;
              Response.AddHeader("content-disposition", "attachment;filename=Weeklyoff.xls ");
              Response.Charset = "";
              Response.ContentType = "application/vnd.ms-excel";

              using (StringWriter sw = new StringWriter())
              {
                  HtmlTextWriter hw = new HtmlTextWriter(sw);
                  GridView2.HeaderStyle.ForeColor = System.Drawing.Color.Black;
                  GridView2.HeaderStyle.BorderColor = Color.LightGray;
                  GridView2.HeaderStyle.BorderStyle = BorderStyle.Solid;
                  GridView2.RowStyle.BorderColor = Color.LightGray;
                  GridView2.RowStyle.BorderStyle = BorderStyle.Solid;

                  GridView2.HeaderStyle.Font.Bold = false;
                  // RenderControl works outside the page's form because
                  // VerifyRenderingInServerForm is overridden below.
                  GridView2.RenderControl(hw);
                  sb = new StringBuilder();                 
                  sb.Append(sw.ToString());
                 
                  Response.Output.Write(sb.ToString());
                 
                  // Response.End stops the page after the content is sent, so no normal page
                  // markup follows it.
                  Response.Flush();
                  Response.End();
              }
          }
          catch (Exception ex)
          {
              Message.ShowError_UP(this.Page, "Something went wrong!", "Error");
          }
      }


      /// <summary>
      /// The empty override skips the check that a control renders inside a server form; without
      /// it, the RenderControl call in the export would throw.
      /// </summary>
      public override void VerifyRenderingInServerForm(Control control)
      {
      }     

      /// <summary>
      /// Export version of GridView1_RowDataBound. The same positional columns are hidden, plus
      /// cells 0 and 1. Headers get the labels "1st" to "5th", "All", "Alt Odd" or "Alt Even". Data
      /// cells show "Yes" where the stored list contains the column's code and stay blank
      /// elsewhere.
      /// </summary>
      protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
      {
          if (e.Row.RowType == DataControlRowType.Header)
          {
              for (int i = 1; i < e.Row.Cells.Count; i++)
              {
                  switch (e.Row.Cells[i].Text.ToLower())
                  {
                      case "emp_code":
                          {
                              e.Row.Cells[i].Visible = false;
                              break;
                          }
                      case "lblwklyoff":
                          {
                              e.Row.Cells[i].Visible = false;
                              break;
                          }
                      case "wklyoff":
                          {
                              e.Row.Cells[i].Visible = false;
                              break;
                          }
                      case "emp_t_code":
                          {
                              e.Row.Cells[i].Text = "Employee Code";
                              e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                              break;
                          }
                      case "emp_name":
                          {
                              e.Row.Cells[i].Text = "Employee Name";
                              e.Row.Cells[i].Width = new Unit(300, UnitType.Pixel);
                              break;
                          }
                  }

              }

              Label lblheader = new Label();
              Label lblheader1 = new Label();
              // Cells 0 to 4 are all hidden by the end of this block, which leaves the code, name
              // and day columns visible.
              e.Row.Cells[0].Visible = false;
              e.Row.Cells[2].Visible = false;

              e.Row.Cells[3].Visible = false;
              e.Row.Cells[4].Visible = false;
              e.Row.Cells[1].Wrap = false;

              e.Row.Cells[5].Width = new Unit(150, UnitType.Pixel);
              e.Row.Cells[6].Width = new Unit(300, UnitType.Pixel);

              lblheader.Text = e.Row.Cells[5].Text;
              e.Row.Cells[5].Controls.Add(lblheader);
              lblheader1.Text = e.Row.Cells[6].Text;
              e.Row.Cells[6].Controls.Add(lblheader1);
              
              e.Row.Cells[1].Visible = false;

              // Header cells here keep only the label; the checkbox is created with the code as
              // its ID but stays hidden and is never added to the cell.
              for (int i = 7; i < e.Row.Cells.Count; i++)
              {
                  Label lbl = new Label();
                  CheckBox assignChkBx = new CheckBox();
                  if (e.Row.Cells[i].Text.Contains("All"))
                  {
                      lbl.Text = "All";
                  }
                  else if (e.Row.Cells[i].Text == "17" || e.Row.Cells[i].Text == "27" || e.Row.Cells[i].Text == "37" || e.Row.Cells[i].Text == "47" || e.Row.Cells[i].Text == "57" || e.Row.Cells[i].Text == "67" || e.Row.Cells[i].Text == "77")
                  {
                      lbl.Text = "Alt Odd";
                  }
                  else if (e.Row.Cells[i].Text == "18" || e.Row.Cells[i].Text == "28" || e.Row.Cells[i].Text == "38" || e.Row.Cells[i].Text == "48" || e.Row.Cells[i].Text == "58" || e.Row.Cells[i].Text == "68" || e.Row.Cells[i].Text == "78")
                  {
                      lbl.Text = "Alt Even";
                  }
                  else if (e.Row.Cells[i].Text == "11" || e.Row.Cells[i].Text == "21" || e.Row.Cells[i].Text == "31" || e.Row.Cells[i].Text == "41" || e.Row.Cells[i].Text == "51" || e.Row.Cells[i].Text == "61" || e.Row.Cells[i].Text == "71")
                  {
                      lbl.Text = "1st";
                  }
                  else if (e.Row.Cells[i].Text == "12" || e.Row.Cells[i].Text == "22" || e.Row.Cells[i].Text == "32" || e.Row.Cells[i].Text == "42" || e.Row.Cells[i].Text == "52" || e.Row.Cells[i].Text == "62" || e.Row.Cells[i].Text == "72")
                  {
                      lbl.Text = "2nd";
                  }
                  else if (e.Row.Cells[i].Text == "13" || e.Row.Cells[i].Text == "23" || e.Row.Cells[i].Text == "33" || e.Row.Cells[i].Text == "43" || e.Row.Cells[i].Text == "53" || e.Row.Cells[i].Text == "63" || e.Row.Cells[i].Text == "73")
                  {
                      lbl.Text = "3rd";
                  }
                  else if (e.Row.Cells[i].Text == "14" || e.Row.Cells[i].Text == "24" || e.Row.Cells[i].Text == "34" || e.Row.Cells[i].Text == "44" || e.Row.Cells[i].Text == "54" || e.Row.Cells[i].Text == "64" || e.Row.Cells[i].Text == "74")
                  {
                      lbl.Text = "4th";
                  }
                  else if (e.Row.Cells[i].Text == "15" || e.Row.Cells[i].Text == "25" || e.Row.Cells[i].Text == "35" || e.Row.Cells[i].Text == "45" || e.Row.Cells[i].Text == "55" || e.Row.Cells[i].Text == "65" || e.Row.Cells[i].Text == "75")
                  {
                      lbl.Text = "5th";
                  }
                  else
                  {
                      // Reached only for a header that matches none of the codes tested above.
                      string strText = e.Row.Cells[i].Text.Substring(1, 1);
                      lbl.Text = strText;
                  }

                  assignChkBx.ID = e.Row.Cells[i].Text.Replace(" ", "");
                  e.Row.Cells[i].Controls.Add(lbl);
                  e.Row.Cells[i].CssClass = "HeaderAlign";

                  assignChkBx.Visible = false;
              }
          }
          else if (e.Row.RowIndex > -1)
          {
              // Data rows hide the same cells as the header, so the columns stay aligned in the
              // exported table.
              e.Row.Cells[0].Visible = false;
              e.Row.Cells[5].Wrap = false;
              e.Row.Cells[5].CssClass = "gvEmp_t_code";
              e.Row.Cells[6].Wrap = false;
              e.Row.Cells[6].CssClass = "gvEmp_name";

              e.Row.Cells[2].Visible = false;
              e.Row.Cells[3].Visible = false;
              e.Row.Cells[4].Visible = false;
              e.Row.Cells[1].Wrap = false;

              TextBox txt = (TextBox)e.Row.Cells[1].FindControl("lblWklyOff");
              txt.Wrap = false;
              int iColumn = 0;
              // The loop bound comes from GridView1's header. GridBind binds GridView1 first from
              // the same table, so both grids have the same cell count.
              for (int i = 7; i < GridView1.HeaderRow.Cells.Count; i++)
              {

                  CheckBox chkSave = new CheckBox();
                  // chkSave is not added to this row; the scripts below still receive its ClientID
                  // and ToolTip.
                  Label lblWeeklyOffValue = new Label();
                  
                  chkSave.CssClass = "woffChk";
                  e.Row.Cells[i].CssClass = e.Row.Cells[i].CssClass + " woffChk";
                  chkSave.EnableViewState = true;
                  string[] delimiters = new string[] { "," };
                  String[] strSplitArr = e.Row.Cells[3].Text.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                  for (int y = 0; y < strSplitArr.Length; y++)
                  {
                      chkSave.ToolTip = GridView2.HeaderRow.Cells[i].Text;
                      if (strSplitArr[y].ToString() == GridView2.HeaderRow.Cells[i].Text)
                      {
                          lblWeeklyOffValue.Text = "Yes";
                          break;
                      }
                  }

                  e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                  // The label reads "Yes" when the code matched and is empty otherwise.
                  e.Row.Cells[i].Controls.Add(lblWeeklyOffValue);
                  string strHeaderCell = GridView2.HeaderRow.Cells[i].Text;
                  if (strHeaderCell == "11" || strHeaderCell == "21" || strHeaderCell == "31" || strHeaderCell == "41" || strHeaderCell == "51" || strHeaderCell == "61" || strHeaderCell == "71")
                  {
                      iColumn = i;
                  }

                  string strHeader = GridView2.HeaderRow.Cells[i].Text;
                  if (strHeader.Contains("All"))
                  {
                      e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                      e.Row.Cells[i].Attributes.Add("onclick", string.Concat(new object[] { "CheckChildChk('", chkSave.ClientID, "',", iColumn, ",", i, ",", e.Row.RowIndex + 2, ")" }));
                  }
                  else
                  {
                      e.Row.Cells[i].Attributes.Add("onclick", string.Concat(new object[] { "CheckVal('", chkSave.ClientID, "',", e.Row.RowIndex + 2, ")" }));
                  }

                  e.Row.Cells[i].Attributes.Add("onmouseover", "RemoveTip('" + chkSave.ClientID + "')");
                  e.Row.Cells[i].Attributes.Add("onmouseout", string.Concat(new string[] { "ShowTip('", chkSave.ClientID, "','", chkSave.ToolTip, "')" }));
              }
              e.Row.Cells[0].Wrap = true;
              e.Row.Cells[1].Visible = false;
          }        
      }
      #region Weekly Off Import     
      /// <summary>
      /// Opens the import view in a clean state: it shows the file layout, forgets any uploaded
      /// file name, shows the upload controls and hides the error-log link.
      /// </summary>
      protected void lnkImport_Click(object sender, EventArgs e)
      {
          displayFormat();
          // Must be cleared before ShowDocLink runs so that the view opens in the upload state.
          hdnUploadedFile.Value = string.Empty;
          ShowDocLink();
          ShowErrorLogLink("");
          MultiView1.ActiveViewIndex = 2;
      }

      /// <summary>
      /// Builds a 10-row table that describes the import layout in the order ImportWeeklyOff reads
      /// it: employee code, day, 1st to 5th, All, Alt Odd and Alt Even. The table is written as
      /// HTML into ltrFileFormatDisp; on any failure the literal shows "N.A" instead.
      /// </summary>
      private void displayFormat()
      {
          try
          {
              DataTable dt = new DataTable();
              DataRow row = null;
              string title = string.Empty;
              ltrFileFormatDisp.Text = string.Empty; //Reset

              title = "File Format Structure";
              // Columns of the layout table; each row describes one field of an import line, in
              // field order.
              dt.Columns.Add("No.");
              dt.Columns.Add("Field");
              dt.Columns.Add("Type and Size");
              dt.Columns.Add("Remark");           

              row = dt.NewRow();
              row["No."] = "1";
              row["Field"] = "Employee Code";
              row["Type and Size"] = "Text (10)";
              row["Remark"] = "";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] ="2";
              row["Field"] = "Day";
              row["Type and Size"] = "Text (10)";
              row["Remark"] = "Sunday, Monday ...";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "3";
              row["Field"] = "1st";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "4";
              row["Field"] = "2nd";
              row["Type and Size"] = "Text(3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "5";
              row["Field"] = "3rd";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "6";
              row["Field"] = "4rth";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "7";
              row["Field"] = "5th";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "8";
              row["Field"] = "ALL";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              row = dt.NewRow();
              row["No."] = "9";
              row["Field"] = "Alt Odd";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);


              row = dt.NewRow();
              row["No."] = "10";
              row["Field"] = "Alt Even";
              row["Type and Size"] = "Text (3)";
              row["Remark"] = "Yes / No Or Y/N";
              dt.Rows.Add(row);

              #region render
              // Renders a title row, a mandatory-fields note row, a row of column names and one
              // light-green row per field.
              if (dt != null)
              {
                  if (dt.Rows.Count > 0)
                  {
                      StringBuilder sbr = new StringBuilder();
                      sbr.Append("<table class='tableBordered' width='400px'>");
                      sbr.Append("<tr>");
                      sbr.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                      sbr.Append("Weekly Off Import" + "<span style='font-size: 15px'> ");
                      sbr.Append(" " + "</span>");
                      sbr.Append("</td>");
                      sbr.Append("</tr>");
                      sbr.Append("<tr >");
                      sbr.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                      sbr.Append(" " + "Mandatory Fields" + "</td>");
                      sbr.Append("</tr>");
                      sbr.Append("<tr style='font-weight:bold;'>");                      
                      for (int j = 0; j < dt.Columns.Count; j++)
                      {
                          sbr.Append("<td style='white-space: nowrap;'>");
                          sbr.Append(Convert.ToString(dt.Columns[j].ColumnName));
                        
                          sbr.Append("</td>");
                      }
                      sbr.Append("</tr>");
                      for (int i = 0; i < dt.Rows.Count; i++)
                      {
                          //in green
                          sbr.Append("<tr style='background-color: #DFFFDF;'>");
                          for (int j = 0; j < dt.Columns.Count; j++)
                          {
                              sbr.Append("<td>");
                              sbr.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName]));                             
                              sbr.Append("</td>");
                          }
                          sbr.Append("</tr>");
                      }
                      sbr.Append("</table>");
                      ltrFileFormatDisp.Text = sbr.ToString();
                  }
              }
              #endregion
          }
          catch (Exception ex)
          {
              ltrFileFormatDisp.Text = "N.A";
          }
      }

      /// <summary>
      /// Saves the chosen file under the upload folder with a new name: "WOImport_", the current
      /// time formatted as ddMMyyyyhhmmss, "_" and the original file name. On success ShowDocLink
      /// switches to the import state. The name-exists and save-failure paths show a message and
      /// clear hdnUploadedFile.
      /// </summary>
      protected void btnUpload_Click(object sender, EventArgs e)
      {
          try
          {
              // Drops the previous upload name and hides any earlier error-log link before the new
              // file is checked.
              hdnUploadedFile.Value = string.Empty;
              pnlErrorlnk.Visible = false;
              lnkErrorLog.NavigateUrl  = string.Empty;
              if (FileUpload1.HasFile)
              {
                  //Upload Dir
                  if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_DocPath)))
                  {
                      Message.ShowError(this.Page, "Directory not created.", "Error");
                      return;
                  }


                  string errMsg = "";

                  string srcFileName = "";

                  srcFileName = FileUpload1.FileName;

                  FileInfo fi = new FileInfo(srcFileName);
                  string mDocDateNow = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                  hdnUploadedFile.Value = ("WOImport_" + mDocDateNow + "_" + srcFileName).Trim();

                  // Upload rules: at most 2 MB, a document name of at most 100 characters and an
                  // extension from General.ImportExtensions4. ValidateUploadDocument receives them
                  // together with the generated name and fills errMsg when the file fails.
                  DocOption docOption = new DocOption();
                  docOption.DocSize = DocOption.Size.Size_2Mb;
                  docOption.DocLength = 100;  //Document name length
                  docOption.DocExtensions = General.ImportExtensions4; 

                  if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, docOption, ref errMsg))
                  {
                      Message.ShowError_UP(this.Page, errMsg, "Error");
                      return;
                  }
                  // A file already stored under the generated name is not overwritten; the name is
                  // dropped and the user must upload again.
                  if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value))) //Check if file with similar name exists
                  {
                      Message.ShowInfo_UP(this, "File with same name already exists.", "Info");
                      hdnUploadedFile.Value = string.Empty;
                      return;
                  }

                  if (!General.SaveFile(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
                  {
                      Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                      hdnUploadedFile.Value = "";
                      return;
                  }
                  // Switches to the uploaded state, which hides the upload button and shows Import
                  // and delete.
                  ShowDocLink();
              }
              else
              {
                  Message.ShowInfo_UP(this, "* Please select a file.", "Info");
              }


          }
          catch (Exception ex)
          {
              string msg = ex.Message;
          }
      }
      /// <summary>
      /// Imports the uploaded file. It resets the counters and error text, creates objEmpInfo for
      /// ValidateRecord, and requires the stored file name to be a bare file name before any path
      /// is built from it. After ImportWeeklyOff returns, ProcessCompletionStatus reports the
      /// counts and writes the log.
      /// </summary>
      protected void btnImport_Click(object sender, EventArgs e)
      {
          try
          {
              errLog = string.Empty;
              totalRecords = 0;
              savedRecords = 0;

              objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
              if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
              {
                  // An empty string is passed as the filter argument; ImportWeeklyOff does not
                  // read it.
                  errLog = ImportWeeklyOff(ref totalRecords, ref savedRecords, string.Empty);
                  ProcessCompletionStatus();
              }
              else
              {
                  Message.ShowError_UP(this.Page, "* Please upload a file to Import data.", "Error");
              }
          }
          catch (Exception ex)
          {
              
          }
      }

      /// <summary>
      /// Shows the "saved out of total" counts, then turns the HTML error text into plain lines. A
      /// non-empty log is appended to a file in the error folder, named after the upload plus
      /// "_log.txt", and its link is shown. The upload name is cleared only afterwards, because
      /// ShowErrorLogLink builds its link from hdnUploadedFile.
      /// </summary>
      private void ProcessCompletionStatus()
      {
          Message.ShowSuccess_UP(this.Page, savedRecords + " records saved out of " + totalRecords, "Success");
          string errorLogFile = General.GetUserDataPath(Attendance_ErrorDocPath, (hdnUploadedFile.Value + "_log.txt"));
          //Remove <br/> for writing in log file
          errLog = errLog.Replace("<br/>", Environment.NewLine);
          // Each "<br/>" has already become a line break; this strips any remaining tags.
          errLog = Regex.Replace(errLog, "<.*?>", String.Empty);
          if (errLog.Trim() != string.Empty)
          {
              try
              {
                  //Check Dir
                  if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)))
                  {
                      Message.ShowError(this.Page, "Directory not created.", "Error");
                      return;
                  }
                  // AppendText adds to an existing log of the same name rather than replacing it.
                  using (StreamWriter w = File.AppendText(errorLogFile))
                  {
                      w.WriteLine(errLog);
                      ShowErrorLogLink(errorLogFile);
                  }
              }
              catch (Exception ex)
              {
                  Message.ShowError_UP(this.Page, "Not able to create Log Directory/File", "Error");
              }
          }
          // Returns the import screen to the upload state, ready for the next file.
          hdnUploadedFile.Value = string.Empty;
          FileUpload1.Enabled = true;
          ShowDocLink();          
      }

      /// <summary>
      /// Removes the uploaded file when its stored name is a bare file name. When
      /// CheckFileExists_Delete returns true, its message is shown as an error and the name is
      /// kept. Otherwise the name is cleared and the upload controls return.
      /// </summary>
      protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
      {
          try
          {
              // An empty or path-like stored name stops here, before any path is built from it.
              if (hdnUploadedFile.Value.Trim() == string.Empty || !IsPlainFileName(hdnUploadedFile.Value))
              {
                  return;
              }
              string message = string.Empty;
              if (General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref message))
              {
                  Message.ShowError_UP(this.Page, message, "Error");
                  return;
              }
              hdnUploadedFile.Value = string.Empty;
              ShowDocLink();
          }
          catch (Exception ex)
          {
              string message = ex.Message;
          }
      }

      /// <summary>
      /// True only for a non-empty name that has no invalid file-name characters and no directory
      /// part, and is not "." or "..". "data.csv" passes, but "..\data.csv" fails because
      /// Path.GetFileName returns "data.csv", which differs from the input.
      /// </summary>
      private bool IsPlainFileName(string fileName)
      {
          return !string.IsNullOrEmpty(fileName)
              && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
              && fileName == Path.GetFileName(fileName)
              && fileName.Trim() != "."
              && fileName.Trim() != "..";
      }

      /// <summary>
      /// Switches the import view between two states based on hdnUploadedFile. With a name, it
      /// shows a "View Document" link to fdm.aspx carrying the encoded path and name, plus the
      /// delete and Import buttons, and disables the uploader. Without a name, it shows only the
      /// upload controls.
      /// </summary>
      void ShowDocLink()
      {
          try
          {
              if (hdnUploadedFile.Value.Trim() != string.Empty)
              {
                  lnkDoc.Target = "_blank";
                  lnkDoc.Text = hdnUploadedFile.Value;

                  StringBuilder sbr = new StringBuilder();
                  sbr.Append("~/fdm.aspx?fpath=");
                  sbr.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value));
                  sbr.Append("&fname=");
                  sbr.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

                  lnkDoc.NavigateUrl = sbr.ToString();
                  // Replaces the file name set above, so the link always reads "View Document".
                  lnkDoc.Text = "View Document";
                  lnkDoc.Visible = true;
                  imgDelFile.Visible = true;
                  btnUpload.Visible = false;
                  FileUpload1.Enabled = false;
                  btnImport.Visible = true;
              }
              else
              {
                  // With no upload name the Import button is hidden, so an import cannot start
                  // without a file.
                  lnkDoc.Visible = false;
                  imgDelFile.Visible = false;
                  btnUpload.Visible = true;
                  FileUpload1.Enabled = true;
                  btnImport.Visible = false;
              }
          }
          catch (Exception ex)
          {
              SpineCommon.GlobalFunctions.gException = ex;
              Response.Redirect("~/ErrorPage.aspx", false);
          }
      }

      /// <summary>
      /// The argument only decides whether the link is shown. The link itself is built from
      /// hdnUploadedFile plus "_log.txt", so that field must still hold the upload name when this
      /// runs.
      /// </summary>
      void ShowErrorLogLink(string ErrorFileName)
      {
          try
          {
              if (ErrorFileName.Trim() != string.Empty)
              {
                  lnkErrorLog.Target = "_blank";                  

                  StringBuilder sbr = new StringBuilder();
                  sbr.Append("~/fdm.aspx?fpath=");
                  sbr.Append(General.EncodeData(Attendance_ErrorDocPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                  sbr.Append("&fname=");
                  sbr.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));

                  lnkErrorLog.NavigateUrl = sbr.ToString();
                  lnkErrorLog.Visible = true;
                  pnlErrorlnk.Visible = true;
              }
              else
              {
                  pnlErrorlnk.Visible = false;
                  lnkErrorLog.Visible = false;
              }
          }
          catch (Exception ex)
          {
              SpineCommon.GlobalFunctions.gException = ex;
              Response.Redirect("~/ErrorPage.aspx", false);
          }
      }
      /// <summary>
      /// Reads the uploaded file line by line, counts every line, validates it and converts each
      /// valid line to weekly-off codes. Codes are merged per employee in dtEmpWeeklyOFF and
      /// written with one UpdateWklyOff call per employee, only after the whole file has been read.
      /// Returns the HTML error text; an exception replaces it with one generic message, and if the
      /// exception happens while reading, nothing has been written.
      /// </summary>
      private string ImportWeeklyOff(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
      {
          try
          {
              StringBuilder sbFinalErrLog = new StringBuilder();
              string strEmpTCode = string.Empty;
              string mDay = string.Empty;
              string mDay1 = string.Empty;
              string mDay2 = string.Empty;
              string mDay3 = string.Empty;
              string mDay4 = string.Empty;
              string mDay5 = string.Empty;
              string mAll = string.Empty;
              string mAlt_odd = string.Empty;
              string mAlt_even = string.Empty;
              
              string EmpWOff = string.Empty;

              int iEmpCode = 0;
              int mExpId = 0;

              Boolean blnvalid = true;

              // One row per internal employee code; WklyOff holds the merged comma list from all
              // of that employee's lines.
              DataTable dtEmpWeeklyOFF = new DataTable();
              dtEmpWeeklyOFF.Columns.Add("Emp_Code");
              dtEmpWeeklyOFF.Columns.Add("WklyOff");

            
              obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));              
              FileInfo fi = new FileInfo(hdnUploadedFile.Value);
              // Non-CSV files are split on single spaces, and a .csv extension in any case
              // switches to commas. Values must not contain the delimiter, because splitting does
              // not handle quotes.
              char[] delimiter = new char[] { ' ' }; //for txt file
              if (fi.Extension.ToLower() == ".csv")
              {
                  delimiter = new char[] { ',' };
              }
              // The file is read from the upload folder under the stored name; the reader stays
              // open until the updates after the loop have run.
              using (StreamReader reader = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
              {
                  while (!reader.EndOfStream)
                  {
                      mDay = string.Empty;
                      strEmpTCode = string.Empty;
                      mDay1 = string.Empty;
                      mDay2 = string.Empty;
                      mDay3 = string.Empty;
                      mDay4 = string.Empty;
                      mDay5 = string.Empty;
                      mAll = string.Empty;
                      mAlt_odd = string.Empty;
                      mAlt_even = string.Empty;
                      EmpWOff = string.Empty;
                      // Every line counts, a heading line included, and this running count is the
                      // line number used in error messages.
                      totalRecords = totalRecords + 1;

                      //Set Valid Entry Flag To True
                      isEntryValid = true;
                     
                      // Splitting on a single character turns doubled delimiters into empty
                      // fields, and those fields count toward the required 10.
                      string[] cols = reader.ReadLine().Split(delimiter);

                      // A line must split into exactly 10 fields; any other count is logged as an
                      // invalid row. blnvalid stays true throughout, so only the field count
                      // decides this branch.
                      if ((cols.Length == 10) && blnvalid == true)
                      {                         
                          // Fields by position: 0 employee code, 1 day name, 2 to 6 the 1st to 5th
                          // occurrences, 7 All, 8 Alt Odd and 9 Alt Even; each is trimmed.
                          mDay = Convert.ToString(cols[1]).Trim();
                          strEmpTCode = Convert.ToString(cols[0]).Trim();
                          mDay1 = Convert.ToString(cols[2]).Trim();
                          mDay2 = Convert.ToString(cols[3]).Trim();
                          mDay3 = Convert.ToString(cols[4]).Trim();
                          mDay4 = Convert.ToString(cols[5]).Trim();
                          mDay5 = Convert.ToString(cols[6]).Trim();
                          mAll = Convert.ToString(cols[7]).Trim();
                          mAlt_odd = Convert.ToString(cols[8]).Trim();
                          mAlt_even = Convert.ToString(cols[9]).Trim();                       

                          // ValidateRecord also returns the employee's internal code through
                          // iEmpCode, which keys the merge below.
                          if (ValidateRecord(mDay, strEmpTCode, mDay1, mDay2, mDay3, mDay4, mDay5, mAll, mAlt_odd, mAlt_even,ref sbFinalErrLog, totalRecords, ref iEmpCode, ref mExpId))
                          {
                              #region logic
                              string finalWeekly = "";
                              finalWeekly = GetWeeklyOff(mDay, mDay1, mDay2, mDay3, mDay4, mDay5, mAll, mAlt_odd, mAlt_even);                              
                              // A valid line counts as saved even when every option is No and it
                              // produces no code.
                              savedRecords = savedRecords + 1;

                              if (finalWeekly != "")
                              {
                                  string strWklyOff = "";

                                  // Looks for an earlier row for the same employee, so a second
                                  // line appends its codes after a comma. A Sunday line with 1st
                                  // and 3rd Yes gives "11,13"; a later Monday line with All Yes
                                  // makes it "11,13,21,22,23,24,25".
                                  var result = from tt in dtEmpWeeklyOFF.AsEnumerable()
                                               where tt.Field<string>("Emp_Code") == iEmpCode.ToString()
                                               select tt;
                                  DataRow drEmpWeeklyOff = result.FirstOrDefault();
                                  if (drEmpWeeklyOff != null)
                                  {
                                      strWklyOff = drEmpWeeklyOff["WklyOff"].ToString();
                                      strWklyOff = strWklyOff + ((strWklyOff == "") ? finalWeekly : ("," + finalWeekly));
                                      drEmpWeeklyOff.SetField("WklyOff", strWklyOff);
                                  }
                                  else
                                  {
                                      // The employee's first line with codes starts a new row.
                                      DataRow dr = dtEmpWeeklyOFF.NewRow();
                                      dr["Emp_Code"] = iEmpCode.ToString();
                                      dr["WklyOff"] = finalWeekly;

                                      dtEmpWeeklyOFF.Rows.Add(dr);
                                  }
                              }                            
                              #endregion
                          }
                          else
                          {
                              // ValidateRecord already ended its message with a break, so this
                              // extra break leaves a blank line after each rejected record in the
                              // log.
                              sbFinalErrLog.Append("<br/>");                              
                          }
                      }                      
                      else
                      {
                          sbFinalErrLog.Append("! Invalid row : ");
                          sbFinalErrLog.Append(totalRecords);
                          sbFinalErrLog.Append(" -> Excel Sheet Must Contain All Mandatory Fields ");
                          sbFinalErrLog.Append("<br/>");
                         
                      }
                  }
                  // Employees whose lines all produced no codes have no row here, so their stored
                  // weekly off is left unchanged.
                  if (dtEmpWeeklyOFF.Rows.Count > 0)
                  {
                      foreach (DataRow dr in dtEmpWeeklyOFF.Rows)
                      {
                          obj.UpdateWklyOff(Convert.ToString(dr["WklyOff"]), Convert.ToInt32(dr["Emp_Code"]));
                      }
                  }              
              }
              return sbFinalErrLog.ToString();
          }
          catch (Exception ex)
          {
              // The failure details are not reported; the counters keep the values reached before
              // the exception.
              return "Some error occured while processing import data";
          }
      }

      /// <summary>
      /// Checks one import line and writes all of its problems as a single "Error at Line No. n
      /// :-&gt;" entry. The employee code must resolve to a non-zero internal code through
      /// objEmpInfo.GetEmpCode, and the day must be a full weekday name in any case. Each option
      /// column must be non-empty and be YES, Y, NO or N in any case. Alt Odd or Alt Even set to
      /// yes is rejected when any of the 1st to 5th columns is also yes; All is not part of that
      /// check. Returns false on any error or exception.
      /// </summary>
      public Boolean ValidateRecord(String Day, String mEmpTcode, String mDay1, String mDay2, String mDay3, String mDay4, String mDay5, String mAll, String mAltOdd, String mAltEve, ref StringBuilder sbFinalErrLog, Int32 TotalRecord, ref Int32 mEmp_Code, ref Int32 mExpId)
      {
          try
          {
              // The flags named blnSun to blnThu record yes in the 1st to 5th columns, blnFri
              // records All, and blnSat records either alternate column.
              Boolean blnSun = false;
              Boolean blnMon = false;
              Boolean blnTue = false;
              Boolean blnWed = false;
              Boolean blnThu = false;
              Boolean blnFri = false;
              Boolean blnSat = false;

              // Reset on every call, so a result from the previous line never carries over.
              isEntryValid = true;
              mEmp_Code = 0;
              mExpId = 0;
              dtTemp = new DateTime();
              dblTemp = 0.0;
              // Compared against the upper-cased day, so "sunday" and "Sunday" both pass but "Sun"
              // does not.
              string[] strChkArr = {"SUNDAY","MONDAY","TUESDAY","WEDNESDAY","THURSDAY","FRIDAY","SATURDAY"};
            
              StringBuilder errorMsg = new StringBuilder();
              // Accepted option values, compared after the input is upper-cased.
              List<String> ChkCol = new List<String>();
              ChkCol.Add("YES");
              ChkCol.Add("Y");
              ChkCol.Add("NO");
              ChkCol.Add("N");
              
              // EMP_CODE
              if (mEmpTcode == string.Empty)
                  errorMsg.Append(" Employee Code can not be blank");
              else
              {
                  // Output parameter: it stays 0 when the code is blank or unknown, and 0 from the
                  // lookup is reported as invalid.
                  mEmp_Code = objEmpInfo.GetEmpCode(mEmpTcode, "");
                  if (mEmp_Code == 0)
                      errorMsg.Append(" Invalid Employee Code");
              }
              if (!strChkArr.Contains(Day.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data In Day Column.");
              }
              //1st Day
              if (mDay1 == string.Empty)
                  errorMsg.Append(" 1st can not be blank");
              else if (!ChkCol.Contains(mDay1.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For 1st Day.");
              }
              else if (mDay1.ToUpper() == "YES" || mDay1.ToUpper() == "Y")
              {
                  blnSun = true;
              }

              //2nd Day
              if (mDay2 == string.Empty)
                  errorMsg.Append(" 2nd can not be blank");
              else if (!ChkCol.Contains(mDay2.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For 2nd Day.");
              }
              else if (mDay2.ToUpper() == "YES" || mDay2.ToUpper() == "Y")
              {
                  blnMon = true;
              }

              //3rd Day
              if (mDay3 == string.Empty)
                  errorMsg.Append(" 3rd can not be blank");
              else if (!ChkCol.Contains(mDay3.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For 3rd Day.");
              }
              else if (mDay3.ToUpper() == "YES" || mDay3.ToUpper() == "Y")
              {
                  blnTue = true;
              }

              //4th Day
              if (mDay4 == string.Empty)
                  errorMsg.Append(" 4th can not be blank");
              else if (!ChkCol.Contains(mDay4.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For 4th Day.");
              }
              else if (mDay4.ToUpper() == "YES" || mDay4.ToUpper() == "Y")
              {
                  blnWed = true;
              }

              //5th Day
              if (mDay5 == string.Empty)
                  errorMsg.Append(" 5th can not be blank");
              else if (!ChkCol.Contains(mDay5.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For 5th Day.");
              }
              else if (mDay5.ToUpper() == "YES" || mDay5.ToUpper() == "Y")
              {
                  blnThu = true;
              }

              //All Day
              if (mAll == string.Empty)
                  errorMsg.Append(" All can not be blank");
              else if (!ChkCol.Contains(mAll.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For All Day.");
              }
              else if (mAll.ToUpper() == "YES" || mAll.ToUpper() == "Y")
              {
                  blnFri = true;
              }

              if (mAltOdd == string.Empty)
                  errorMsg.Append(" Alt Odd can not be blank");
              else if (!ChkCol.Contains(mAltOdd.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For Alt Odd.");
              }
              else if (mAltOdd.ToUpper() == "YES" || mAltOdd.ToUpper() == "Y")
              {
                  blnSat = true;
              }

              if (mAltEve == string.Empty)
                  errorMsg.Append(" Alt Even can not be blank");
              else if (!ChkCol.Contains(mAltEve.ToUpper()))
              {
                  errorMsg.Append(" Invalid Data For Alt Even.");
              }
              else if (mAltEve.ToUpper() == "YES" || mAltEve.ToUpper() == "Y")
              {
                  blnSat = true;
              }
              // 2nd = Y together with Alt Odd = Y is rejected here, while All = Y together with
              // Alt Even = Y passes this check.
              if (blnSun == true || blnMon == true || blnTue == true || blnWed == true || blnThu == true)
              {
                  if (blnSat == true)
                  {
                      errorMsg.Append(" Alternate Odd Or Even Days can not be selected with Other Days.");
                  }
              }

              // Messages are collected for every column before this decision, so one log line
              // reports every problem on the line.
              if (errorMsg.Length > 0)
              {
                  isEntryValid = false;
                  sbFinalErrLog.Append("Error at Line No. ");
                  sbFinalErrLog.Append(TotalRecord);
                  sbFinalErrLog.Append(" :-> ");
                  sbFinalErrLog.Append(errorMsg.ToString());
                  sbFinalErrLog.Append("<br/>");
              }
              // Returns the page field isEntryValid, which this call has just set.
              return isEntryValid;
          }
          catch (Exception ex)
          {
              return false;
          }
      }

      /// <summary>
      /// Converts one validated line into codes for its day. All = yes wins and gives occurrences 1
      /// to 5. Otherwise, if either alternate is yes, the alternate codes are used. Otherwise each
      /// yes among 1st to 5th adds its code, in order. Day "Tuesday" with 2nd Y and 4th Yes gives
      /// "32,34", and Day "Friday" with both alternates yes gives "68,67". Returns an empty string
      /// when nothing is chosen.
      /// </summary>
      public string GetWeeklyOff(string Day, string mDay1, string mDay2, string mDay3, string mDay4, string mDay5, string mAll, string mAltOdd, string mAltEve)
      {
          string finalWklyoff = "";

          try
          {
              string[] strFinalWeekly = { "Sunday", "Monday", "Tuesday", "Wednesday", "THURSDAY", "Friday", "Saturday" };
              string weeklyOff = "";
              string sunWklyOff = "";
              string monWklyOff = "";
              string tueWklyOff = "";
              string wedWklyOff = "";
              string thuWklyOff = "";
              string priWklyOff = "";
              string satWklyOff = "";

              // Only the exact uppercase letters "Y" and "N" are expanded here; any other spelling
              // reaches the comparisons below unchanged.
              mDay1 = mDay1 == "Y" ? "YES" : mDay1 == "N" ? "NO" : mDay1;
              mDay2 = mDay2 == "Y" ? "YES" : mDay2 == "N" ? "NO" : mDay2;
              mDay3 = mDay3 == "Y" ? "YES" : mDay3 == "N" ? "NO" : mDay3;
              mDay4 = mDay4 == "Y" ? "YES" : mDay4 == "N" ? "NO" : mDay4;
              mDay5 = mDay5 == "Y" ? "YES" : mDay5 == "N" ? "NO" : mDay5;
              mAll = mAll == "Y" ? "YES" : mAll == "N" ? "NO" : mAll;
              mAltOdd = mAltOdd == "Y" ? "YES" : mAltOdd == "N" ? "NO" : mAltOdd;
              mAltEve = mAltEve == "Y" ? "YES" : mAltEve == "N" ? "NO" : mAltEve;
              // The first code digit follows the weekday, from 1 for Sunday to 7 for Saturday, and
              // the second digit is the option. priWklyOff holds the alternate-odd code ending in
              // 7, and satWklyOff the alternate-even code ending in 8.
              switch (Day.ToUpper())
              {
                  case "SUNDAY":
                      {
                          sunWklyOff = "11";
                          monWklyOff = "12";
                          tueWklyOff = "13";
                          wedWklyOff = "14";
                          thuWklyOff = "15";
                          priWklyOff = "17";
                          satWklyOff = "18";
                          break;
                      }
                  case "MONDAY":
                      {
                          sunWklyOff = "21";
                          monWklyOff = "22";
                          tueWklyOff = "23";
                          wedWklyOff = "24";
                          thuWklyOff = "25";
                          priWklyOff = "27";
                          satWklyOff = "28";
                          break;
                      }
                  case "TUESDAY":
                      {
                          sunWklyOff = "31";
                          monWklyOff = "32";
                          tueWklyOff = "33";
                          wedWklyOff = "34";
                          thuWklyOff = "35";
                          priWklyOff = "37";
                          satWklyOff = "38";
                          break;
                      }
                  case "WEDNESDAY":
                      {
                          sunWklyOff = "41";
                          monWklyOff = "42";
                          tueWklyOff = "43";
                          wedWklyOff = "44";
                          thuWklyOff = "45";
                          priWklyOff = "47";
                          satWklyOff = "48";
                          break;
                      }
                  case "THURSDAY":
                      {
                          sunWklyOff = "51";
                          monWklyOff = "52";
                          tueWklyOff = "53";
                          wedWklyOff = "54";
                          thuWklyOff = "55";
                          priWklyOff = "57";
                          satWklyOff = "58";
                          break;
                      }
                  case "FRIDAY":
                      {
                          sunWklyOff = "61";
                          monWklyOff = "62";
                          tueWklyOff = "63";
                          wedWklyOff = "64";
                          thuWklyOff = "65";
                          priWklyOff = "67";
                          satWklyOff = "68";
                          break;
                      }
                  case "SATURDAY":
                      {
                          sunWklyOff = "71";
                          monWklyOff = "72";
                          tueWklyOff = "73";
                          wedWklyOff = "74";
                          thuWklyOff = "75";
                          priWklyOff = "77";
                          satWklyOff = "78";
                          break;
                      }

              }

              // All = yes yields the five occurrence codes, not the grid's "All" column name.
              if (mAll.ToUpper() == "YES")
              {
                  weeklyOff = sunWklyOff + "," + monWklyOff + "," + tueWklyOff + "," + wedWklyOff + "," + thuWklyOff;
              }
              else
              {
                  // When both alternates are yes, the alternate-even code is listed before the
                  // alternate-odd code.
                  if (mAltEve.ToUpper() == "YES" || mAltOdd.ToUpper() == "YES")
                  {
                      if (mAltEve.ToUpper() == "YES" && mAltOdd.ToUpper() == "NO")
                      {
                          weeklyOff = satWklyOff;
                      }
                      else if (mAltEve.ToUpper() == "NO" && mAltOdd.ToUpper() == "YES")
                      {
                          weeklyOff = priWklyOff;
                      }
                      else if (mAltEve.ToUpper() == "YES" && mAltOdd.ToUpper() == "YES")
                      {
                          weeklyOff = satWklyOff + "," + priWklyOff;
                      }
                  }
                  else
                  {
                      // Occurrence codes are joined in order from 1st to 5th, with no leading
                      // comma.
                      if (mDay1.ToUpper() == "YES")
                      {
                          weeklyOff += (weeklyOff == "" ? sunWklyOff : ("," + sunWklyOff));
                      }
                      if (mDay2.ToUpper() == "YES")
                      {
                          weeklyOff += (weeklyOff == "" ? monWklyOff : ("," + monWklyOff));
                      }
                      if (mDay3.ToUpper() == "YES")
                      {
                          weeklyOff += (weeklyOff == "" ? tueWklyOff : ("," + tueWklyOff));
                      }
                      if (mDay4.ToUpper() == "YES")
                      {
                          weeklyOff += (weeklyOff == "" ? wedWklyOff : ("," + wedWklyOff));
                      }
                      if (mDay5.ToUpper() == "YES")
                      {
                          weeklyOff += (weeklyOff == "" ? thuWklyOff : ("," + thuWklyOff));
                      }
                  }
              }
              finalWklyoff = weeklyOff;
              return finalWklyoff;
          }
          catch (Exception ex)
          {
              return finalWklyoff;
          }
      }
      #endregion

      /// <summary>
      /// Copies the company choice into txtCompanyName. A non-empty company clears the employee
      /// list, and the filter is rebuilt in every case; GetFilterCondition uses the text after the
      /// last '-'.
      /// </summary>
      protected void HdnCompany_ValueChanged(Object sender, EventArgs e)
      {
          txtCompanyName.Text = HdnCompany.Value;
          if (txtCompanyName.Text != string.Empty)
          {
              lEmp.Text = "";
          }
          hdnFilterCond.Value = GetFilterCondition();
      }
      #endregion
}
