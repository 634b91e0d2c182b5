/*
 * An ASP.NET Web Forms page where a company maintains its swipe categories. Every load re-reads
 * the company's in and out time windows through SP_G_GetInoutModes, and those windows decide which
 * mode checkboxes are enabled. A first load checks access rights and then binds the grid. Save and
 * delete each run two stored procedures in turn: one on the OleDb connection string, which returns
 * RetVal and for inserts the new ID, then SP_I_U_SwipeCategoryMaster on the SSMaster connection.
 * CurrentInTime, CurrentOutTime and ShowInOut are filled during the request and read later by the
 * grid's DataBound handler and by clearControls.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineUserSetup;
using SpineLapp;
using System.Data.SqlClient;

public partial class SwipeCategory : System.Web.UI.Page
{
    /// <summary>
    /// Shared by every method. Each stored-procedure call replaces both fields, so a value read
    /// from dtbl comes from whichever call ran last.
    /// </summary>
    SqlParameter[] arrClsParam;
    DataTable dtbl;
    /// <summary>
    /// Read during field initialization, so it is looked up again for each request's page instance.
    /// </summary>
    string SSMasterConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["SSMasterConnectionString"].ConnectionString;
    ////For InOut
    string CurrentInTime = "";
    string CurrentOutTime = "";
    /// <summary>
    /// Only "N" hides the in/out columns and the mode panel, in GridView1_DataBound and
    /// clearControls.
    /// </summary>
    string ShowInOut = "N";
    string request = "";

    //*------------------------------ Page Initialization ---------------------*
    protected void Page_Init(object sender, EventArgs e)
    {

    }

    //*------------------------------ Page Load -------------------------------*
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing USERDATE is treated as an expired session, so only the message is shown and
        // the rest of the load is skipped.
        if (Session["USERDATE"] == null)
        {
            ShowMSG("You have been logged out due to inactivity. Please log in again.");
        }
        else
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            // These run on every request, postbacks included, so the checkboxes' enabled state is
            // set again before any event handler reads it.
            GetShowInMode();
            GetShowOutMode();
            GetShowInOutMode();
            string SwipeCategoryID = "";
            string OleDbConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["OleDbConnectionString"].ConnectionString;
            // The CompanyId session value joined to the connection string with "_" forms the key
            // passed to both rights checks.
            SwipeCategoryID = Session["CompanyId"] + "_" + OleDbConnectionString;
            if (!IsPostBack)
            {
                // Checked only on the first load. panelMenuButton gets 2 when page rights fail and
                // 3 when Add/Edit rights fail, and the grid is bound only when both checks pass.
                if (!CommonRightsChecking.RightsChecking(System.IO.Path.GetFileName(Request.Path), SwipeCategoryID))
                {
                    panelMenuButton(2);
                }
                else
                {
                    if (!Security.IsPageValid(System.IO.Path.GetFileName(Request.Path), "Add/Edit", SwipeCategoryID))
                    {
                        panelMenuButton(3);
                    }
                    else
                    {
                        BindGrid();
                    }
                }
            }
        }
    }

    protected void GetShowInMode()
    {
        arrClsParam = new SqlParameter[] {
            new SqlParameter("@Company_Id",Convert.ToInt32(Session["CompId"])),
            new SqlParameter("@Modeselect","TimeRecevied"),
            new SqlParameter("@showfor","In"),
        };
        dtbl = SqlHelper.ExecuteDataTable(SSMasterConnectionString, CommandType.StoredProcedure, "SP_G_GetInoutModes", arrClsParam);
        if (dtbl.Rows.Count > 0)
        {
            // Only the first row is read, and an empty or "00:00" BFromTime counts as no window.
            // For example, "09:00" is kept, while "00:00" becomes "" and disables chkShowIn. With
            // no rows, the checkbox's enabled state is left as it was.
            CurrentInTime = (dtbl.Rows[0]["BFromTime"].ToString() == "" || dtbl.Rows[0]["BFromTime"].ToString() == "00:00") ? "" : dtbl.Rows[0]["BFromTime"].ToString();
            chkShowIn.Enabled = (CurrentInTime == "") ? false : true;
        }
    }
    protected void GetShowOutMode()
    {
        arrClsParam = new SqlParameter[] {
            new SqlParameter("@Company_Id",Convert.ToInt32(Session["CompId"])),
            new SqlParameter("@Modeselect","TimeRecevied"),
            new SqlParameter("@showfor","Out"),
        };
        dtbl = SqlHelper.ExecuteDataTable(SSMasterConnectionString, CommandType.StoredProcedure, "SP_G_GetInoutModes", arrClsParam);
        if (dtbl.Rows.Count > 0)
        {
            // The same rule as the in window, applied to the first row's AToTime column.
            CurrentOutTime = (dtbl.Rows[0]["AToTime"].ToString() == "" || dtbl.Rows[0]["AToTime"].ToString() == "00:00") ? "" : dtbl.Rows[0]["AToTime"].ToString();
            chkShowOut.Enabled = (CurrentOutTime == "" || CurrentOutTime == "00:00") ? false : true;
        }
    }
    protected void GetShowInOutMode()
    {
        // The hidden field's value comes from the page. When it is not "Y", the box is also
        // unchecked, so a check left on a disabled box is not saved as 1.
        if (hdnShowInOutModeforSwipecategory.Value == "Y")
        {
            chkShowInOut.Enabled = true;
        }
        else
        {
            chkShowInOut.Enabled = false;
            chkShowInOut.Checked = false;
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        int maxReqAllow;
        // TryParse leaves 0 on failure. Empty, non-numeric ("abc"), zero and negative input all
        // reach the error branch.
        int.TryParse(txtMaxReqAllow.Text, out maxReqAllow);
        if (maxReqAllow > 0)
        {
            // First step: the category name is sent with @Type set to the hidden id, which is "0"
            // for a new category.
            arrClsParam = new SqlParameter[] {
                new SqlParameter("@PageName", System.IO.Path.GetFileName(Request.Path)),
                new SqlParameter("@Type", hdnSwipeCategoryId.Value),
                new SqlParameter("@CATEGORY",txtSwipeCategoryName.Text.Trim()),
                new SqlParameter("@COMPANY_ID", Convert.ToInt32(Session["CompanyId"])),
                new SqlParameter("@USER_ID", Convert.ToInt32(Session["Userid"]))
                };
            dtbl = SqlHelper.ExecuteDataTable(CommonFunctions.GetDBConnString("OleDbConnectionString"), CommandType.StoredProcedure, "SP_U_SwipeCategoryMaster", arrClsParam);
            if (dtbl.Rows.Count > 0)
            {
                // RetVal is parsed from its string form, so the procedure must return text that
                // Convert.ToBoolean accepts, such as "True" or "False".
                if (Convert.ToBoolean(dtbl.Rows[0]["RetVal"].ToString()) == false)
                {
                    lblErrMsg.Text = dtbl.Rows[0]["DisplayMessage"].ToString();
                    BindGrid();
                    txtSwipeCategoryName.Text = "";
                }
                else
                {
                    arrClsParam = new SqlParameter[] {
                        new SqlParameter("@Action_Mode", (hdnSwipeCategoryId.Value == "0") ? "I" : "U"),
                        new SqlParameter("@Swipe_Category_ID",(hdnSwipeCategoryId.Value == "0") ? dtbl.Rows[0]["ID"] : hdnSwipeCategoryId.Value),
                        new SqlParameter("@Allow_In",(chkShowIn.Enabled == true && chkShowIn.Checked == true)?1:0),
                        new SqlParameter("@Allow_Out",(chkShowOut.Enabled == true && chkShowOut.Checked == true)?1:0),
                        new SqlParameter("@Company_Id",Convert.ToInt32(Session["CompId"])),
                        new SqlParameter("@Created_By", Convert.ToInt32(Session["Userid"])),
                        new SqlParameter("@Modified_By", Convert.ToInt32(Session["Userid"])),
                        new SqlParameter("@Swipe_Category_UserAttenType",(ddlSwipeCatUserAttenType.SelectedIndex == 0 || ddlSwipeCatUserAttenType.SelectedIndex == -1) ? 0 : Convert.ToInt32(ddlSwipeCatUserAttenType.SelectedValue)),
                        new SqlParameter("@AllowInTime",(chkShowInOut.Enabled == true && chkShowInOut.Checked == true)?1:0),
                        new SqlParameter("@MaxReqMonthly",(txtMaxReqAllow.Text == "" || txtMaxReqAllow.Text == "0") ? 0 : Convert.ToInt32(txtMaxReqAllow.Text))
                        };
                    dtbl = SqlHelper.ExecuteDataTable(CommonFunctions.GetDBConnString("SSMasterConnectionString"), CommandType.StoredProcedure, "SP_I_U_SwipeCategoryMaster", arrClsParam);
                    if (dtbl.Rows.Count > 0)
                    {
                        // A failed second step sets the error label, but the code goes on to reset
                        // the form and fill lblMsg as well.
                        if (Convert.ToBoolean(dtbl.Rows[0]["RetVal"].ToString()) == false)
                        {
                            lblErrMsg.Text = dtbl.Rows[0]["DisplayMessage"].ToString();
                            BindGrid();
                            txtSwipeCategoryName.Text = "";
                        }
                        // Resetting the hidden id to "0" makes the next save an insert unless a
                        // grid row is selected again.
                        hdnSwipeCategoryId.Value = "0";
                        clearControls();
                        BindGrid();
                        lblMsg.Text = dtbl.Rows[0]["DisplayMessage"].ToString();
                        btnSave.Text = "Save";
                    }
                }
            }
        }
        else
        {
            // Neither stored procedure runs, so nothing is written.
            lblErrMsg.Text = "Please enter Monthly Max. Request allow value greater than 0.";
            return;
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Returns to the grid view and clears both message labels.
        clearControls();
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Opens an empty edit panel with id "0", attendance type index 0 and max requests "0".
        // Mode boxes are pre-checked only when their time window enabled them.
        if (Menu1.SelectedValue == "Add New")
        {
            pnlGrid.Visible = false;
            Panel1.Visible = true;
            pnlGrid.Enabled = false;
            Panel1.Enabled = true;
            hdnSwipeCategoryId.Value = "0";
            //***Added for In Out Allow Swipe***//
            ddlSwipeCatUserAttenType.SelectedIndex = 0;
            txtMaxReqAllow.Text = "0";
            if (chkShowIn.Enabled == true)
            {
                chkShowIn.Checked = true;
            }
            if (chkShowOut.Enabled == true)
            {
                chkShowOut.Checked = true;
            }
            //***Added for In Out Allow Swipe***//
            btnSave.Text = "Save";
        }
        // Shows the grid, where rows are deleted through their chkItem checkboxes.
        if (Menu1.SelectedValue == "Delete")
        {
            pnlGrid.Visible = true;
            Panel1.Visible = false;
            pnlGrid.Enabled = true;
            Panel1.Enabled = false;
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds from the database on each page change, since the grid keeps no data source
        // between requests.
        BindGrid();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cells are read by position: 1 id, 2 name, 3 in, 4 out, 5 attendance type, 6 in-time
        // flag, 7 monthly max. Cell text is HTML-encoded, and an empty cell shows "&nbsp;", which
        // is stripped. Cells 3, 4 and 6 must hold boolean text, and cell 5 must match a dropdown
        // value.
        GridViewRow row = GridView1.SelectedRow;
        hdnSwipeCategoryId.Value = row.Cells[1].Text;
        txtSwipeCategoryName.Text = row.Cells[2].Text.ToString().Replace("&amp;", "&").Replace("&nbsp;", "");
        chkShowIn.Checked = Convert.ToBoolean(row.Cells[3].Text.ToString().Replace("&nbsp;", ""));
        chkShowOut.Checked = Convert.ToBoolean(row.Cells[4].Text.ToString().Replace("&nbsp;", ""));
        ddlSwipeCatUserAttenType.SelectedValue = (row.Cells[5].Text.ToString().Replace("&nbsp;", "") == "0") ? "0" : row.Cells[5].Text.ToString().Replace("&nbsp;", "");
        chkShowInOut.Checked = Convert.ToBoolean(row.Cells[6].Text.ToString().Replace("&nbsp;", ""));
        // An empty monthly max cell shows as "0", which Save then rejects until a positive value
        // is entered.
        txtMaxReqAllow.Text = (row.Cells[7].Text.ToString().Replace("&nbsp;", "") == "") ? "0" : row.Cells[7].Text.ToString().Replace("&nbsp;", "");
        btnSave.Text = "Update";
        pnlGrid.Visible = false;
        Panel1.Visible = true;
        pnlGrid.Enabled = false;
        Panel1.Enabled = true;
        // Disables every row's delete checkbox while a record is being edited.
        SetControlsOnSelectDeselect();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With rows present, the mode boxes take their enabled state from the time windows
        // computed during load. With no rows, the notes are shown, the name field is hidden and
        // both mode boxes are disabled and unchecked.
        if (GridView1.Rows.Count > 0)
        {
            divNotes.Style.Add("display", "none");
            Label2.Visible = true;
            txtSwipeCategoryName.Visible = true;
            chkShowIn.Enabled = (CurrentInTime == "") ? false : true;
            chkShowOut.Enabled = (CurrentOutTime == "") ? false : true;
            GetShowInOutMode();
        }
        else
        {
            divNotes.Style.Add("display", "");
            Label2.Visible = false;
            txtSwipeCategoryName.Visible = false;
            chkShowIn.Enabled = false;
            chkShowIn.Checked = false;
            chkShowOut.Enabled = false;
            chkShowOut.Checked = false;
            GetShowInOutMode();
        }

        // Column indexes here follow the grid's column order: 6 is the in-time flag, and 3 and 4
        // are the in and out modes.
        GridView1.Columns[6].Visible = (ShowInOut == "N") ? false : true;

        if (ShowInOut == "N")
        {
            GridView1.Columns[3].Visible = false;
            GridView1.Columns[4].Visible = false;
            pnlSwipeCatMode.Visible = false;
        }
    }

    /// <summary>
    /// Runs once per bound row. With request empty, it only disables the row delete checkboxes. The
    /// "AssignShift" and "ShortAttendance" values also hide column 6 and set ShowInOut to "N". Any
    /// non-empty value then rebinds the grid.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (request != "")
        {
            if (request == "AssignShift")
            {
                GridView1.Columns[6].Visible = false; //Gridview colomn Dispaly in outmodes
                SetControlsOnSelectDeselect();
                ShowInOut = "N";
            }
            else if (request == "ShortAttendance")
            {
                GridView1.Columns[6].Visible = false; //Gridview colomn Dispaly in outmodes
                SetControlsOnSelectDeselect();
                ShowInOut = "N";
            }
            else
            {
                SetControlsOnSelectDeselect();
            }

            BindGrid();
        }
        else
        {
            SetControlsOnSelectDeselect();
        }
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        // The checkbox sits in a cell, whose parent is the row. The row index then selects the
        // matching DataKeys entry.
        GridViewRow currentRow = (GridViewRow)((Control)sender).Parent.Parent;
        int index = (currentRow.RowIndex);
        CheckBox ischeck = (CheckBox)GridView1.Rows[index].FindControl("chkItem") as CheckBox;
        // Deletion also runs in two steps: SP_D_SwipeCategoryMaster on the OleDb connection, then,
        // only if that reports success, action D on the SSMaster procedure. Both use the row's
        // data key.
        SqlParameter[] arrClsParam1 = new SqlParameter[] {
                new SqlParameter("@PageName",System.IO.Path.GetFileName(Request.Path)),
                new SqlParameter("@Type","Delete"),
                new SqlParameter("@ID",Convert.ToInt32(GridView1.DataKeys[Convert.ToInt32(index)].Value)),
                new SqlParameter("@DELETED_BY",Convert.ToInt32(Session["Userid"])),
        };
        dtbl = SqlHelper.ExecuteDataTable(CommonFunctions.GetDBConnString("OleDbConnectionString"), CommandType.StoredProcedure, "SP_D_SwipeCategoryMaster", arrClsParam1);
        if (dtbl.Rows.Count > 0)
        {
            if (Convert.ToBoolean(dtbl.Rows[0]["RetVal"].ToString()) == false)
            {
                lblErrMsg.Text = dtbl.Rows[0]["DisplayMessage"].ToString();
                BindGrid();
            }
            else
            {
                SqlParameter[] arrClsParam2 = new SqlParameter[] {
                new SqlParameter("@Action_Mode",  "D"),
                new SqlParameter("@SWIPECATEGORY_ID", Convert.ToInt32(GridView1.DataKeys[Convert.ToInt32(index)].Value)),
                new SqlParameter("@Company_Id",Convert.ToInt32(Session["CompId"])),
                new SqlParameter("@Modified_By", Convert.ToInt32(Session["Userid"])),
                };
                dtbl = SqlHelper.ExecuteDataTable(CommonFunctions.GetDBConnString("SSMasterConnectionString"), CommandType.StoredProcedure, "SP_I_U_SwipeCategoryMaster", arrClsParam2);
                if (dtbl.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dtbl.Rows[0]["RetVal"].ToString()) == false)
                    {
                        lblErrMsg.Text = dtbl.Rows[0]["DisplayMessage"].ToString();
                        BindGrid();
                    }
                }
                // Reads the message from the second procedure's result. If that result has no
                // rows, this indexer throws.
                lblMsg.Text = dtbl.Rows[0]["DisplayMessage"].ToString();
                BindGrid();
            }
        }

    }

    //*---------------------------- User defined functions --------------------*

    protected void BindGrid()
    {
        // Loads the company's categories using the CompId session value. The grid's DataBound and
        // RowDataBound handlers then run during DataBind.
        arrClsParam = new SqlParameter[] {
             new SqlParameter("@ParameterID", "GET_SWIPE_CATEGORY"),
             new SqlParameter("@Company_ID", Convert.ToInt32(Session["CompId"])),
        };
        dtbl = SqlHelper.ExecuteDataTable(SSMasterConnectionString, CommandType.StoredProcedure, "SP_Grd_SwipeCategory_GetData", arrClsParam);
        GridView1.DataSource = dtbl;
        GridView1.DataBind();
    }

    protected void clearControls()
    {
        // Returns the page to grid view with id "0", so a following save inserts. Both branches
        // hide the attendance type dropdown and its label. Only the "N" branch also hides the mode
        // panel and resets the dropdown to index 0.
        hdnSwipeCategoryId.Value = "0";
        txtSwipeCategoryName.Text = "";
        btnSave.Text = "Save";
        pnlGrid.Visible = true;
        Panel1.Visible = false;
        pnlGrid.Enabled = true;
        Panel1.Enabled = false;
        //***In Out***//
        if (ShowInOut == "N")
        {
            pnlSwipeCatMode.Visible = false;
            ddlSwipeCatUserAttenType.SelectedIndex = 0;
            ddlSwipeCatUserAttenType.Visible = false;
            lblSwipeCatUserAttenTypeDisp.Visible = false;
            hdnSwipeCategoryId.Value = "0";
        }
        else
        {
            ddlSwipeCatUserAttenType.Visible = false;
            lblSwipeCatUserAttenTypeDisp.Visible = false;
            hdnSwipeCategoryId.Value = "0";

        }
        //***In Out***//
        GetShowInOutMode();
    }
    /// <summary>
    /// Takes the cell 1 id of the row at Index and returns false if any row whose first data key
    /// equals that id has chkItmCvrImgtbl checked. For example, if the row's cell 1 is "5" and row
    /// 2 has key 5 with its box checked, the result is false. Every row must contain that checkbox,
    /// or the cast result is null and reading Checked throws.
    /// </summary>
    protected bool ChkItmAssignCnt(int Index)
    {
        GridViewRow row = GridView1.Rows[Index];
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkItmCvrImgtbl;
            chkItmCvrImgtbl = (CheckBox)GridView1.Rows[i].FindControl("chkItmCvrImgtbl");
            if (row.Cells[1].Text.Replace("&nbsp;", "") == GridView1.DataKeys[i].Values[0].ToString() && chkItmCvrImgtbl.Checked == true)
            {
                return (false);
            }
        }
        return true;
    }
    protected void SetControlsOnSelectDeselect()
    {
        // Every row must contain chkItem, since the result of FindControl is used without a null
        // check.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkItem;
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            chkItem.Enabled = false;
        }
    }

    /// <summary>
    /// Returns a message when the first item or nothing is selected, and an empty string when the
    /// selection is valid. An exception is reported on the master label and also returns "", so the
    /// caller sees it as valid.
    /// </summary>
    protected string CheckValidations()
    {
        try
        {
            if (ddlSwipeCatUserAttenType.SelectedIndex == 0 || ddlSwipeCatUserAttenType.SelectedIndex == -1)
            {
                return ("Please select swipe category.");
            }
            else
            {
                return ("");
            }
        }
        catch (Exception ex)
        {
            this.ShowMessage(ex.Message);
            return ("");
        }
    }
    protected void ShowMessage(string strMessage)
    {
        // Appends to the master page's "lblmsg" label after a "<br>", so several messages in one
        // request pile up instead of replacing each other.
        Label lblMessage = (Label)this.Master.FindControl("lblmsg");
        lblMessage.Visible = true;
        lblMessage.Text = string.Concat(lblMessage.Text, "<br>", strMessage);
    }
    protected void ShowMSG(string StrMsg)
    {
        // Works the same way as ShowMessage: it appends to the master page's "lblmsg" label after
        // a "<br>".
        Label lblMessage = (Label)this.Master.FindControl("lblmsg");
        lblMessage.Visible = true;
        lblMessage.Text = string.Concat(lblMessage.Text, "<br>", StrMsg);
    }
}
