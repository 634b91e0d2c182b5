/*
 * Serves the attendance type page, with a list view (filterable grid plus Add New / Delete menu)
 * and an edit view for one record. Page_Load checks access on the first request only, and every
 * request recomputes the menu and grid visibility. Selecting a grid row runs EditRecord, which
 * loads the record into the edit controls and stores its id in hdnAttenTypeId. btnSave_Click then
 * inserts when that id is empty and updates otherwise. txtHFld holds the id of the record to edit
 * or delete, and FillGrid rebuilds the grid's SQL and rebinds after every change.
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
using System.Data.SqlClient;

using Dravolia.DAL;
using System.Data.Linq;
using CommonFunctions;

public partial class AttenType : System.Web.UI.Page
{
    #region VARIAVLE DECLERATION
    string sqlStr;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Authentication and the master page labels are set only on the first GET; postbacks
            // skip this block.
            if (Utility.AuthenticatePage(Convert.ToString(Session["Username"]), "3") == true)
            {
                Master.FindControl("pnlmenu1").Visible = true;
                ((Label)Master.FindControl("lblAppName")).Text = Session["AppName"].ToString();
                ((Label)Master.FindControl("lblFooter")).Text = Session["FooterText"].ToString();
                ((Label)Master.FindControl("lblUser")).Text = Session["Dispname"].ToString();
                ((Label)Master.FindControl("lblAdmin")).Visible = true;
                Session["Username"] = new clsUser().GetLoginUserId(Session["EmpId"].ToString());
                FillCommoncboFields(cboFields);
                dataTableinit(); 
            }
            else
            {
                Response.Redirect("~/default.aspx");
            }
        }
        // Messages are cleared on every request, so a message set by an event handler lasts for
        // that response only.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // The Delete menu item (index 1) and the grid panel are enabled only while the grid has
        // rows.
        if (GridView1.Rows.Count <= 0)
        {
            Menu1.Items[1].Enabled = false;
            pnlGrid.Visible = false;
        }
        if (GridView1.Rows.Count > 0)
        {
            Menu1.Items[1].Enabled = true;
            pnlGrid.Visible = true;
        }


        Utility.CloseSession();
        if (Utility.GetDriveSpace() < 500)
            Response.Redirect("~/Errorpage.aspx?errorMsg=NoDriveSpace");
    }
    #endregion

    #region SQL DATA SOURCE AND GRIDVIEW1
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == (DataControlRowType.DataRow))
        {
            // The row whose index equals gintCurrentRow is painted pink and gets no hover or
            // double-click handlers.
            if (gintCurrentRow == e.Row.RowIndex)
                e.Row.BackColor = System.Drawing.Color.LightPink;
            else
            {
                e.Row.Attributes.Add("OnMouseOver", "this.style.backgroundColor='#cccccc';this.style.color='#990000';this.style.cursor='hand'");
                e.Row.Attributes.Add("OnMouseOut", "this.style.textDecoration='none';this.style.backgroundColor='#ffffff';this.style.color='#000099'");
                // Cells 3 and 4 are the User Type and Spine Type columns, after the checkbox, edit
                // and Color columns. A row with User Type "P" and Spine Type "Company" writes
                // "P_Company" into the __EVENTTARGET_SELION field and then submits form1.
                e.Row.Attributes.Add("OnDblClick", "javascript:document.getElementById('__EVENTTARGET_SELION').value='" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[3].Text) + "_" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[4].Text) + "';document.forms['form1'].submit();");
            }

            e.Row.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
    }
    #endregion

    #region COMMAND PROCESSING
    #region SAVE

    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (IsValid == false)
            return;
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        try
        {
            clsAttendanceTypeMaster objAtnd = new clsAttendanceTypeMaster();
            int ret = objAtnd.Is_User_Allowed(drpSpineType.SelectedValue);

            // The save is refused only when the user name is exactly "admin" and Is_User_Allowed
            // returns 1 for the chosen spine type.
            if (Session["Username"] != null && Session["Username"].ToString() == "admin" && ret==1)
            {
                Utility.initializeErrorLog("page1", "Attendance Type", new Exception("User is not allowed to add or edit Attendance type for 'Blue or AttFabric'"));
                lblErrMsg.Text = Message.No_Right.ToString();
                return;
            }

            //  Action column 1= InsertRecord 2 = Update Record
            if (hdnAttenTypeId.Value == "")
            {
                int Action = 1;

                if (txtUserAttenType.Text.Trim() == "")
                {
                    lblErrMsg.Text = "Atten Type can not be blank";
                    return;
                }



                // Insert return codes: -1 means the type limit is reached, -3 a colour clash, -4 a
                // duplicate user type; any other value counts as success.
                string retvalue = objAtnd.AUMDayTypeMaster(Action, 0, Convert.ToByte(drpSpineType.SelectedValue), 0,
                                          0, 0, txtTypeDesc.Text, txtColourValue.Text, Convert.ToBoolean(chkDefaultFlag.Checked),
                                          txtRemark.Text, Convert.ToBoolean(chkIsVisible.Checked), Convert.ToInt16(Session["compid"]), Convert.ToInt16(Session["userid"]),Convert.ToString(txtUserAttenType.Text));
                btnSave.Enabled = true;

                // Each Convert.ToInt16 throws if retvalue is not numeric, and the catch below then
                // shows the exception message.
                if (Convert.ToInt16(retvalue) == -1)
                    lblErrMsg.Text = "Available maximum number of Attendance Types are only 37.";
                
                else if (Convert.ToInt16(retvalue) == -3)
                    lblErrMsg.Text = "Color is already defined for other attendance type.";
                
                else if (Convert.ToInt16(retvalue) == -4)
                    lblErrMsg.Text = "User Type is already assigned to other Day Type.";
                
                else
                {
                    txtHFld.Value = "";
                    lblMsg.Text = "Added successfully";
                }
            }
            else
            {
                
                if (txtUserAttenType.Text.Trim() == "")
                {
                    lblErrMsg.Text = "Atten Type can not be blank";
                    return;
                }

                int Action = 2;
                string retvalue = objAtnd.AUMDayTypeMaster(Action, Convert.ToInt16(hdnAttenTypeId.Value), Convert.ToByte(drpSpineType.SelectedValue), 0,
                                                  0, 0, txtTypeDesc.Text, txtColourValue.Text, Convert.ToBoolean(chkDefaultFlag.Checked),
                                                  txtRemark.Text, Convert.ToBoolean(chkIsVisible.Checked), Convert.ToInt16(Session["compid"]), Convert.ToInt16(Session["userid"]), Convert.ToString(txtUserAttenType.Text));
                btnSave.Enabled = true;

                // Only -2 is treated as an error on update. Success also clears
                // Session["ViewAtnSession"].
                if (Convert.ToInt16(retvalue) == -2)
                    lblErrMsg.Text = "Attendance type is already defined for calendar.";

               
                else
                {
                    txtHFld.Value = "";
                    Session["ViewAtnSession"] = null;
                    lblMsg.Text = "Updated successfully";
                }

            }
            // Both the insert and update paths, whatever their outcome, return to the list view
            // and rebind the grid.
            editView.Visible = false; 
            listView.Visible = true;
            Button1_Click(null, null);
            FillGrid();
        }
        catch (Exception ex)
        {
            Utility.initializeErrorLog("page1", "Day Type Master", ex);
            lblErrMsg.Text = ex.Message;
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        editView.Visible = false;
        listView.Visible = true;
        FillGrid();
    }
    #endregion

    #endregion

    #region FILTER PROCESSING
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Stores the filter column index and text in Settings, then rebinds the grid with the new
        // filter.
        Settings.GridFiltBy = cboFields.SelectedIndex;
        Settings.GridFiltString = txtSearch.Text;
        FillGrid();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        switch (e.Item.Value)
        {
            case "Add New":

                // "Add New" acts only when the edit view (index 1) is not already active.
                if (MultiView1.ActiveViewIndex != 1)
                {
                    MultiView1.ActiveViewIndex = 1;
                    // Clearing hdnAttenTypeId makes the next Save an insert. The description is
                    // prefilled from FetchNotes(17).
                    hdnAttenTypeId.Value = "";
                    drpSpineType.Enabled = true;
                    editView.Visible = true;
                    listView.Visible = false;
                    btnSave.Enabled = true;
                    txtUserAttenType.Text = "";
                    clsAttendanceTypeMaster objatt = new clsAttendanceTypeMaster();
                    txtTypeDesc.Text = Convert.ToString(objatt.FetchNotes(17));
                }
                break;
            // After a row is selected, item 0's value becomes "Edit", so a click on it matches
            // neither case and does nothing.
            case "Delete":
                if (MultiView1.ActiveViewIndex != 1)
                {
                    DeleteRecords();
                    hdnAttenTypeId.Value = "";
                    txtColourValue.Text = "";
                    chkDefaultFlag.Visible = true;
                    drpSpineType.Enabled = false;
                }
                break;
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both branches reload drpSpineType. Only the "Spine Type" choice also copies the selected
        // item's text into the search box.
        if (cboFields.SelectedValue == "Spine Type")
        {
            LoadValDescDropDriven(drpSpineType, "Spine Type");
            txtSearch.Text = drpSpineType.SelectedItem.Text;
        }
        else
        {
            LoadValDescDropDriven(drpSpineType, "Spine Type");
        }
    }
    #endregion
    #region FUNCTIONS
    void FillGrid()
    {
        // SpineType '1' shows as Company and '0' as Autospine; any other value gives null. Only
        // rows with a null company id are listed, and only for the session employee's unit or for
        // no location.
        sqlStr = "select ote.colourvalue as ColourValue,att.TypeDesc, att.AttenTypeId, att.DefaultFlag,case att.SpineType when '1' then 'Company' when '0' then 'Autospine' end as SpineType, att.UserAttenType from EmployeeMaster empd,attendancetypemaster att left outer join ATMOverTimeEligiblitymaster ote on ote.attentypeid=att.attentypeid where ( att.LocationId=empd.UnitId or att.LocationId is null) and att.COmpanyid is null and empd.EmployeeId=@EmpId";
        // Clearing the parameters first keeps repeated calls from adding EmpId twice.
        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add("EmpId", Session["EmpId"].ToString());

        // The filter is added only when the search box's background is yellow. Otherwise every
        // matching row is listed, whatever is typed.
        if (System.Drawing.Color.Yellow.Name == txtSearch.BackColor.Name)
        {
            switch (cboFields.SelectedValue)
            {
                case "Description":
                    sqlStr = sqlStr + " and  (att.TypeDesc) = @Search";
                    SqlDataSource1.SelectParameters.Add("Search", txtSearch.Text);
                    break;
                case "Color Code":
                    sqlStr = sqlStr + " and  (att.ColourValue) = @Search";
                    // For "Color Code", the typed text goes through clsCommon.ConvertColorCode
                    // before it is compared with att.ColourValue.
                    SqlDataSource1.SelectParameters.Add("Search", Convert.ToString(clsCommon.ConvertColorCode(txtSearch.Text)));
                    break;
                case "Spine Type":
                    sqlStr = sqlStr + " and  att.SpineType = @Search";
                    SqlDataSource1.SelectParameters.Add("Search", txtSearch.Text);
                    break;
            }
        }

        SqlDataSource1.SelectCommand = sqlStr ; 
        // The checkbox and edit columns are visible while binding and hidden afterwards.
        GridView1.Columns[0].Visible = true;
        GridView1.Columns[1].Visible = true;
        GridView1.DataBind();
        GridView1.Columns[0].Visible = false;

        GridView1.Columns[1].Visible = false;
    }
    void EditRecord()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        // Action 3 calls the AUMDayTypeMaster overload that returns a DataSet with the record's
        // row.
        int Action = 3;

        Page.SetFocus(btnCancel.ID);
        clsAttendanceTypeMaster objDayType = new clsAttendanceTypeMaster();

        if (txtHFld.Value == "")
        {
            lblErrMsg.Text = "Please select a record to edit";
            return;
        }

        DataSet dsDayTypeMaster = objDayType.AUMDayTypeMaster(Action, Convert.ToInt16(txtHFld.Value), 0, 0, 0, 0, "",
        "", false, "", false);

        // An empty result means the record no longer exists; the grid is refreshed and an
        // explanatory error is shown.
        if (dsDayTypeMaster.Tables[0].DefaultView.Count > 0)
        {
            MultiView1.ActiveViewIndex = 1;
            drpSpineType.Enabled = false;
            btnSave.Enabled = true;
            editView.Visible = true;
            listView.Visible = false;
            pnlGrid.Visible = false;

            if (dsDayTypeMaster.Tables[0].DefaultView[0].Row["SpineType"] != System.DBNull.Value)
                drpSpineType.SelectedValue = dsDayTypeMaster.Tables[0].DefaultView[0].Row["SpineType"].ToString();
            
            // DBNull.Value.ToString() is an empty string, so this test skips both null and empty
            // UserAttenType values.
            if (Convert.ToString(dsDayTypeMaster.Tables[0].DefaultView[0].Row["UserAttenType"]) != System.DBNull.Value.ToString())
            {
                txtUserAttenType.Text = dsDayTypeMaster.Tables[0].DefaultView[0].Row["UserAttenType"].ToString();
            }

            // The remaining fields and hdnAttenTypeId are filled only when TypeDesc is not null.
            // Without it, hdnAttenTypeId stays as it was and a later Save does not take the update
            // path for this record.
            if (dsDayTypeMaster.Tables[0].DefaultView[0].Row["TypeDesc"] != System.DBNull.Value)
            {
                txtTypeDesc.Text = dsDayTypeMaster.Tables[0].DefaultView[0].Row["TypeDesc"].ToString();
                chkDefaultFlag.Visible = true;
                hdnAttenTypeId.Value = txtHFld.Value;

                if (dsDayTypeMaster.Tables[0].DefaultView[0].Row["ColourValue"] != System.DBNull.Value)
                    txtColourValue.Text = dsDayTypeMaster.Tables[0].DefaultView[0].Row["ColourValue"].ToString();

                if (dsDayTypeMaster.Tables[0].DefaultView[0].Row["DefaultFlag"] != System.DBNull.Value)
                    chkDefaultFlag.Checked = Convert.ToBoolean(dsDayTypeMaster.Tables[0].DefaultView[0].Row["DefaultFlag"]);

                if (dsDayTypeMaster.Tables[0].DefaultView[0].Row["Remark"] != System.DBNull.Value)
                    txtRemark.Text = dsDayTypeMaster.Tables[0].DefaultView[0].Row["Remark"].ToString();

                if (dsDayTypeMaster.Tables[0].DefaultView[0].Row["IsVisible"] != System.DBNull.Value)
                    chkIsVisible.Checked = Convert.ToBoolean(dsDayTypeMaster.Tables[0].DefaultView[0].Row["IsVisible"]);

            }
        }
        else
        {
            FillGrid();
            lblErrMsg.Text = "No such record exist now. It may have been deleted by some other user.";
        }
        dsDayTypeMaster = null;
        objDayType = null;

    }
    #endregion
    void DeleteRecords()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        int Action = 4;

        // Ids 1, 2 and 3 are refused before any delete call. An empty txtHFld skips this check and
        // is caught by the next one.
        if (txtHFld.Value != "" && (int.Parse(txtHFld.Value) == 1 || int.Parse(txtHFld.Value) == 2 || int.Parse(txtHFld.Value) == 3))
        {
            lblErrMsg.Text = "'Blue' , 'Grey' , 'Sleep' attendance type can't be deleted...";
            return;
        }

        clsAttendanceTypeMaster objDayType = new clsAttendanceTypeMaster();
        if (txtHFld.Value == "")
        {
            lblErrMsg.Text = "Please select a record to delete";
            return;
        }
        

        // Action 4 requests the delete. The result is interpreted below: -2 redirects, -3 refuses
        // a default type, -5 means success.
        string retvalue = objDayType.AUMDayTypeMaster(Action, Convert.ToInt16(txtHFld.Value), 0, 0, 0, 0, "",
                                                      "", false, "", false);
        btnSave.Enabled = true;
        lblErrMsg.Text = "";
        // On -2 the id is kept in Session["AttenTypeID"] for RelationDef.aspx. Response.Redirect
        // ends this request, so the steps below do not run.
        if (Convert.ToInt16(retvalue) == -2)
        {
            Session["AttenTypeID"] = Convert.ToInt16(txtHFld.Value);
            Response.Redirect("~/BusinessLogic/Atten/RelationDef.aspx?Src=ATT");
        }
        clsAttnCalendarType objAtnCal = new clsAttnCalendarType();
        bool retval = objAtnCal.CheckUsedInCalender(txtHFld.Value);
        if (retval == true)
        {
            lblErrMsg.Text = "Attendance type is already been used in calendar.";
            return;
        }
        // Any value other than -3 or -5 leaves both message labels empty, because lblErrMsg was
        // cleared above.
        if (Convert.ToInt16(retvalue) == -3)
            lblErrMsg.Text = "Can't delete default attendance type.";
        else if (Convert.ToInt16(retvalue) == -5)
        {
            txtHFld.Value = "";
            lblMsg.Text = "Record deleted successfully";
        }
        
        listView.Visible = true;
        FillGrid();
        txtColourValue.Text = "";
    }

    protected void hdnColourValue_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Remembers the selected index for row highlighting and turns menu item 0 into an Edit
        // item before loading the record.
        gintCurrentRow = GridView1.SelectedIndex;
        Menu1.Items[0].Text = "Edit";
        Menu1.Items[0].ToolTip = "Edit";
        Menu1.Items[0].Value = "Edit";
        Menu1.Items[0].ImageUrl = "~/images/edit2.png";
        EditRecord();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Resets after every bind, so a stored selection affects row colouring in one binding
        // only.
        gintCurrentRow = -1;
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        // Repeats txtSearch_TextChanged, so the refresh button reapplies the current filter.
        Settings.GridFiltBy = cboFields.SelectedIndex;
        Settings.GridFiltString = txtSearch.Text;
        FillGrid();
    }
}
