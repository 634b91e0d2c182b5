/*
 * Code-behind for a fence maintenance page with three tabs. Page_Load checks permission and, on
 * the first request only, clears the labels and calls InitPageSetting, which opens the first tab
 * and binds the grid of items available to assign. btnSave_Click checks the entered latitude and
 * longitude against the stored fence coordinates, then runs IsExists and CanSave, and then calls
 * SaveToDatabase, which inserts a fence_Master row inside a transaction. The assign handlers add a
 * Location_Level3 row for each checked GridView1 row, copy that row's coordinates, and rebind both
 * grids. The hidden field hDeptId holds the current record id ("0" means new) and btnSave.Text
 * acts as the mode flag; many handlers read both.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using SpineCommon.SqlDb;
using SpineCommon;
using SpineCommon.GlobalSettings;
using SpineCommon.Website;

public partial class Atten_FenceMaster : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Hidden on every request, first load or postback; nothing in this class shows it again.
        lblchkLabel.Visible = false;
        // Runs before the first-load setup, so a request without permission hands off to
        // GotoNoRightPage before any label is reset.
        if (!InfoPosition.HasPermission)
        {
            GotoNoRightPage();
        }
        // On a postback this block is skipped. The return at its end means hdnFldPageChange is
        // cleared only on postbacks.
        if (!Page.IsPostBack)
        {
            lblErrMsg3.Text = "";
            lblMsg3.Text = "";
            lblMsg2.Text = "";
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblErrMsg2.Text = "";
            txtlatitude.Text = "";
            txtlongitude.Text = "";
            // These labels are made visible with empty text so that later handlers only have to
            // set the text to show a message.
            lblErrMsg.Visible = true;
            lblErrMsg.Text = "";
            lblErrMsg2.Visible = true;
            lblErrMsg2.Text = "";
            lblErrMsg3.Visible = true;
            lblErrMsg3.Text = "";
            lblErrDec.Visible = true;
            lblErrDec.Text = "";
            lblErrLad.Visible = true;
            lblErrLad.Text = "";

            InitPageSetting();
            return;
        }

        #region PageChange
        hdnFldPageChange.Value = "";
        #endregion
    }

    #region InitialPageSetting
    /// <summary>
    /// Sets up the page for a new record. It opens and enables only the first tab, sets
    /// btnSave.Text to "Save" (IsExists and the grid DataBound handlers read this as the mode),
    /// hides delete, and sets hDeptId to "0", the new-record marker.
    /// </summary>
    private void InitPageSetting()
    {
        TabName1.ActiveTab = TabPanel1;
        TabPanel1.Enabled = true;
        TabPanel2.Enabled = false;
        TabPanel3.Enabled = false;
        btnSave.Text = "Save";
        BtnDelete.Visible = false;
        btnView.Text = "View";
        // "0" is the value IsExists and SaveToDatabase test for a new record, and it parses
        // cleanly in DeptIdValue.
        hDeptId.Value = "0";

        ShowAvailToAssignGridView();
    }
    #endregion


    /// <summary>
    /// Binds GridView1 through SqlDataSource1 to ShiftMaster rows of the current unit and company
    /// whose Shiftid is 0. When that returns no rows, a second query decides which message to show.
    /// Both outcomes hide the save and cancel buttons, and the buttons return only when the grid
    /// has rows.
    /// </summary>
    private void ShowAvailToAssignGridView()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        // check1 is a constant '0' column added to every row ahead of the table's own columns.
        SqlDataSource1.SelectCommand = "select '0' as check1, * from ShiftMaster where  Unitcode='" + UnitCode(false) + "' and  Compcode='" + CompCode(false) + "' and Shiftid=0";
 
        // Column 2 is shown only while DataBind runs so its cells receive values, then hidden
        // again so it is not rendered.
        GridView1.Columns[2].Visible = true;
        GridView1.DataBind();
        GridView1.Columns[2].Visible = false;

        if (GridView1.Rows.Count == 0)
        {
            // Selects ShiftMaster rows whose ShiftId is absent from ShiftColor, limited to this
            // unit and company.
            using (IDataReader dr = (IDataReader)SqlDal.ExecuteReader(
                "select * from ShiftMaster source inner join (select ShiftId from ShiftMaster except select ShiftId from ShiftColor)assigned on  assigned.ShiftId=source.ShiftId  where  Unitcode='" + UnitCode(false) + "' and  Compcode='" + CompCode(false) + "'"
                ))
            {
                // Only the presence of a first row matters. Any such row gives "No items available
                // to assign", and none gives "Fully Assigned".
                if (dr.Read())
                {
                    lblErrMsg.Text = "No items available to assign.";
                    btnSaveAvailable.Visible = false;
                    btnCancelAvailable.Visible = false;
                    lblMsg.Text = "";
                }
                else
                {
                    lblErrMsg.Text = "";
                    lblMsg.Text = "Fully Assigned.";
                    btnSaveAvailable.Visible = false;
                    btnCancelAvailable.Visible = false;

                }
                dr.Close();
            }
        }
        else
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            btnSaveAvailable.Visible = true;
            btnCancelAvailable.Visible = true;
        }
    }

    /// <summary>
    /// Binds GridView3 through SqlDataSource3 to the single ShiftMaster row whose ShiftId equals
    /// the current hDeptId. The constant Level 3 is added as a column. When that is empty, it falls
    /// back to a ShiftColor-minus-SubCategory check for the same id to pick the message.
    /// DeptIdValue throws if hDeptId is not an integer.
    /// </summary>
    private void ShowAssignedGridView()
    {
        lblErrMsg2.Text = "";
        lblMsg2.Text = "";
        SqlDataSource3.SelectCommand = "select '0' as check1, 3 as Level,  Shiftid,ShiftDesc from  ShiftMaster where   Unitcode='" + UnitCode(false) + "' and  Compcode='" + CompCode(false) + "' and ShiftId=" + DeptIdValue() + "";
        // Same show-bind-hide step as in ShowAvailToAssignGridView, so column 2's cells are filled
        // but not rendered.
        GridView3.Columns[2].Visible = true;
        GridView3.DataBind();
        GridView3.Columns[2].Visible = false;

        if (GridView3.Rows.Count == 0)
        {
            // Takes the ShiftIds in ShiftColor at Level2 equal to the current id, removes those
            // also in SubCategory at that Level2, and joins the remainder back to ShiftMaster for
            // this unit, company and id.
            using (IDataReader dr = (IDataReader)SqlDal.ExecuteReader(
                "select * from ShiftMaster source inner join (select ShiftId from ShiftColor 	where Level2='" + DeptIdValue() + "' except select ShiftId from SubCategory	where Level2='" + DeptIdValue() + "')assigned on  assigned.ShiftId=source.ShiftId  where  UnitCode='" + UnitCode(false) + "'   and  CompCode='" + CompCode(false) + "' and source.ShiftId=" + DeptIdValue() + ""
                ))
            {
                if (dr.Read())
                {
                    lblErrMsg2.Text = "No items available to assign.";
                    btnSaveAssigned.Visible = false;
                    btnCancelAssigned.Visible = false;
                    lblMsg2.Text = "";
                }
                else
                {
                    lblErrMsg2.Text = "";
                    lblMsg2.Text = "Nothing is assigned.";
                    btnSaveAssigned.Visible = false;
                    btnCancelAssigned.Visible = false;

                }
                dr.Close();
            }
        }
        else
        {
            lblErrMsg2.Text = "";
            lblMsg2.Text = "";
            btnSaveAssigned.Visible = true;
            btnCancelAssigned.Visible = true;
        }
    }

   

    #region Button
    /// <summary>
    /// Opens the fence list page in a modal, using the general postback callback mode.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        openModalNew(new string[] { "FenceMasterLst.aspx?PageFlg=FenceMaster" }, PostBackCallBackMode.General);
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        openModal(new string[] { "SearchFenceMaster.aspx?" }, PostBackCallBackMode.General);
    }

    #region save
    /// <summary>
    /// Validation stops at the first failure. A failure sets hdnValue to "0", shows a message and
    /// switches tabs. Only when every check passes does it reach IsExists, then CanSave, then
    /// SaveToDatabase.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblMsg2.Text = "";
        lblErrMsg2.Text = "";
        lblMsg3.Text = "";
        lblErrMsg3.Text = "";
      
        // Both coordinates are required. If either is blank after trimming, the third tab is shown
        // with an alert and nothing else runs.
        if (txtlatitude.Text.Trim()==string.Empty || txtlongitude.Text.Trim()==string.Empty)
        {
            lblLatErr.Visible = true;
            hdnValue.Value = "0";
            tabContainerDept.ActiveTab = tabContainerDept.Tabs[2];
            AlertboxSettings.Message = "Please assign latitude and longitude in Fence Co-Ordinates";
            AlertboxSettings.Heading = "Alert";
            AlertboxSettings.Show(DisplayAlertBoxAs.ModalPopUp, Page, new string[] { "FenceMasterLst.aspx?PageFlg=FenceMaster" });
            return;
        }
       
        // Loads every stored coordinate for the fence id in hDeptId, cast to decimal(16,10) so
        // they compare as decimals. Single quotes in the id are doubled before it is placed in the
        // literal.
        string qury = "select cast(latitude as decimal(16,10)) as latitude,cast(longitude as decimal(16,10)) as longitude from fence_coordinate where Fence_Id='" + hDeptId.Value.Replace("'", "''") + "'";

        DataTable dt3 = GetDetailsFromDatabase(qury);
        // A fence with no stored coordinates cannot be checked, so the user is sent to the third
        // tab to place them with the marker.
        if (dt3.Rows.Count == 0)
        {
            lblErrMsg3.Text = "Please assigned the Fence through the marker for the given fence address";
            hdnValue.Value = "0";
            tabContainerDept.ActiveTab = tabContainerDept.Tabs[2];
            return;
        }

        // Set to "1" only after coordinates are found, and set back to "0" by each later failure.
        hdnValue.Value = "1";
       

            Int32 colLatErr1 = 0;
            Int32 colLatErr2 = 0;
            string latitude1, longitude1;

            // The blank check above already returned for empty input, so this block always runs at
            // this point.
            if (txtlatitude.Text.Trim().Length != 0)
            {

                colLatErr1 = 0;

                    latitude1 = txtlatitude.Text;
                    // Starts as mismatch (1) and clears to 0 if any stored latitude equals the
                    // entered one as a decimal. For example, "12.5" matches a stored
                    // 12.5000000000, because decimal equality ignores trailing zeros.
                    // decimal.Parse uses the current culture and throws on text that is not a
                    // number.
                    colLatErr1 = 1;
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        var latitude2 = dt3.Rows[i]["latitude"];
                        if (decimal.Parse(latitude1) == Convert.ToDecimal(latitude2))
                        {
                            colLatErr1 = 0;

                        }
                    }

                // No stored row matched exactly, so the entered latitude is rejected and the first
                // tab is shown.
                if (colLatErr1 != 0)
                {
                    lblLatErr.Visible = true;
                    lblLatErr.Text = "Latitude is not  within the given fence";
                    hdnValue.Value = "0";
                    tabContainerDept.ActiveTab = tabContainerDept.Tabs[0];
                    return;
                   
                }
            }

            // Longitude is checked the same way but on its own, so the latitude and longitude may
            // each match a different stored row.
            if (txtlongitude.Text.Trim().Length != 0)
            {
                colLatErr2 = 0;

                    longitude1 = txtlongitude.Text;
                    colLatErr2 = 1;
                    for (int j = 0; j < dt3.Rows.Count; j++)
                    {
                        var longitude2 = dt3.Rows[j]["longitude"];
                        if (decimal.Parse(longitude1) == Convert.ToDecimal(longitude2))
                        {
                            colLatErr2 = 0;

                        }
                    }

                if (colLatErr2 != 0)
                {
                    lblLonErr.Visible = true;
                    lblLonErr.Text = "Longitude is not  within the given fence";
                    hdnValue.Value = "0";
                    tabContainerDept.ActiveTab = tabContainerDept.Tabs[0];
                    return;
                }
            }

        // The duplicate-code check runs before the name check. Each sets lblErrMsg3 and stops the
        // save.
        if (IsExists())
            return;

        if (!CanSave())
            return;


        SaveToDatabase();
    }


    /// <summary>
    /// Computes a next id, takes it only for a new record, and then, in one transaction, checks
    /// Location_Level3 for that id and inserts the fence_Master row. Afterwards it resets the form
    /// to new-record state and shows a success alert linking to the list page.
    /// </summary>
    private void SaveToDatabase()
    {

        // The next id is the largest ShiftId cast to numeric, plus 1, within this unit and
        // company. With a maximum of 7 it yields 8, and with no rows isnull gives 0 + 1 = 1.
        string qury = "select isnull(max(cast(ShiftId as numeric)),0)+1 from ShiftMaster where Unitcode='" + UnitCode(false) + "' and Compcode='" + CompCode(false) + "'";

        DataTable dt3 = GetDetailsFromDatabase(qury);
       

        // An existing id in hDeptId is kept. Only the new-record marker "0" is replaced with the
        // value GetId returns for the computed table.
        if (hDeptId.Value == "0")
        {
            hDeptId.Value = GetId(dt3);
        }

        using (DataTransactionClass DTransClass = new DataTransactionClass())
        {
            try
            {
              
                // If Location_Level3 already has a row with Level3 equal to the id, the method
                // returns here with an error. That skips the insert, the commit, the form reset
                // and the success alert.
                using (IDataReader dr = (IDataReader)DTransClass.ExecuteReader(
                    String.Concat("select * from Location_Level3 where ", GetCompanyUnitCodeWithAnd(), "Level3=" + DeptIdValue() + "")))
                {

                    if (dr.Read())
                    {
                        lblErrMsg3.Text = "Unable to save. Duplicate Code.";

                        return;
                    }
                        // Name is upper-cased and trimmed. Text fields have single quotes doubled.
                        // EntryTime uses a 12-hour "yyyy/MM/dd hh:mm:ss tt" format, and Active is
                        // the checkbox value as "True" or "False".
                        String queryfence = @"insert into fence_Master(Unitcode,Compcode,Fence_Id,Fence_Name,address1,Latitude,Longitude,Radius,EntryTime,Active)";
                        queryfence += "values ('" + UnitCode() + "','" + CompCode() + "'," + DeptIdValue() + ",'" + txtName.Text.ToUpper().Trim().Replace("'","''") + "','" + txtAddress.Text.Replace("'", "''") + "','" + txtlatitude.Text.Replace("'", "''") + "','" + txtlongitude.Text.Replace("'", "''") + "', '" + txtrange.Text.Replace("'", "''") + "','" + System.DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss tt").Trim() + "','" + SqlChkIsActive.Checked.ToString() + "')";

                        DTransClass.ExecuteNonQuery(queryfence);
                    }

                // The commit follows the insert. Any exception thrown inside the try is caught
                // below and rolled back instead.
                DTransClass.CommitTransaction();
            }
            catch (Exception e)
            {
                DTransClass.RollBackTransaction();

            }
        }

        // Puts the form back into new-record state so the next save computes a fresh id.
        btnSave.Text = "Save";
        hDeptId.Value = "0";
        txtName.Text = "";

        lblLatErr.Text = "";
        lblErrDec.Text = "";
        lblLonErr.Text = "";
        lblDecErr.Text = "";

        AlertboxSettings.Message = "Saved successfully.";
        AlertboxSettings.Heading = "Information";
        
        AlertboxSettings.Show(DisplayAlertBoxAs.ModalPopUp, Page, new string[] { "FenceMasterLst.aspx?PageFlg=FenceMaster" });
    }

    #endregion

    /// <summary>
    /// Only an exactly empty name is refused. A name made of spaces passes here, and SaveToDatabase
    /// trims it later.
    /// </summary>
    private bool CanSave()
    {
        if (txtName.Text == "")
        {
            lblErrMsg3.Text = "Shift Name cannot be empty.";
            return false;
        }
     
        return true;
    }

    /// <summary>
    /// For a new record (btnSave text "save" in any case, with hDeptId "0") any ShiftMaster row
    /// with the same trimmed SHORTCODE in this unit and company counts as a duplicate. Otherwise
    /// the current Shiftid is excluded, so a record does not clash with itself. It returns true and
    /// sets lblErrMsg3 on a match.
    /// </summary>
    private bool IsExists()
    {
        if (btnSave.Text.ToLower() == "save" && hDeptId.Value == "0")
        {
            using (IDataReader dr = (IDataReader)SqlDal.ExecuteReader(
                String.Concat(
                    "select SHORTCODE from ShiftMaster where ", GetCompanyUnitCodeWithAnd(), "SHORTCODE='", txtCode.Text.Trim().Replace("'", "''") + "'")))
            {
                if (dr.Read())
                {
                    lblErrMsg3.Text = "Unable to save. Duplicate Code.";
                    dr.Close();
                    return true;
                }
            }
        }
        else
        {
            using (IDataReader dr = (IDataReader)SqlDal.ExecuteReader(
                String.Concat(
                    "select SHORTCODE from ShiftMaster where ", GetCompanyUnitCodeWithAnd(),
                    "SHORTCODE='", txtCode.Text.Trim().Replace("'", "''") + "' and Shiftid<>" + DeptIdValue())))
            {
                if (dr.Read())
                {
                    lblErrMsg3.Text = "Unable to save. Duplicate Code.";
                    dr.Close();
                    return true;
                }
            }
        }
        return false;

    }

    /// <summary>
    /// After SqlDataSource1 updates, both grids are rebuilt so availability and assignment messages
    /// reflect the change.
    /// </summary>
    protected void SqlDataSource1_Updated(object sender, SqlDataSourceStatusEventArgs e)
    {
       
        ShowAvailToAssignGridView();
        ShowAssignedGridView();
       
    }


    /// <summary>
    /// Same rebind after an insert through SqlDataSource1.
    /// </summary>
    protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
    {
      
        ShowAvailToAssignGridView();
        ShowAssignedGridView();
       
    }


    #endregion

    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
      

    }

    #region Tab Changed
    /// <summary>
    /// Only the second tab (index 1) rebinds the grids. Tabs 0 and 2 do nothing on change.
    /// </summary>
    protected void tabContainerDept_OnActiveTabChanged(object sender, EventArgs e)
    {
        if (tabContainerDept.ActiveTabIndex == 0)
        {
         
        }
        else if (tabContainerDept.ActiveTabIndex == 1)
        {
            ShowAvailToAssignGridView();
            ShowAssignedGridView();
        }
        else if (tabContainerDept.ActiveTabIndex == 2)
        {
           
        }
    }
    #endregion

    #region Text Changed

   

    /// <summary>
    /// Shows the fence-assign label and dropdown only while the checkbox is ticked.
    /// </summary>
    protected void chkfenceAssign_CheckedChanged(object sender, EventArgs e)
    {
        if (chkfenceAssign.Checked == true)
        {
            lblfenceAssign.Visible = true;
            ddlfenceAssign.Visible = true;
           
        
        }
        else
        {
            lblfenceAssign.Visible = false;
            ddlfenceAssign.Visible = false;
         
        }
    }

  

    #endregion

  
    #region Grid ->GridViewER

    #region Grid->GridViewEROnDataBound
    /// <summary>
    /// Column 2 of GridViewER shows for "Create" and for any text other than "Save", because the
    /// default case jumps to "Create". It hides only for "Save".
    /// </summary>
    protected void GridViewER_OnDataBound(object sender, EventArgs e)
    {
        switch (btnSave.Text)
        {
            case "Create":
                {
                    GridViewER.Columns[2].Visible = true;
                    break;
                }
            case "Save":
                {
                    GridViewER.Columns[2].Visible = false;
                    break;
                }
            default:
                {
                    goto case "Create";
                }
        }
    }
    #endregion

    #region Grid GridViewEROnPageIndexChanging
    /// <summary>
    /// In "Create" mode the rebind adds a filter clause on EmpCode equal to hDeptId, with quotes
    /// doubled. Otherwise BindExitRoute is called without a filter.
    /// </summary>
    protected void GridViewER_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridViewER.PageIndex = e.NewPageIndex;
        if (btnSave.Text == "Create")
        {
            BindExitRoute(" and EmpCode = '" + hDeptId.Value.Replace("'", "''") + "'");
        }
        else
        {
            BindExitRoute();
        }
    }
    #endregion

    #endregion

    #region Grid -> GridView1


    #region Grid->GridView1OnRowDataBound
    /// <summary>
    /// Disables a row when the label that is the second control of its fourth cell reads "true" in
    /// any case. A failed cast or missing control is caught, and the row stays enabled.
    /// </summary>
    protected void GridView1_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
               
                Label lblHaveChild = (Label)e.Row.Cells[3].Controls[1];

                if (lblHaveChild.Text.ToLower() == "true")
                {
                    e.Row.Enabled = false;
                }
            }
        }
        catch
        {
        }
    }
    #endregion

    #region Grid->GridView1RowCreated
    /// <summary>
    /// For the header, cells 0 through Count−2 get class "text", so the last cell is left out; with
    /// 5 cells, cells 0–3 are styled. The master page's lblTitle is also blanked. Other rows get a
    /// clickable style that passes the row's chkItem1 client id and the grid's client id to the
    /// client-side SelectSingleRadiobutton.
    /// </summary>
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int n = 0; n <= e.Row.Cells.Count - 2; n++)
            {
                e.Row.Cells[n].Attributes.Add("class", "text");
            }

            HtmlGenericControl lblTitle = (HtmlGenericControl)this.Master.FindControl("lblTitle");
            lblTitle.InnerHtml = "  ";
        }
        else
        {
            e.Row.Attributes["class"] = "SpineSelectorRowstyle";

            e.Row.Attributes["onclick"] = string.Format("javascript:SelectSingleRadiobutton('{0}','{1}')", e.Row.FindControl("chkItem1").ClientID, this.GridView1.ClientID);
            e.Row.Attributes["style"] += "cursor:pointer;";
        }
    }
    #endregion

    #region Grid->GridView1OnClick
    /// <summary>
    /// Works exactly like btnSaveAvailable_Click. It needs at least one checked row on the current
    /// page of GridView1. For each checked row it reads timing data for that route and inserts a
    /// Location_Level3 row under the current hDeptId. It then copies the route's fence coordinates
    /// and finally rebinds both grids.
    /// </summary>
    protected void GridView1_OnClick(Object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (CheckAssignItemRow1() == false)
        {
            AlertboxSettings.Message = "Please check atleast one item to assign.";
            AlertboxSettings.Heading = "Alert";
            AlertboxSettings.Show(DisplayAlertBoxAs.ModalPopUp, Page, new string[] {"FenceMasterLst.aspx?PageFlg=FenceMaster"});
            return;
        }
        else
        {
            Label lblCodeId;
            Label lblFenceName;
 
            String queryF;
            String query;
            String shiftcode;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // The checkbox state is compared as the string "True" from bool.ToString().
                string Ischecked = ((CheckBox)GridView1.Rows[i].FindControl("chkItem1")).Checked.ToString();
                if (Ischecked == "True")
                {
                    lblCodeId = (Label)(this.GridView1.Rows[i].FindControl("lblShiftId"));
                    lblFenceName = (Label)(this.GridView1.Rows[i].FindControl("lblRouteName"));

                    shiftcode = lblCodeId.Text;

                    // Three scalar subqueries, each defaulting to 0 through isnull, return the pre
                    // start time, pre end time and a next-day text. For the next-day text, both
                    // next-day times equal to '00:00' give '00:00'. Otherwise it is the day number
                    // of the day before RosterCurDate, a space, then the two times joined; day 14
                    // with '06:00' and '07:00' gives "14 06:0007:00".
                    queryF = "select isnull((Select fence_preStartTime from Route_MaintenanceSub where unitcode='" + UnitCode(false) + "' and Compcode='" + CompCode(false) + "' and Route_Id=" + shiftcode + "),0) as start,isnull((Select fence_preEndTime from Route_MaintenanceSub where unitcode='" + UnitCode(false) + "' and Compcode='" + CompCode(false) + "' and Route_Id=" + shiftcode + "),0) as endtime,isnull((Select case when fence_preStartTimeNextday = '00:00' and fence_preEndTimeNextday = '00:00' then  '00:00' else   convert(varchar,day(DATEADD ( DAY , -1 ,l.RosterCurDate )))+' '+ fence_preStartTimeNextday+fence_preEndTimeNextday end as Date from Route_MaintenanceSub t inner join LogTime_Days l on t.unitcode=l.unitcode and t.Compcode=l.Compcode where t.unitcode='" + UnitCode(false) + "' and t.Compcode='" + CompCode(false) + "' and t.Route_Id=" + shiftcode + "  and t.fence_preEndTimeNextday <> '00:00'),0) as nextday ";
                    DataTable dtF = GetDetailsFromDatabase(queryF);

                    // The select has no FROM clause, so a successful run yields exactly one row.
                    if (dtF.Rows.Count > 0)
                    {

                        // Values map in order: Active '1', unit, company, Level3 = current id, the
                        // row's route name, empty incharge, Notes 'Assigned', and the entry time.
                        // Then come the pre start and end from the query, post start and end '0',
                        // next-day pre start '00:00', next-day pre end from the query, next-day
                        // post '0' and '0', and Route_Id = the row's shift id.
                        query = "insert into Location_Level3 (Active,UnitCode,CompCode,Level3,Name ,InchargeEmpCode,Notes,EntryTime,fence_preworkstart,fence_preworkend,fence_postworkstart,fence_postworkend,preworkstartnextday,preworkendnextday,postworkstartnextday,postworkendnextday,Route_Id)values(";
                        query = query + " '1','" + UnitCode() + "', '" + CompCode() + "', " + DeptIdValue() + ",'" + lblFenceName.Text + "','','Assigned','" + System.DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss tt").Trim() + "'";
                        query = query + " ,'" + dtF.Rows[0]["start"] + "','" + dtF.Rows[0]["endtime"] + "','0','0','00:00','" + dtF.Rows[0]["nextday"] + "','0','0',"+shiftcode+")";

                        SqlDal.ExecuteNonQuery(query);

                        // Copies every Fence_Coordinate row whose FenceGeoid is the row's shift
                        // id. Each copy gets Locationgeoid = current id, Locationcode = shift id,
                        // and the server's current time.
                        SqlDal.ExecuteNonQuery(
                        String.Concat("Insert into Location_Geog_Coordinate (UnitCode,CompCode,Locationgeoid,Locationcode,Latitude,Longitude,Radius,EntryTime)Select '" + UnitCode(false) + "','" + CompCode(false) + "'," + DeptIdValue() + "," + shiftcode + ",Latitude,Longitude,Radius,getDate() from Fence_Coordinate where Unitcode = '" + UnitCode(false) + "' and CompCode = '" + CompCode(false) + "' and FenceGeoid = '" + shiftcode + "'"));
                    }
            
                    
                }
            }

            // Rebinding after the loop updates both grids and their messages to reflect the new
            // assignments.
            ShowAvailToAssignGridView();
            ShowAssignedGridView();
        }
    }
    #endregion

    #region Grid->GridView1OnRowCommand
    /// <summary>
    /// For "View", the row index comes from CommandArgument and is kept in ViewState["Rowno"]. The
    /// row's hidden hLocationId value is copied into the page-level hLocationId, the detail grid
    /// gridViewShow is shown, and addChgBtn is hidden.
    /// </summary>
    protected void GridView1_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "View")
        {
            GridViewRow gvr;
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);
            string strId, strCodeId;

            gridViewShow.Visible = true;
            addChgBtn.Visible = false;
            gridViewShow.Focus();
            addChgBtn.Focus();
            ViewState["Rowno"] = intRowIndex;
            gvr = (GridViewRow)((GridView)sender).Rows[intRowIndex];

            strCodeId = (gvr.FindControl("lblShiftId") as Label).Text;
            hLocationId.Value = strId = (gvr.FindControl("hLocationId") as HiddenField).Value;

            gridViewShow.BackColor = System.Drawing.Color.White;

            gridViewShow.Font.Bold = true;
            gridViewShow.ForeColor = System.Drawing.Color.White;
        }
    }
    #endregion

    #region Grid->GridView1PageIndexChanging
    /// <summary>
    /// Setting PageIndex alone does not rebind, so the select command is rebuilt and bound for the
    /// new page.
    /// </summary>
    protected void GridView1_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        ShowAvailToAssignGridView();
    }
    #endregion

    #region Grid->GridView1RowDataChanged
    protected void GridView1_OnRowDataChanged(Object sender, EventArgs e)
    {
        GridView1.SelectedIndex = 0;
    }
    #endregion

    #endregion

    #region Grid-> gridView2
    #region Grid->gridView2OnDataBound
    protected void gridView2_OnDataBound(object sender, EventArgs e)
    {
        switch (btnSave.Text)
        {
            case "Create":
                {
                    GridView2.Columns[3].Visible = true;
                    break;
                }
            case "Save":
                {
                    GridView2.Columns[3].Visible = false;
                    break;
                }
            default:
                {
                    goto case "Create";
                }
        }
    }
    #endregion

    #region Grid->GridView2OnRowCommand
    /// <summary>
    /// For "Unit", the row's lblRouteCode value is selected in ddlocation. SelectedValue throws if
    /// that value is not among the dropdown items. DdlLocation_SelectedIndexChanged is then called
    /// directly, because setting SelectedValue in code does not raise the event. ddlshift then
    /// takes the text of the ddlshifts dropdown found under lblshifts.
    /// </summary>
    protected void GridView2_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Unit")
        {
            GridViewRow gvr;
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);
            string strId;
            lblErrMsg2.Text = "";

            GridView2.Focus();
            ViewState["Rowno"] = intRowIndex;
            gvr = (GridViewRow)((GridView)sender).Rows[intRowIndex];
            strId = (gvr.FindControl("lblRouteCode") as Label).Text;

            ddlocation.SelectedValue = strId;

            DdlLocation_SelectedIndexChanged(this, new EventArgs());

            ddlshift.SelectedValue = (lblshifts.FindControl("ddlshifts") as DropDownList).Text;


            GridView2.BackColor = System.Drawing.Color.White;
            GridView2.Font.Bold = true;
            GridView2.ForeColor = System.Drawing.Color.White;
        }
    }
    #endregion

    #region Grid->GridView2PageIndexChanging
    protected void gridView2_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        ShowAssignedGridView();
    }
    #endregion
    #endregion

    #region Grid-> Grid3
    #region Grid->Grid3OnRowDataBound
    /// <summary>
    /// Same rule as GridView1: the row is disabled when the second control of its fourth cell reads
    /// "true", and failures are ignored.
    /// </summary>
    protected void GridView3_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
              

                Label lblHaveChild = (Label)e.Row.Cells[3].Controls[1];

                if (lblHaveChild.Text.ToLower() == "true")
                {
                    e.Row.Enabled = false;
                }
            }
        }
        catch
        {
        }
    }
    #endregion

    #region Grid->GridView3RowCreated
    /// <summary>
    /// Same header and row styling as GridView1, but the click selects the row's chkItem2 inside
    /// GridView3.
    /// </summary>
    protected void GridView3_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int n = 0; n <= e.Row.Cells.Count - 2; n++)
            {
                e.Row.Cells[n].Attributes.Add("class", "text");
            }

            HtmlGenericControl lblTitle = (HtmlGenericControl)this.Master.FindControl("lblTitle");
            lblTitle.InnerHtml = "  ";
        }
        else
        {
            e.Row.Attributes["class"] = "SpineSelectorRowstyle";

            e.Row.Attributes["onclick"] = string.Format("javascript:SelectSingleRadiobutton('{0}','{1}')", e.Row.FindControl("chkItem2").ClientID, this.GridView3.ClientID);
            e.Row.Attributes["style"] += "cursor:pointer;";
        }
    }
    #endregion

    #region Grid->GridView3OnClick
    protected void GridView3_OnClick(Object sender, EventArgs e)
    {
    }
    #endregion

    #region Grid->GridView3OnRowCommand
    /// <summary>
    /// For "View", the row's shift id becomes the current record in hDeptId and the second tab
    /// opens. ShowAssignedGridView then rebinds GridView3 to that id, so the order of these steps
    /// matters.
    /// </summary>
    protected void GridView3_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "View")
        {
            GridViewRow gvr;
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);
            string strId;

            GridView3.Focus();
            ViewState["Rowno"] = intRowIndex;
            gvr = (GridViewRow)((GridView)sender).Rows[intRowIndex];

            strId = (gvr.FindControl("lblShiftId") as Label).Text;

            hDeptId.Value = strId;
            TabName1.ActiveTab = TabName1.Tabs[1];
          
            GridView3.BackColor = System.Drawing.Color.White;
            GridView3.Font.Bold = true;
            GridView3.ForeColor = System.Drawing.Color.White;
            ShowAssignedGridView();
        }
    }
    #endregion

    #region Grid->GridView3PageIndexChanging
    protected void GridView3_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView3.PageIndex = e.NewPageIndex;
        ShowAssignedGridView();
    }

    #endregion
    #endregion

    #region View_GridView
    /// <summary>
    /// Runs the same assignment steps as GridView1_OnClick. It refuses when nothing is checked on
    /// the current page. For each checked row it inserts a Location_Level3 row with times from
    /// Route_MaintenanceSub and copies the route's Fence_Coordinate rows, then rebinds both grids.
    /// </summary>
    protected void btnSaveAvailable_Click(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (CheckAssignItemRow1() == false)
        {
            AlertboxSettings.Message = "Please check atleast one item to assign.";
            AlertboxSettings.Heading = "Alert";
            AlertboxSettings.Show(DisplayAlertBoxAs.ModalPopUp, Page, new string[] { "FenceMasterLst.aspx?PageFlg=FenceMaster" });
            return;
        }
        else
        {

            Label lblCodeId;
            Label lblFenceName;
           
            String queryF;
            String query;
            String shiftcode;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                string Ischecked = ((CheckBox)GridView1.Rows[i].FindControl("chkItem1")).Checked.ToString();
                if (Ischecked == "True")
                {
                    lblCodeId = (Label)(this.GridView1.Rows[i].FindControl("lblShiftId"));
                    lblFenceName = (Label)(this.GridView1.Rows[i].FindControl("lblRouteName"));
                    shiftcode = lblCodeId.Text;
                  
                    // Same three-part timing query as in GridView1_OnClick; each part falls back
                    // to 0 when the route has no matching row.
                    queryF = "select isnull((Select fence_preStartTime from Route_MaintenanceSub where unitcode='" + UnitCode(false) + "' and Compcode='" + CompCode(false) + "' and Route_Id=" + shiftcode + "),0) as start,isnull((Select fence_preEndTime from Route_MaintenanceSub where unitcode='" + UnitCode(false) + "' and Compcode='" + CompCode(false) + "' and Route_Id=" + shiftcode + "),0) as endtime,isnull((Select case when fence_preStartTimeNextday = '00:00' and fence_preEndTimeNextday = '00:00' then  '00:00' else   convert(varchar,day(DATEADD ( DAY , -1 ,l.RosterCurDate )))+' '+ fence_preStartTimeNextday+fence_preEndTimeNextday end as Date from Route_MaintenanceSub t inner join LogTime_Days l on t.unitcode=l.unitcode and t.Compcode=l.Compcode where t.unitcode='" + UnitCode(false) + "' and t.Compcode='" + CompCode(false) + "' and t.Route_Id=" + shiftcode + "  and t.fence_preEndTimeNextday <> '00:00'),0) as nextday ";
                    DataTable dtF = GetDetailsFromDatabase(queryF);

                    if (dtF.Rows.Count > 0)
                    {

                        query = "insert into Location_Level3 (Active,UnitCode,CompCode,Level3,Name ,InchargeEmpCode,Notes,EntryTime,fence_preworkstart,fence_preworkend,fence_postworkstart,fence_postworkend,preworkstartnextday,preworkendnextday,postworkstartnextday,postworkendnextday,Route_Id )values(";
                        query = query + " '1','" + UnitCode() + "', '" + CompCode() + "', " + DeptIdValue() + ",'" + lblFenceName.Text + "','','Assigned','" + System.DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss tt").Trim() + "'";
                        query = query + " ,'" + dtF.Rows[0]["start"] + "','" + dtF.Rows[0]["endtime"] + "','0','0','00:00','" + dtF.Rows[0]["nextday"] + "','0','0'," + shiftcode + ")";

                        SqlDal.ExecuteNonQuery(query);

                        SqlDal.ExecuteNonQuery(
                        String.Concat("Insert into Location_Geog_Coordinate (UnitCode,CompCode,Locationgeoid,Locationcode,Latitude,Longitude,Radius,EntryTime)Select '" + UnitCode(false) + "','" + CompCode(false) + "'," + DeptIdValue() + "," + shiftcode + ",Latitude,Longitude,Radius,getDate() from Fence_Coordinate where Unitcode = '" + UnitCode(false) + "' and CompCode = '" + CompCode(false) + "' and FenceGeoid = '" + shiftcode + "'"));
                    }
                
                }
            }

            ShowAvailToAssignGridView();
            ShowAssignedGridView();
        }

    }

    /// <summary>
    /// Shows a confirm popup; the list page is passed along with it.
    /// </summary>
    protected void btnCancelAvailable_Click(object sender, EventArgs e)
    {
        AlertboxSettings.Message = "Are you sure you want to cancel?";
        AlertboxSettings.Heading = "Confirm";
        AlertboxSettings.Show(DisplayAlertBoxAs.ModalPopUpConfirm, Page, new string[] { "FenceMasterLst.aspx?PageFlg=FenceMaster" });
    }
    #endregion

    #region Grid->gridView4

    /// <summary>
    /// Adds class "tablerow" to data rows, and any exception simply ends the handler.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Attributes.Add("class", "tablerow");
            }
        }
        catch
        {
            return;
        }
    }

    /// <summary>
    /// Header styling matches the other grids. For each other row, the row and the grid's row,
    /// header and selected styles are set, and the click targets the row's chkItem4.
    /// </summary>
    protected void GridView4_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int n = 0; n <= e.Row.Cells.Count - 2; n++)
            {
                e.Row.Cells[n].Attributes.Add("class", "text");
            }

            HtmlGenericControl lblTitle = (HtmlGenericControl)this.Master.FindControl("lblTitle");
            lblTitle.InnerHtml = "  ";
        }
        else
        {
            e.Row.Attributes.Add("class", "tablerow");
            e.Row.Attributes["onclick"] = string.Format("javascript:SelectSingleRadiobutton('{0}','{1}')", e.Row.FindControl("chkItem4").ClientID, this.GridView4.ClientID);
            this.GridView4.RowStyle.CssClass = "tablerow";
            this.GridView4.HeaderStyle.CssClass = "SpineTDLight";
            this.GridView4.SelectedRowStyle.CssClass = "tablerow";


        }
    }


    protected void GridView4_OnClick(Object sender, EventArgs e)
    {
    }

    /// <summary>
    /// For "View", the row index is stored in ViewState["Rowno"] and gridViewShow is focused and
    /// restyled.
    /// </summary>
    protected void GridView4_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "View")
        {
            GridViewRow gvr;
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);
            string strId;

            gridViewShow.Focus();
            ViewState["Rowno"] = intRowIndex;
            gvr = (GridViewRow)((GridView)sender).Rows[intRowIndex];

            strId = (gvr.FindControl("lblDepartmentId2") as Label).Text;
            gridViewShow.BackColor = System.Drawing.Color.White;
            gridViewShow.Font.Bold = true;
            gridViewShow.ForeColor = System.Drawing.Color.White;
        }
    }

    protected void GridView4_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
    }

    protected void GridView4_OnRowDataChanged(Object sender, EventArgs e)
    {
    }



    #endregion

    #region Grid->gridView5

    /// <summary>
    /// Adds class "tablerow" to data rows, and any exception simply ends the handler.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Attributes.Add("class", "tablerow");
            }
        }
        catch
        {
            return;
        }
    }

    /// <summary>
    /// Same as GridView4_RowCreated, with the click wired to chkItem5 inside GridView5.
    /// </summary>
    protected void GridView5_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int n = 0; n <= e.Row.Cells.Count - 2; n++)
            {
                e.Row.Cells[n].Attributes.Add("class", "text");
            }

            HtmlGenericControl lblTitle = (HtmlGenericControl)this.Master.FindControl("lblTitle");
            lblTitle.InnerHtml = "  ";
        }
        else
        {
            e.Row.Attributes.Add("class", "tablerow");
            e.Row.Attributes["onclick"] = string.Format("javascript:SelectSingleRadiobutton('{0}','{1}')", e.Row.FindControl("chkItem5").ClientID, this.GridView5.ClientID);
            this.GridView5.RowStyle.CssClass = "tablerow";
            this.GridView5.HeaderStyle.CssClass = "SpineTDLight";
            this.GridView5.SelectedRowStyle.CssClass = "tablerow";


        }
    }

    protected void GridView5_OnClick(Object sender, EventArgs e)
    {
    }

    protected void GridView5_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "View")
        {
            GridViewRow gvr;
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);

            gridViewShow.Focus();
            ViewState["Rowno"] = intRowIndex;
            gvr = (GridViewRow)((GridView)sender).Rows[intRowIndex];

            gridViewShow.BackColor = System.Drawing.Color.White;
            gridViewShow.Font.Bold = true;
            gridViewShow.ForeColor = System.Drawing.Color.White;
        }
    }

    protected void GridView5_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
    }

    protected void GridView5_OnRowDataChanged(Object sender, EventArgs e)
    {
    }

    #endregion

    #region Grid -> GridView6
    #region Grid->GridView6OnRowDataBound
    /// <summary>
    /// The label casts on cells 2 and 3 sit inside the try, so a missing or mistyped control leaves
    /// the row enabled. A "true" in the second control of the fourth cell disables it.
    /// </summary>
    protected void GridView6_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Label lblDelcode1 = (Label)e.Row.Cells[2].Controls[1];

              
                Label lblHaveChild = (Label)e.Row.Cells[3].Controls[1];

                if (lblHaveChild.Text.ToLower() == "true")
                {
                    e.Row.Enabled = false;
                }
            }
        }
        catch
        {
        }
    }
    #endregion

    #region Grid->GridView6RowCreated
    /// <summary>
    /// Non-header rows get only the selector class here; no click handler is attached for
    /// GridView6.
    /// </summary>
    protected void GridView6_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int n = 0; n <= e.Row.Cells.Count - 2; n++)
            {
                e.Row.Cells[n].Attributes.Add("class", "text");
            }

            HtmlGenericControl lblTitle = (HtmlGenericControl)this.Master.FindControl("lblTitle");
            lblTitle.InnerHtml = "  ";
        }
        else
        {
            e.Row.Attributes["class"] = "SpineSelectorRowstyle";
        }
    }
    #endregion

    #region Grid->GridView6OnClick
    protected void GridView6_OnClick(Object sender, EventArgs e)
    {
    }
    #endregion

    #region Grid->GridView6OnRowCommand
    protected void GridView6_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "View")
        {
            GridViewRow gvr;
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);

            GridView6.Focus();
            ViewState["Rowno"] = intRowIndex;
            gvr = (GridViewRow)((GridView)sender).Rows[intRowIndex];
        }
    }
    #endregion

    #region Grid->GridView6PageIndexChanging
    /// <summary>
    /// Sets GridView6's page, then calls ShowAssignedGridView.
    /// </summary>
    protected void GridView6_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView6.PageIndex = e.NewPageIndex;
        ShowAssignedGridView();
    }

    #endregion
    #endregion

    /// <summary>
    /// Copies the header chkAll state to every chkItem1 on GridView1's current page; rows on other
    /// pages are not in Rows and are untouched.
    /// </summary>
    protected void chkAll1_CheckedChanged(object sender, EventArgs e)
    {
        if (((CheckBox)GridView1.HeaderRow.FindControl("chkAll")).Checked)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                ((CheckBox)GridView1.Rows[i].FindControl("chkItem1")).Checked = true;
            }
        }
        else
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                ((CheckBox)GridView1.Rows[i].FindControl("chkItem1")).Checked = false;
            }
        }
    }

    /// <summary>
    /// Same as chkAll1 but for chkItem2 on GridView3's current page.
    /// </summary>
    protected void chkAll2_CheckedChanged(object sender, EventArgs e)
    {
        if (((CheckBox)GridView3.HeaderRow.FindControl("chkAll")).Checked)
        {
            for (int i = 0; i < GridView3.Rows.Count; i++)
            {
                ((CheckBox)GridView3.Rows[i].FindControl("chkItem2")).Checked = true;
            }
        }
        else
        {
            for (int i = 0; i < GridView3.Rows.Count; i++)
            {
                ((CheckBox)GridView3.Rows[i].FindControl("chkItem2")).Checked = false;
            }
        }
    }

    #region Function
    /// <summary>
    /// Returns true at the first checked chkItem1 on the current page of GridView1, and false when
    /// none are checked or the page has no rows.
    /// </summary>
    private bool CheckAssignItemRow1()
    {
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            string Ischecked = ((CheckBox)GridView1.Rows[i].FindControl("chkItem1")).Checked.ToString();
            if (Ischecked == "True")
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Parses hDeptId as a whole number with invariant culture and writes it back out. Leading and
    /// trailing spaces and a sign are accepted, so " 007" becomes "7" and "-3" stays "-3".
    /// Non-numeric or empty text throws FormatException, and values beyond long range throw
    /// OverflowException. The result has only an optional minus sign and digits.
    /// </summary>
    private string DeptIdValue()
    {
        return long.Parse(hDeptId.Value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }

    
    #endregion

    #region Grid -> Location Grid

    #region Grid->gridLocationOnRowCommand
    /// <summary>
    /// For "View", GridView3 gets focus and DdlLocation_SelectedIndexChanged is run with whatever
    /// ddlocation currently holds. The row index is read but not used to change the selection.
    /// </summary>
    protected void gridLocation_OnRowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "View")
        {
            lblErrMsg2.Text = "";
            GridView3.Focus();
            int intRowIndex;
            intRowIndex = Convert.ToInt32(e.CommandArgument);
            string strId;
            strId = "";

            DdlLocation_SelectedIndexChanged(this, new EventArgs());
        }
    }
    #endregion

    #region Grid->gridLocationOnDataBinding
    void gridLocation_OnDataBinding(object sender, EventArgs e)
    {

    }
    #endregion

    #region Grid->gridLocationOnRowDataBound
    /// <summary>
    /// Adds class "tablerow" to data rows, and any exception simply ends the handler.
    /// </summary>
    protected void gridLocation_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Attributes.Add("class", "tablerow");
            }
        }
        catch
        {
            return;
        }
    }
    #endregion

    #region Grid->gridLocationRowCreated
    /// <summary>
    /// Only the header is styled, with class "text" on every cell except the last.
    /// </summary>
    protected void gridLocation_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int n = 0; n <= e.Row.Cells.Count - 2; n++)
            {
                e.Row.Cells[n].Attributes.Add("class", "text");
            }
        }
    }
    #endregion

    #endregion

   
    #region Final_Grid

    protected void btnSaveAssigned_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Shows a confirm popup; the list page is passed along with it.
    /// </summary>
    protected void btnCancelAssigned_Click(object sender, EventArgs e)
    {
        AlertboxSettings.Message = "Are you sure you want to cancel?";
        AlertboxSettings.Heading = "Confirm";
        AlertboxSettings.Show(DisplayAlertBoxAs.ModalPopUpConfirm, Page, new string[] {"FenceMasterLst.aspx?PageFlg=FenceMaster"});
    }

    #endregion

    #region pager
    /// <summary>
    /// The pager handlers only set the grid's PageIndex; the new page shows at the grid's next
    /// bind.
    /// </summary>
    protected void Pager1_PageChanging(object sender, PageChangingEventArgs e)
    {
        GridView5.PageIndex = e.NewPageIndex;
    }

    protected void Pager2_PageChanging(object sender, PageChangingEventArgs e)
    {
        GridView6.PageIndex = e.NewPageIndex;
    }

    protected void PagerFinal_PageChanging(object sender, PageChangingEventArgs e)
    {
        GridView3.PageIndex = e.NewPageIndex;
    }
    #endregion

}
