/*
 * Sets leave allotments for one employee, or for the "--All--" choice together with a grade, over
 * a month range, and saves them through clsLeaveMonthwise and CommonFuction. GridView2 lists
 * records and GridView1 holds leave figures whose text boxes call the client-side calLeave on each
 * keystroke. State between postbacks lives in btnView's caption, in lEmp and in the hidden fields
 * hdnRecordExits and hdnAdditionalLeave, which together decide whether btnView_Click1 saves or
 * cancels. btnSave_Click checks the month, year and employee inputs before handing over to
 * btnView_Click1.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;


public partial class Leave_Masters_EmpWiseLevSet : System.Web.UI.Page
{
    #region 'Variable Declaration

    /// <summary>
    /// Filled only by HdnEmp_ValueChanged with the selected employee's details. Each call replaces
    /// it.
    /// </summary>
    DataSet Dss;
    CommonFuction Mydata=new CommonFuction();
    /// <summary>
    /// Mod carries the TRNLMaster record that btnView_Click1 builds and saves. ObjM is a second
    /// instance used for employee ID lookups, calAchTgt and the delete in btnCancel_Click.
    /// </summary>
    clsLeaveMonthwise Mod = new clsLeaveMonthwise();
    clsLeaveMonthwise ObjM = new clsLeaveMonthwise();
    #endregion

    #region 'Form Lode Event'
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            try
            {
                // Both years start at the current year. A later change to txtFrmYr moves the
                // to-year one year ahead.
                txtFrmYr.Text = (DateTime.Now.Year).ToString();
                txtToYr.Text = (DateTime.Now.Year).ToString();
                
                // "-Min" sits at index 0. Each entry's position is the cboFields.SelectedIndex
                // that txtSearch_TextChanged passes to SearchMultiView.
                cboFields.Items.Add("-Min");
                cboFields.Items.Add("Branch");
                cboFields.Items.Add("Department");
                cboFields.Items.Add("EmployeeName");

                // The search label, field list and text box stay hidden until the "Filter Data"
                // menu item is clicked.
                Label6.Visible = false;
                cboFields.Visible = false;
                Label25.Visible = false;
                txtSearch.Visible = false;
                Mydata.FillDrop("Select distinct grade From MST_EMPLOYEE Order By GRADE", drpGrade);
            }
            catch (Exception Ex)
            {
                lblErrMsg.Text = Ex.Message;
            }
        }
    }
    #endregion

    #region 'Control Events'

    protected void btnView_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // With "--All--" selected nothing is saved here. Only the save button's visibility is
            // updated below.
            if (lEmp.Text != "--All--")
            {
                btnView_Click1();
            }

            
            // After GridView2_DataBound binds its single zero row, Count is 1 and btnSave stays
            // hidden. At least two rows are needed to show it.
            if (GridView1.Rows.Count > 1)
            {
                // Once this sets hdnAdditionalLeave, later btnView_Click1 calls skip the save
                // branch and take the cancel path, until btnClear_Click empties the field.
                hdnAdditionalLeave.Value = MapPath("..\\Documents\\Leave Report");
                btnSave.Visible = true;
            }
            else
            {
                btnSave.Visible = false;
            }
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void btnView_Click1()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // Saves only when both hidden fields are empty. Otherwise control falls through to the
            // cancel path at the end.
            if (hdnRecordExits.Value.Trim() == string.Empty)
            {
                if (hdnAdditionalLeave.Value.Trim() == string.Empty)
                {
                    
                    //--If Additional Leave, then before saving leaves, it is checking if any additional leave is available
                    int isAdd;
                    // Each range bound is built by joining "01", the month name and the year text,
                    // for example "01" + "April" + the from-year, and is parsed by
                    // Convert.ToDateTime. Both bounds therefore fall on day one of their month.
                    isAdd = Mydata.funAverageLeave(GridView2, (lEmp.Text == "--All--" ? true : false), Convert.ToDateTime("01" + cboMnth.Text + txtFrmYr.Text), Convert.ToDateTime("01" + txtToMnth.Text + txtToYr.Text), drpGrade.Text);
                    // A nonzero result makes the method call funAverageLeaveREVERSE on GridView2
                    // and return without building or saving a TRNLMaster record.
                    if (isAdd != 0)
                    {
                        Mydata.funAverageLeaveREVERSE(GridView2, (lEmp.Text == "--All--" ? true : false));
                        return;
                    }
                    else
                    {
                        //--And Then Saving Leaves
                        Mod.TRNLMaster = new SPINEERP.SPINEERPENTITYLAYER.TRNLMaster();
                        // The employee ID and the available balance are both looked up from lEmp's
                        // text. The apply date and the start date both come from txtFrmDate.
                        Mod.TRNLMaster.EmployeeAutoId = ObjM.funGetEmployeeID(lEmp.Text);
                        Mod.TRNLMaster.ApplyDate = Convert.ToDateTime(txtFrmDate.Text);
                        Mod.TRNLMaster.DateFrom = Convert.ToDateTime(txtFrmDate.Text);
                        Mod.TRNLMaster.DateTo = Convert.ToDateTime(txtToDate.Text);
                        Mod.TRNLMaster.NoofDays = Convert.ToDecimal(txtNoofDays.Text);
                        Mod.TRNLMaster.AvailableLeave = Convert.ToDecimal(Mod.funGetBalLeave(lEmp.Text));

                        // Index n is taken as month n, as in cboMnth_SelectedIndexChanged. Index 3
                        // becomes "03" and index 11 stays "11".
                        Mod.TRNLMaster.MonIdFrom = (cboMnth.SelectedIndex < 10) ? ("0" + (cboMnth.SelectedIndex).ToString()) : ((cboMnth.SelectedIndex).ToString());
                        // Text that matches none of the first eleven names, blank included, yields
                        // "12".
                        Mod.TRNLMaster.MonIdTo = (txtToMnth.Text == "January") ? "01" :
                                        (txtToMnth.Text == "February") ? "02" :
                                        (txtToMnth.Text == "March") ? "03" :
                                        (txtToMnth.Text == "April") ? "04" :
                                        (txtToMnth.Text == "May") ? "05" :
                                        (txtToMnth.Text == "June") ? "06" :
                                        (txtToMnth.Text == "July") ? "07" :
                                        (txtToMnth.Text == "August") ? "08" :
                                        (txtToMnth.Text == "September") ? "09" :
                                        (txtToMnth.Text == "October") ? "10" :
                                        (txtToMnth.Text == "November") ? "11" : "12";
                        Mod.TRNLMaster.YearFrom = txtFrmYr.Text.ToString();
                        Mod.TRNLMaster.YearTo = txtToYr.Text.ToString();

                        // Three steps run in this order before any error check:
                        // SetUpdateLeaveDateEmpWise saves the leave for GridView2, ObjM.calAchTgt
                        // runs, and updateAdditionalLeaveDate is applied over the same month
                        // range.
                        Mod.TRNLMaster.SetUpdateLeaveDateEmpWise("Save", GridView2, (lEmp.Text == "--All--" ? true : false), Convert.ToDateTime("01" + cboMnth.Text + txtFrmYr.Text), Convert.ToDateTime("01" + txtToMnth.Text + txtToYr.Text), drpGrade.Text);
                        ObjM.calAchTgt();
                        Mod.TRNLMaster.updateAdditionalLeaveDate("Save", Convert.ToDateTime("01" + cboMnth.Text + txtFrmYr.Text), Convert.ToDateTime("01" + txtToMnth.Text + txtToYr.Text));

                        // lblErrMsg was cleared on entry, so it is non-empty here only if it was
                        // set during the steps above. The redirect is then skipped and the message
                        // stays on screen.
                        if (lblErrMsg.Text != "")
                        {
                            return;
                        }
                        // After the alert, the script navigates back to empwiselevset.aspx. The
                        // page then loads as a first visit and restores its defaults.
                        Page.RegisterStartupScript("AAAA", "<script language='javascript'>alert('Information Saved Successfully');window.location='empwiselevset.aspx';</script>");
                        return;
                    }
                }
            }

            
            //--For Cancel Save
            Mydata.funAverageLeaveREVERSE(GridView2, (lEmp.Text == "--All--" ? true : false));
            // Reached when either hidden field is non-empty. The script sets window.location
            // before it calls alert.
            Page.RegisterStartupScript("BBBB", "<script language='javascript'>window.location='empwiselevset.aspx';alert('Information Saved Successfully');</script>");
            return;
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            lblMsg.Visible = true;
            // Setting the caption to "Save" makes GridView2_DataBound hide columns 1 to 8 and
            // reset GridView1 on its next bind of page 0.
            btnView.Text = "Save";
            cboMnth.Text = "";
            txtToMnth.Text = "";
            txtFrmYr.Text = "0";
            txtToYr.Text = "0";
            lEmp.Text = "";
            
            // Emptying both hidden fields lets the next btnView_Click1 call take the save branch
            // again.
            hdnRecordExits.Value = "";
            hdnAdditionalLeave.Value = "";
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // SqlDataSource2 is passed by ref, so SearchMultiView can assign a different data
            // source back to the page field.
            Mydata.SearchMultiView(txtSearch.Text, cboFields.SelectedIndex, GridView2, ref SqlDataSource2);
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // Header, footer and pager rows are skipped because only data rows hold the five text
            // boxes.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // FindControl returns null when a row lacks the named control. Setting an
                // attribute on that null then throws, and the catch shows the message.
                TextBox ctlTotLev = (TextBox)e.Row.FindControl("txtTotLev");
                TextBox ctlLevCr = (TextBox)e.Row.FindControl("txtLevCr");
                TextBox ctlUsedLev = (TextBox)e.Row.FindControl("txtUsedLev");
                TextBox ctlMnthIncr = (TextBox)e.Row.FindControl("txtMnthIncr");
                TextBox ctlBalLev = (TextBox)e.Row.FindControl("txtBalLev");

                // Each box passes its own row index, so a key pressed in the third row calls
                // calLeave(2).
                ctlTotLev.Attributes["onkeydown"] = "javascript:calLeave("+(e.Row.RowIndex).ToString()+")";
                ctlLevCr.Attributes["onkeydown"] = "javascript:calLeave(" + (e.Row.RowIndex).ToString() + ")";
                ctlUsedLev.Attributes["onkeydown"] = "javascript:calLeave(" + (e.Row.RowIndex).ToString() + ")";
                ctlMnthIncr.Attributes["onkeydown"] = "javascript:calLeave(" + (e.Row.RowIndex).ToString() + ")";
                ctlBalLev.Attributes["onkeydown"] = "javascript:calLeave(" + (e.Row.RowIndex).ToString() + ")";
            }
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // The statement has no WHERE clause, so it targets every row of Trn_EmpWise_LevSet.
            ObjM.DeleteData("DELETE FROM  Trn_EmpWise_LevSet");
            hdnRecordExits.Value = "";
            GridView1.DataSource = null;
            GridView1.DataBind();

            GridView2.DataSource = null;
            GridView2.DataBind();

            // After both grids are emptied, the MultiView returns to listView.
            MultiView1.SetActiveView(listView);

            
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The detail boxes are cleared first, so a failed or empty lookup leaves them blank.
        txtBranch.Text = "";
        txtDept.Text = "";
        txtJoinDt.Text = "";
        txtStatus.Text = "";
        txtTicketNo.Text = "";

        // No lookup is run for "--All--" because no single employee is chosen.
        if (lEmp.Text != "--All--")
        {
            try
            {
                Dss = new DataSet();

                SqlDataAdapter Sda = new SqlDataAdapter(@"SELECT CURSTATUS,REPLACE(CONVERT(VARCHAR(11),DateOfJoin,106),' ','/') DateOfJoin,DepartmentName ,BranchName from MST_EMPLOYEE A 
                                                        LEFT OUTER JOIN HRD_DEPARTMENT B ON A.DepartmentAutoId=B.DepartmentAutoId 
                                                        LEFT OUTER JOIN SAL_BRANCH C ON A.BranchAutoId=C.BranchAutoId WHERE employeeautoId= @EmployeeAutoId ", CommonFuction.Connection);
                // The employee ID is bound as a parameter, not joined into the SQL text.
                Sda.SelectCommand.Parameters.AddWithValue("@EmployeeAutoId", ObjM.funGetEmployeeID(lEmp.Text));
                Sda.Fill(Dss);

                // Only the first returned row fills the boxes.
                if (Dss.Tables[0].Rows.Count > 0)
                {
                    txtBranch.Text = Dss.Tables[0].Rows[0]["BranchName"].ToString();
                    txtDept.Text = Dss.Tables[0].Rows[0]["DepartmentName"].ToString();
                    txtJoinDt.Text = Dss.Tables[0].Rows[0]["DateOfJoin"].ToString();
                    txtStatus.Text = Dss.Tables[0].Rows[0]["CURSTATUS"].ToString();
                    txtTicketNo.Text = Dss.Tables[0].Rows[0]["DateOfJoin"].ToString();
                }
            }
            catch (Exception Ex)
            {
                lblErrMsg.Text = Ex.Message;
            }
        }
    }

    protected void drpGrade_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the grade empties the chosen employee and the employee's detail boxes.
        lEmp.Text = "";
        txtBranch.Text = "";
        txtDept.Text = "";
        txtJoinDt.Text = "";
        txtStatus.Text = "";
        txtTicketNo.Text = "";
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // Only the "Filter Data" item shows the search controls. Any other item hides them.
            if (e.Item.Value == "Filter Data")
            {
                Label6.Visible = true;
                cboFields.Visible = true;
                Label25.Visible = true;
                txtSearch.Visible = true;
                cboFields.Visible = true;
            }
            else
            {
                Label6.Visible = false;
                cboFields.Visible = false;
                Label25.Visible = false;
                txtSearch.Visible = false;
            }
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // The old search text is cleared so it is not applied to the newly chosen field.
            txtSearch.Text = "";
            txtSearch.Focus();
        }
        catch (Exception Ex)
        {
            Mydata.PrintMessage(lblErrMsg, Ex.Message);
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        try
        {
            // Page 0 with the caption "Save", as left by btnClear_Click, hides columns 1 to 8 and
            // binds GridView1 to one row of zero figures.
            if (GridView2.PageIndex ==0 && (btnView.Text == "Save"))
            {
                GridView2.Columns[1].Visible = false;
                GridView2.Columns[2].Visible = false;
                GridView2.Columns[3].Visible = false;
                GridView2.Columns[4].Visible = false;
                GridView2.Columns[5].Visible = false;
                GridView2.Columns[6].Visible = false;
                GridView2.Columns[7].Visible = false;
                GridView2.Columns[8].Visible = false;

                // The SELECT has no FROM, so it returns exactly one row whose column names are the
                // five leave figures.
                Mydata.DisplayGridName("Select '0' As Total_Leave,'0' As Leave_Credit,'0' As Used_Leave,'0' As Bal_Leave,'0' As Monthly_Increment", GridView1);

                hdnRecordExits.Value = "";
            }
            else if (GridView2.PageIndex == 0 && (btnView.Text == "Refresh"))
            {
                // Page 0 with the caption "Refresh" shows all eight columns and empties GridView1.
                GridView2.Columns[1].Visible = true;
                GridView2.Columns[2].Visible = true;
                GridView2.Columns[3].Visible = true;
                GridView2.Columns[4].Visible = true;
                GridView2.Columns[5].Visible = true;
                GridView2.Columns[6].Visible = true;
                GridView2.Columns[7].Visible = true;
                GridView2.Columns[8].Visible = true;

                GridView1.DataSource = null;
                GridView1.DataBind();

                hdnRecordExits.Value = "";
            }
            else
            {
                // Every page other than page 0 shows the columns whatever the caption is.
                GridView2.Columns[1].Visible = true;
                GridView2.Columns[2].Visible = true;
                GridView2.Columns[3].Visible = true;
                GridView2.Columns[4].Visible = true;
                GridView2.Columns[5].Visible = true;
                GridView2.Columns[6].Visible = true;
                GridView2.Columns[7].Visible = true;
                GridView2.Columns[8].Visible = true;
            }
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        // "--All--" makes btnView_Click skip saving, makes HdnEmp_ValueChanged skip its lookup,
        // and makes btnView_Click1 pass true as its all-employees flag.
        lEmp.Text = "--All--";
        
        txtBranch.Text = "";
        txtDept.Text = "";
        txtJoinDt.Text = "";
        txtStatus.Text = "";
        txtTicketNo.Text = "";
    }

    /////Change Grid Page Index
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        // Changing the page discards GridView1's figures and resets the to-date and the day count.
        GridView1.DataSource = null;
        GridView1.DataBind();

        txtToDate.Text = "";
        txtNoofDays.Text = "0";
    }

    #endregion

    protected void btnSave_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        // The checks run in order, and the first failure shows an alert and returns. "--Select--"
        // and "Month" count as empty for the two month fields.
        try
        {
            //Leave Allot To Grade / Emp
            //With New clsLeaveMonthwise

            if (cboMnth.Text == "" || cboMnth.Text == "--Select--")
            {
                Page.RegisterStartupScript("AAAA", "<script language='javascript'>alert('Please Select the from month.')</script>");
                return;
            }

            if (txtToMnth.Text == "" || txtToMnth.Text == "Month")
            {
                Page.RegisterStartupScript("AAAA", "<script language='javascript'>alert('Invalid To month.')</script>");
                return;
            }

            if (lEmp.Text == "")
            {
                Page.RegisterStartupScript("AAAA", "<script language='javascript'>alert('Please Select the Employee.')</script>");
                return;
            }

            if (txtFrmYr.Text == "")
            {
                Page.RegisterStartupScript("AAAA", "<script language='javascript'>alert('Please Enter the from year.')</script>");
                return;
            }

            if (txtToYr.Text == "")
            {
                Page.RegisterStartupScript("AAAA", "<script language='javascript'>alert('Please Enter the to year.')</script>");
                return;
            }

                                
            // Only input that passes every check gets here. btnView_Click1 still saves only when
            // both hidden fields are empty.
            btnView_Click1();
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = Ex.Message;
        }
    }
    protected void txtFrmYr_TextChanged(object sender, EventArgs e)
    {
        // An empty from-year leaves the to-year unchanged.
        if (txtFrmYr.Text != "")
        {
            int yr;
            yr = 0;
            // Convert.ToInt16 throws on text that is not a number within the Int16 range. A
            // from-year of N sets the to-year to N+1.
            yr = Convert.ToInt16(txtFrmYr.Text);
            yr = yr + 1;
            txtToYr.Text = yr.ToString();
        }
    }

    protected void cboMnth_SelectedIndexChanged(object sender, EventArgs e)
    {
        int inpMonth;
        string resMonth;

        inpMonth = Convert.ToInt32(cboMnth.SelectedIndex);
        // Index 0 changes nothing.
        if (inpMonth != 0)
        {
            // Index n names month n, so the to-month is the month after it: index 3 builds month
            // 4, which "MMMM" formats as "April" in an English culture. Index 12 wraps to January.
            // The fixed year only serves to build a valid date for formatting.
            if (inpMonth == 12)
                resMonth = "January";
            else
                resMonth = new DateTime(2014, inpMonth + 1, 1).ToString("MMMM");

            txtToMnth.Text = resMonth;
        }
    }
}
