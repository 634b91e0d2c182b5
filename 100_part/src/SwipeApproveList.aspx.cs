/*
 * Lists attendance swipe requests (in/out punches for a date) for the signed-in employee to act
 * on, lets them filter and open a request, and approves or rejects the checked requests in bulk.
 * SwipeRequest.GetAdminSqlNew configures SqlDataSource1 for a report name and the employee code
 * kept in hdnEmpCode. FillGrid adds a DataView filter and binds GridView1. RowDataBound and
 * DataBound then format rows and disable those that cannot be acted on. btnSave_Click runs
 * approver, day-lock, monthly-frequency and body-temperature checks on each checked row, saves it,
 * then rebinds the grid and recounts the status tabs. Every cell is read by a fixed position, so
 * the columns the data source returns must keep the order set by the cgdv constants.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using SpineWorkFlow;
using SpineCommon;
using BridaFen;
using SpineAttendance;
using Microsoft.VisualBasic;
using System.Text;

public partial class SwipeApproveList : System.Web.UI.Page
{    

    /// <summary>
    /// Zero-based cell positions in GridView1 rows. The checkbox and edit columns come first, and
    /// the data columns follow in the order the query returns them. Hiding, parsing, redirects and
    /// saves all read cells by these positions.
    /// </summary>
    private const int cgdvChk = 0;
    private const int cgdvEdit = 1;
    private const int cgdvEmpT_Code = 2;
    private const int cgdvEmpName = 3;
    private const int cgdvAppDate = 4;
    private const int cgdvFromDate = 5;
    private const int cgdvInOutMode = 6;
    private const int cgdvInTime = 7;
    private const int cgdvOutTime = 8;
    private const int cgdvRemark = 9;
    private const int cgdvEmpCode = 10;

    /// <summary>
    /// TransNo is the request key. It is used to match editable entries, to mark requests as
    /// viewed, to build the redirect, and to load a request before saving it.
    /// </summary>
    private const int cgdvTransNo = 11;
    private const int cgdvSWIPETYPE = 12;

    private const int cgdvSwipeReqCategoryId = 13;
    private const int cgdvSwipeReqCategoryName = 14;
    private const int cgdvActionId = 15;
    private const int cgdvFeedbackApr = 16;
    
    private const int cgdvReqType = 17; //24Jan2019 
    /// <summary>
    /// This hidden cell is not shown, but btnSave_Click reads it to decide whether the temperature
    /// check runs for a row.
    /// </summary>
    private const int cgdvBodyTemp = 18; //09Feb2021 

    /// <summary>
    /// A new Page instance is created for every request, so these objects hold nothing between
    /// postbacks; each handler assigns them again before use.
    /// </summary>
    SwipeRequest objSwipe;
    WorkFlowRules objWorkFlow;

    protected void Page_Load(object sender, EventArgs e)
    {
        objSwipe = new SwipeRequest(System.Convert.ToString(Session["Provider"]));
        
        // Messages are cleared on every request, so a message only shows for the postback that set
        // it.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // Reset to Y on every request. btnSave_Click sets it to N after a save so an emptied grid
        // does not show "No details available".
        hdnNoDetailMsgShow.Value = "Y";
        if (!IsPostBack)
        {           
            this.Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept so the detail page can be given the same menu query value and link back to
                // this list.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // A ShwNoMsg=N query value suppresses the empty-grid message on first load only.
            if (Convert.ToString(Request["ShwNoMsg"] ?? "").Trim() == "N")
            {
                hdnNoDetailMsgShow.Value = "N";
            }

            // Later postbacks read the employee code from here; each use passes it through
            // Convert.ToInt32, so the value must be numeric.
            hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());

            GridView1.PageSize = General.GridPageSize;
            cboReports.Items.Clear();
            // These captions double as report keys: cboReports.Text is passed to GetAdminSqlNew
            // and compared literally with "Recent Applications" elsewhere.
            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("History");
            cboReports.Text = "Recent Applications";

            drpOperator.Items.Add(new System.Web.UI.WebControls.ListItem("=", "="));
            drpOperator.Items.Add(new System.Web.UI.WebControls.ListItem("Contains", "Like"));

            // Binds the default report and fills the tab counters. lbtnIn_Click then receives
            // lbtnIn as sender, so its ToolTip chooses the report and its Text highlights the
            // matching tab.
            FillGrid();
            FillHeaderCount();

            lbtnIn_Click(lbtnIn, e);
        }
    }

    private void FillGrid()
    {
        try
        {
            objSwipe = new SwipeRequest(System.Convert.ToString(Session["Provider"]));
            // The employee code goes through an int round trip, so a value such as "007" is passed
            // as "7".
            objSwipe.GetAdminSqlNew(this.SqlDataSource1, cboReports.Text, Convert.ToInt32(hdnEmpCode.Value).ToString());
                     
             DateTime dtDummy;
            

            // A filter is applied only when both a search text and a field are chosen; otherwise
            // the expression is emptied and the whole report shows.
            if (txtSearch.Text != string.Empty && cboFields.SelectedValue != string.Empty)
            {
                // For date fields, a parsed day D becomes the range D at midnight to D 23:59:00,
                // written in dd-MMM-yy form between # signs. Text that does not parse as a date
                // clears the filter instead of failing.
                if (cboFields.SelectedValue.ToLower() == "appdate" || cboFields.SelectedValue.ToLower() == "fromdate")
                {
                    if (DateTime.TryParse(txtSearch.Text, out dtDummy) == true)
                    {
                        this.SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dtDummy.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dtDummy.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        this.SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // The "=" choice builds a prefix match ('text%'), while "Contains" wraps the
                    // text as '%text%'. Doubling single quotes keeps the literal valid, so O'Neil
                    // becomes 'O''Neil%'. Converting the column to System.String lets LIKE work on
                    // numeric and date columns.
                    if (drpOperator.SelectedValue == "=")
                     this.SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    else
                        this.SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                this.SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
            // Only the rows on the current page are marked as viewed, and only when some were
            // bound.
            if (GridView1.Rows.Count > 0)
            {
                UpdateViewFlag(cboReports.Text);
            }
        }
        catch (Exception Ex)
        {
            
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The search field list is built once, from the first row bound while it is empty. That
        // row is the header, whose cell texts are still the raw column names because the
        // relabelling below happens later in this same handler. Insert(0) puts each match at the
        // top, so the list ends up in reverse column order. Later binds skip this step while the
        // items persist.
        if (cboFields.Items.Count == 0)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_t_code":
                        cboFields.Items.Insert(0, "Employee Code");
                        cboFields.Items[0].Value = "emp_t_code";
                        break;
                    case "emp_name":
                        cboFields.Items.Insert(0, "Employee Name");
                        cboFields.Items[0].Value = "emp_name";
                        break;
                    case "appdate":
                        cboFields.Items.Insert(0, "App. Date");
                        cboFields.Items[0].Value = "appdate";
                        break;
                    case "fromdate":
                        cboFields.Items.Insert(0, "For Date");
                        cboFields.Items[0].Value = "fromdate";
                        break;
                    case "inoutmode":
                        cboFields.Items.Insert(0, "I/O Mode");
                        cboFields.Items[0].Value = "inoutmode";
                        break;
                    case "intime":
                        cboFields.Items.Insert(0, "In Time");
                        cboFields.Items[0].Value = "intime";
                        break;
                    case "outtime":
                        cboFields.Items.Insert(0, "Out Time");
                        cboFields.Items[0].Value = "outtime";
                        break;
                    case "remark":
                        cboFields.Items.Insert(0, "Remark");
                        cboFields.Items[0].Value = "remark";
                        break;

                    case "swipetype":
                        cboFields.Items.Insert(0, "Type");
                        cboFields.Items[0].Value = "SWIPETYPE";
                        break;
                    default:
                        break;
                }
            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            // Hiding these cells on both header and data rows keeps the visible columns aligned.
            // The cells still hold their values for code that reads them.
            e.Row.Cells[cgdvEmpCode].Visible = false;
            e.Row.Cells[cgdvTransNo].Visible = false;
            e.Row.Cells[cgdvSwipeReqCategoryId].Visible = false;
            e.Row.Cells[cgdvActionId].Visible = false;
            e.Row.Cells[cgdvFeedbackApr].Visible = false;
            e.Row.Cells[cgdvReqType].Visible = false; //24Jan2019 
            e.Row.Cells[cgdvBodyTemp].Visible = false; //24Jan2019 
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The literal positions 2 to 9 are the same as cgdvEmpT_Code through cgdvRemark.
            e.Row.Cells[2].Text = "Employee Code";
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[4].Text = "App. Date";
            e.Row.Cells[5].Text = "For Date";
            e.Row.Cells[6].Text = "I/O Mode";
            e.Row.Cells[7].Text = "In Time";
            e.Row.Cells[8].Text = "Out Time";
            e.Row.Cells[cgdvSWIPETYPE].Text = "Type";
            e.Row.Cells[cgdvSwipeReqCategoryName].Text = "Swipe Category";
            e.Row.Cells[9].Text = "Remark";

        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            // The right-hand side is evaluated from the raw cell text before the assignment, so
            // both the formatting and the weekday parse see the original value. The weekday goes
            // after a <br>. CheckDayLockEntry and btnSave_Click later take only the first nine
            // characters of this cell as the date.
            e.Row.Cells[5].Text = Convert.ToString(GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6) + "<br> <b>" + Convert.ToString(Convert.ToDateTime(e.Row.Cells[5].Text).ToString("ddd")));
           
            // A midnight value is treated as "no time" and shown blank.
            if (GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 106) == "12:00 AM")
            {
                e.Row.Cells[7].Text = "";
            }
            else
            {
                e.Row.Cells[7].Text = GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 106);
            }
            if (GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106) == "12:00 AM")
            {
                e.Row.Cells[8].Text = "";
            }
            else
            {
                e.Row.Cells[8].Text = GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106);
            }

            if (e.Row.Cells[6].Text == "B")
            {
                e.Row.Cells[6].Text = "Both";
            }
            else if (e.Row.Cells[6].Text == "I")
            {
                e.Row.Cells[6].Text = "In";
            }
            if (e.Row.Cells[6].Text == "O")
            {
                e.Row.Cells[6].Text = "Out";
            }


        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }


    /// <summary>
    /// Opens the request detail page with encoded values: the TransNo, the role "admin", the
    /// session id, and ed set to 0 for Recent Applications or 1 for any other report. The stored
    /// menu query is appended for the way back.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboReports.Text != "Recent Applications")
        {
            Response.Redirect("AddSwipeRequest.aspx?trn=" + General.EncodeData(GridView1.SelectedRow.Cells[cgdvTransNo].Text) + "&sr=" + General.EncodeData("admin") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("1") + "&" + hdnBackPageMnu.Value);
        }
        else
        {
            Response.Redirect("AddSwipeRequest.aspx?trn=" + General.EncodeData(GridView1.SelectedRow.Cells[cgdvTransNo].Text) + "&sr=" + General.EncodeData("admin") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("0") + "&" + hdnBackPageMnu.Value);
        }
    }

    /// <summary>
    /// For any report other than Recent Applications the loop runs but updates nothing. Cell 11 is
    /// the TransNo cell (cgdvTransNo).
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        objWorkFlow = new WorkFlowRules(System.Convert.ToString(Session["Provider"]));
        for (int count = 0; count < GridView1.Rows.Count; count++)
        {
            if (cboReport == "Recent Applications")
            {
                objWorkFlow.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.Swipe), Convert.ToInt32(GridView1.Rows[count].Cells[11].Text));
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The approve/reject panel is visible only when the report is Recent Applications and at
        // least one row is bound; with an empty grid it is hidden whatever the report.
        if (cboReports.Text != "Recent Applications")
        {
            pnlApprover.Visible = false;
        }
        else
        {
            pnlApprover.Visible = true;
        }
        if (GridView1.Rows.Count > 0)
        {
            //Check Before show Entry Can Edited
            CheckEditableEntry();
            CheckDayLockEntry(); 

            //HIDE APPROVE &REJECT AS HISTORY IS NOT APPLICABLE FOR WORKFLOW2
            if (cboReports.Text != "Recent Applications")
            {
                pnlApprover.Visible = false;
            }
            else
            {
                pnlApprover.Visible = true;
            }
        }
        else
        {
            pnlApprover.Visible = false;
            // The message is skipped when hdnNoDetailMsgShow is N, as set by the ShwNoMsg query
            // value or after a save.
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
        }
    }



    /// <summary>
    /// IsEditableEntry returns, in the first column of its first table, TransNo values for the
    /// Swipe module and the current employee. Each grid row with a matching TransNo is shaded and
    /// its checkbox cell disabled, which chkAll_CheckChanged honours when selecting all. A null
    /// DataSet leaves every row enabled.
    /// </summary>
    private void CheckEditableEntry()
    { 
        DataSet objds;
        int    intFor = 0;
        int    intCol = 0;
        objWorkFlow = new WorkFlowRules(System.Convert.ToString(Session["Provider"]));
        objds = objWorkFlow.IsEditableEntry(Convert.ToInt32(WorkFlowRules.Modules.Swipe), Convert.ToInt32(hdnEmpCode.Value));
        if (objds != null)
        {
            for (intFor = 0; intFor < objds.Tables[0].Rows.Count; intFor++)
            {
                for (intCol = 0; intCol < GridView1.Rows.Count; intCol++)
                {
                    if ( Convert.ToString(objds.Tables[0].Rows[intFor][0]) == GridView1.Rows[intCol].Cells[cgdvTransNo].Text)
                    {
                        GridView1.Rows[intCol].BackColor = Color.WhiteSmoke;
                        GridView1.Rows[intCol].Cells[0].Enabled = false;
                        continue;
                    }
                }
            }
        }
    }
  


    /// <summary>
    /// For each row, asks chkDailyAttenEntry whether attendance for that employee and For Date is
    /// locked (strFlag 1). Locked rows are shaded and disabled only while Approve ("A") is the
    /// selected status at bind time. btnSave_Click repeats the same test at save time.
    /// </summary>
    private void CheckDayLockEntry()
    {
        objSwipe = new SwipeRequest(); 
        DataSet objds; 
        byte strFlag = 0;
        string strDate = "";
        for (int intCol = 0; intCol < GridView1.Rows.Count; intCol++)
        {
            strDate = Convert.ToString(GridView1.Rows[intCol].Cells[cgdvFromDate].Text);
            // The For Date cell holds the formatted date, then <br> and the weekday, so only the
            // leading date part is parsed.
            strDate = strDate.Substring(0, 9);
            if (objSwipe.chkDailyAttenEntry(Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvEmpCode].Text), Convert.ToDateTime(strDate), ref strFlag))
            {
                if (strFlag == 1)
                {
                    if(ddlStatus.SelectedValue == "A")
                    {
                        GridView1.Rows[intCol].BackColor = Color.LightGray;
                        GridView1.Rows[intCol].Enabled = false;
                    }
                }
            }
            
        }       
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Rebinding applies the current search text with the chosen field and operator.
        FillGrid();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // HiddenField1 carries the filter panel state across postbacks: 0 shows view 0 and flips
        // it to 1, and 1 hides the view (-1) and flips it back. Any other value changes nothing.
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared first, so the grid is rebound unfiltered and then sorted
        // ascending by the newly chosen column.
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme change only in PreInit or earlier, so the theme is set
        // here.
        this.Page.Theme = General.LoadTheme();
    }
    protected void imgFilter_Click(object sender, EventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            MultiView1.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            // Unlike Menu1_MenuItemClick, closing the filter here also clears the text and
            // rebinds, so a hidden filter no longer limits the grid.
            txtSearch.Text = "";
            FillGrid();
            MultiView1.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
        }
    }
    /// <summary>
    /// Loads the History report into a separate SqlDataSource and turns the result into a
    /// DataTable. It counts TransNo per Action_ID: 0 is In Process, 2 Approved, 3 Rejected, 4
    /// Lapsed. "All" is the sum of those four, so rows with any other Action_ID are not counted;
    /// counts of 3, 5, 1 and 0 give 9. The counters are preset to "0", so they stay at zero if
    /// loading throws.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            DataTable dt = null;

            System.Web.UI.WebControls.SqlDataSource objSqlData = new System.Web.UI.WebControls.SqlDataSource();
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";

            objSwipe = new SwipeRequest(System.Convert.ToString(Session["Provider"]));
            objSwipe.GetAdminSqlNew(objSqlData, "History", Convert.ToInt32(hdnEmpCode.Value).ToString());
            if (objSqlData != null)
            {
                // Select returns a DataView here, which ToTable copies so that Compute can run on
                // it.
                dt = ((DataView)objSqlData.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dt != null)
            {
                tdInVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)","Action_ID=0"));
                tdAprVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=2"));
                tdRejVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=3"));
                tdLapVal.InnerText = Convert.ToString(dt.Compute("COUNT(TransNo)", "Action_ID=4"));
                tdallVal.InnerText = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(tdInVal.InnerText) + Microsoft.VisualBasic.Conversion.Val(tdAprVal.InnerText) + Microsoft.VisualBasic.Conversion.Val(tdRejVal.InnerText) + Microsoft.VisualBasic.Conversion.Val(tdLapVal.InnerText));
            }
        }
        catch (Exception ex)
        { 
        
        }
    }
    /// <summary>
    /// Reads the five counts from the first row of GetApproverCountList's first table by column
    /// name. The SQL fragment passed in leaves out ReqType 2. Conversion.Val turns an empty or
    /// non-numeric value into 0.
    /// </summary>
    private void FillHeaderCountOld()
    {
        int intCol = 0;
        objWorkFlow = new WorkFlowRules(System.Convert.ToString(Session["Provider"]));
        DataSet objds =  objWorkFlow.GetApproverCountList(cgdvEmpCode, Convert.ToInt32(hdnEmpCode.Value), "Swipe", " AND AttenSwipeTrans.ReqType <> 2 ");

        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";
        if (objds != null)
        {
            tdInVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objds.Tables[0].Rows[intCol]["In Process"])));
            tdAprVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objds.Tables[0].Rows[intCol]["Approved"])));
            tdRejVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objds.Tables[0].Rows[intCol]["Rejected"])));
            tdLapVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objds.Tables[0].Rows[intCol]["Lapsed"])));
            tdallVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(objds.Tables[0].Rows[intCol]["All"])));
        }
    }
    /// <summary>
    /// A shared handler for the status tabs: the sender is cast to LinkButton, its ToolTip must be
    /// one of the cboReports captions, and its Text picks the tab to highlight. Every tab is first
    /// reset to white 11pt text and its base CSS class, then the tab whose caption matches gets its
    /// Active class added. A caption matching none leaves every tab plain.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        // Only the search box text is cleared here; the data source's FilterExpression is not
        // touched.
        txtSearch.Text = "";
        LinkButton lbtn = (LinkButton)(sender);
        objSwipe = new SwipeRequest(System.Convert.ToString(Session["Provider"]));
        objSwipe.GetAdminSqlNew(this.SqlDataSource1, lbtn.ToolTip, Convert.ToInt32(hdnEmpCode.Value).ToString());

        lbtnApr.ForeColor = Color.White;
        lbtnApr.Font.Size = FontUnit.Point(11);
        lbtnRej.ForeColor = Color.White;
        lbtnRej.Font.Size = FontUnit.Point(11);
        lbtnLap.ForeColor = Color.White;
        lbtnLap.Font.Size = FontUnit.Point(11);
        lbtnIn.ForeColor = Color.White;
        lbtnIn.Font.Size = FontUnit.Point(11);
        lbtnAll.ForeColor = Color.White;
        lbtnAll.Font.Size = FontUnit.Point(11);
        cboReports.Text = lbtn.ToolTip;
    
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");
        if (lbtn.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (lbtn.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (lbtn.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (lbtn.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (lbtn.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }
        lblStatusSelected.Text = lbtn.Text;
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void chkAll_CheckChanged(object sender, EventArgs e)
    {
        // Checking the header box selects only rows whose checkbox and first cell are both
        // enabled, which skips rows disabled by CheckEditableEntry. Unchecking clears every row.
        CheckBox ChkBoxHeader = (CheckBox)GridView1.HeaderRow.FindControl("ChkAll");
        
   
        if (ChkBoxHeader.Checked == true)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox ChkBoxRows = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (ChkBoxRows.Enabled == true && GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    ChkBoxRows.Checked = true;
                }
            }
        }
        else
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox ChkBoxRows = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                ChkBoxRows.Checked = false;
            }
        }
    }


    /// <summary>
    /// Checked rows are handled in grid order, and each is saved as soon as it passes its checks,
    /// so rows before a failing one stay saved. The approver and day-lock failures use break, which
    /// ends the loop but still runs the refresh below. The other failures use return, which skips
    /// the refresh.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk = null;
            bool blnRecordSelected = false;
            byte strFlag = 0;
            objSwipe = new SwipeRequest();
            string strDate = "";
            HRUserSetup.PayslipUserSetUp objUserSetup;
            objUserSetup = new HRUserSetup.PayslipUserSetUp(System.Convert.ToString(Session["Provider"]));
            // Loads the attendance settings used below: AttenCycleSwipeCat, CaptureTemp and
            // CaptureMaxTemp.
            objUserSetup.GetAttenSett();

            // Collects each over-limit temperature entry for one popup at the end; intFor numbers
            // those entries.
            StringBuilder sbBodyTempValue_WF = new StringBuilder();
            int intFor = 0;
            string strBodyTempMsg_WF = "";

            for (int intCol = 0; intCol < GridView1.Rows.Count; intCol++)
            {
                chk = (CheckBox)GridView1.Rows[intCol].FindControl("chkItem");
                if (chk.Checked == true)
                {
                    blnRecordSelected = true;

                    #region Enforce minimum approver
                    objWorkFlow = new WorkFlowRules(System.Convert.ToString(Session["Provider"]));
                    // A request with highest stage 0, or whose approvers fail validation for that
                    // stage, stops the loop with an error naming the employee.
                    int maxStageCur = objWorkFlow.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.Swipe), Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvTransNo].Text));
                    if (maxStageCur == 0 || objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvEmpCode].Text), Convert.ToInt32(WorkFlowRules.Modules.Swipe), maxStageCur) == false)
                    {
                        Message.ShowError(Page, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", GridView1.Rows[intCol].Cells[cgdvEmpName].Text).Replace("#EmployeeCode", GridView1.Rows[intCol].Cells[cgdvEmpT_Code].Text), "Error");
                        break;
                    }
                    #endregion
                    

                    strDate = Convert.ToString(GridView1.Rows[intCol].Cells[cgdvFromDate].Text);
                    strDate = strDate.Substring(0, 9);                    
                    // The lock only blocks approval; a rejection ("R" or any other status) passes
                    // through.
                    if (objSwipe.chkDailyAttenEntry(Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvEmpCode].Text), Convert.ToDateTime(strDate), ref strFlag))
                    {
                        if (strFlag == 1)
                        {
                            if (ddlStatus.SelectedValue == "A")
                            {
                                Message.ShowError_UP(Page, "* Can not approve swipe request as selected date " + strDate + " is locked by admin.", "Error");  

                                break; 
                            }
                        }
                    }

                    if (ddlStatus.SelectedValue == "A")
                    {
                        /*********************Frequency check start****11Nov2019******/
                        int intMaxReqAllow = objSwipe.GetMaxReqAllow(Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvSwipeReqCategoryId].Text));
                        // The per-category monthly limit applies only when it is greater than
                        // zero.
                        if (intMaxReqAllow > 0)
                        {
                            DateTime dtA = default(DateTime);
                            DateTime dtB = default(DateTime);
                            int intPrd = 0;
                            string strPrd = "";
                            int intSwipeCnt = 0;

                            // The period is the attendance cycle from GetAttenMonthDates when
                            // AttenCycleSwipeCat is "Y", otherwise the calendar month. For a date
                            // in February of a non-leap year, dtA is the 1st, and
                            // AddMonths(1).AddDays(-1) gives the 28th.
                            if (objUserSetup.AttenCycleSwipeCat == "Y")
                            {
                                objEmpLeave = new EmpLeave(Convert.ToString(Session["Provider"]));
                                objEmpLeave.GetAttenMonthDates(Convert.ToDateTime(strDate), ref dtA, ref dtB, ref intPrd, ref strPrd);
                                // Both bounds still at MinValue means no cycle is defined around
                                // that date, so the approval is refused.
                                if (dtA == DateTime.MinValue && dtB == DateTime.MinValue)
                                {
                                    Message.ShowError_UP(Page, "* Can not approve as for Requested Date month is not defined.", "Error");
                                    return;
                                }
                            } 
                            else
                            {
                                //First day of the month   
                                dtA = new DateTime(Convert.ToDateTime(strDate).Year, Convert.ToDateTime(strDate).Month, 1);
                                //Last day of the month
                                dtB = dtA.AddMonths(1).AddDays(-1).Date;
                            }

                             // Counts the employee's requests in that category within dtA..dtB.
                             // The request is refused when the count reaches the limit: with a
                             // limit of 3 and a count of 3, it cannot be approved.
                             intSwipeCnt = objSwipe.ValidateSwipeMaxReqAllow(Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvEmpCode].Text), Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvTransNo].Text), Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvSwipeReqCategoryId].Text), dtA, dtB, "admin");

                            if (intSwipeCnt >= intMaxReqAllow)
                            {
                                Message.ShowError_UP(Page, "* Can not approve as Request for Swipe Category - " + GridView1.Rows[intCol].Cells[cgdvSwipeReqCategoryName].Text + " in current month exceeded. Maximum allowed Request for Swipe Category - " + GridView1.Rows[intCol].Cells[cgdvSwipeReqCategoryName].Text + " in a month is " + intMaxReqAllow, "Error");                                
                                return;
                            }
                            
                        }
                        /*********************Frequency check end**********************/

                        objSwipe.Transno = Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvTransNo].Text);
                        // Loads the stored request for this TransNo, so BodyTemp, FromDate and the
                        // employee fields used below come from it. The approval fields set
                        // afterwards are applied to this loaded request.
                        objSwipe.FillSwipeRequest();

                        //Not to allow approval if body temperature beyond max allowed
                        if (Convert.ToString(objUserSetup.CaptureTemp) == "Y")
                        {
                            string sbMsg = "";
                            // HtmlDecode turns a bound &nbsp; into a non-breaking space, which
                            // Trim removes, so an empty cell counts as blank and skips the check.
                            if (Server.HtmlDecode(GridView1.Rows[intCol].Cells[cgdvBodyTemp].Text).Trim() != "")
                            {
                                bool blnShow = false;
                                // The limit comes from Conversion.Val, so a non-numeric setting
                                // becomes 0. When validation fails with blnShow true, the approval
                                // still goes ahead and the entry is added to the popup list. When
                                // it fails with blnShow false, the action stops with sbMsg.
                                if (General.ValidateBodyTemp(Convert.ToString(objSwipe.BodyTemp), Convert.ToDecimal(Conversion.Val(objUserSetup.CaptureMaxTemp)), ref sbMsg, ref blnShow) == false)
                                {
                                    if (blnShow == true)
                                    {
                                        hdnShowPopup.Value = "1";
                                        strBodyTempMsg_WF = GlobalFunctions.CreateBodyTempMessage(Convert.ToString(objSwipe.EmpName_WF), Convert.ToString(objSwipe.EmpTcode_WF), Convert.ToString(objSwipe.BodyTemp), Convert.ToString(GlobalFunctions.FormatDate(objSwipe.FromDate, 6)), intFor, false, ref sbBodyTempValue_WF, true);                                        
                                        intFor += 1;
                                    }
                                    else
                                    {
                                        Message.ShowError_UP(Page, "* For Employee " + sbMsg, "Error");  
                                        return;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // A rejection only needs the stored request loaded; none of the approval
                        // checks apply.
                        objSwipe.Transno = Convert.ToInt32(GridView1.Rows[intCol].Cells[cgdvTransNo].Text);
                        objSwipe.FillSwipeRequest();
                    }


                    // The same status and remark apply to every checked row; the approver is the
                    // current employee, stamped with the current time.
                    objSwipe.AppStatus = ddlStatus.SelectedValue;
                    objSwipe.Appr_Remark = txtRemark.Text;
                    objSwipe.Appr_Id = Convert.ToInt32(General.GetCurrentEmp());
                    objSwipe.FinalApproverEmpCode = General.GetCurrentEmp();
                    objSwipe.Appr_Date = General.getDateTimeNow();
                    // A failed save stops the loop with an error and skips the refresh; rows saved
                    // before it remain saved.
                    if (objSwipe.SaveSwipeRequest(false, false) == false)
                    {
                        Message.ShowError_UP(Page, "* Unable To Approve Swipe, Contact Administrator", "Error");  
                        return;
                    }
                }
            }

            // When nothing was checked, only an info message shows and the grid is left as it was.
            if (blnRecordSelected == false)
            {
                Message.ShowInfo_UP(Page, "Please select a record.", "Info");  
                return;
            }
                       
            hdnNoDetailMsgShow.Value = "N";

            txtRemark.Text = "";
            // The status resets to its first item before rebinding, and CheckDayLockEntry reads
            // this value during the rebind.
            ddlStatus.SelectedIndex = 0;
            FillGrid();
            FillHeaderCount();

            if (hdnShowPopup.Value == "1")
            {
                // The call with the true flag builds the complete popup message from the entries
                // gathered in sbBodyTempValue_WF. The startup script then opens the popup when the
                // page loads in the browser.
                strBodyTempMsg_WF = GlobalFunctions.CreateBodyTempMessage("", "", "", "", 0, true, ref sbBodyTempValue_WF, true);
                lblBodyTempMsg.Text = strBodyTempMsg_WF;                
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ShowPoup", "ShowRestorePopup();", true);
            }
            
        }
        catch (Exception Ex)
        {
            // The exception is stored for the error page. Passing false to Redirect lets the
            // current request finish instead of ending the response at once.
            GlobalFunctions.gException = Ex;           
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }


    /// <summary>
    /// Created in btnSave_Click only when the attendance-cycle setting is "Y"; it supplies the
    /// period bounds for the frequency check.
    /// </summary>
    EmpLeave objEmpLeave = null;

}
