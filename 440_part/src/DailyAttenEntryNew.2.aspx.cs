/*
 * Drives a daily attendance entry page: on first load it checks the user's write permission, the
 * login date and the day-lock setting, then binds GridView1 through SqlDataSource1 to a stored
 * procedure for the login date and user. Attendance type dropdowns are filled from
 * at_emp_atten_type by datatype and the Page_Load block, and row binding sets approval checkboxes
 * and greys day-locked rows. Save zeroes hours for rows whose type is "3" and sends the first
 * row's values as pipe-delimited parameters. Cancel resets the row inputs. Day Lock sends every
 * checked, enabled row to a lock procedure and then rebinds the grid.
 */
using System;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;



public partial class Atten_DailyAttenEntryNew : System.Web.UI.Page
{
    /// <summary>
    /// rCnt is set from the grid's row count in SqlDataSource1_Selected; rCnt1 is never reassigned
    /// here, so the save and cancel loops start at row 0 and cover every row.
    /// </summary>
    int rCnt = 0, rCnt1 = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        Page.Title = Session["Title"].ToString();
        Page.MaintainScrollPositionOnPostBack = true;

        if (Session["usrid"] == null || Session["lvFrom"] == null || Session["lvFrom"] == "")
            Response.Redirect("~/login.aspx");

        if (!Page.IsPostBack)
        {

            // The hidden field posts back with the form, so the pMnu query value set here on first
            // load is still there on later postbacks for the menu check further down.
            hdnBackPageMnu.Value = Request.QueryString["pMnu"] == null ? "" : Request.QueryString["pMnu"];
            pnlGrid.Visible = false;
            // The user id and child window id are quoted through SqlText before being joined into
            // the ACL query; a result of "0" stops setup and hides the grid and all action
            // buttons.
            string str = " select write_priv from acl where user_name='" + SqlText(Session["usrid"]) + "' and menu_name='" + SqlText(Session["active_chield_win_id"]) + "'";
            if (clsCommon.purviewinfo(str) == "0")
            {
                this.lblErrMsg.Text = "No Purview to access the program";
                pnlGrid.Visible = false;
                this.btnSave.Visible = false;
                btnDayLock.Visible = false;
                this.btnCancel.Visible = false;
                UpdateProgress1.Visible = false;
                return;
            }

            // An AppSettings value of "0" disables the Day Lock button and paints it grey so it
            // looks inactive.
            if (ConfigurationManager.AppSettings["IspDayLock"] == "0")
            {
                this.btnDayLock.Enabled = false;
                this.btnDayLock.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
                this.btnDayLock.ForeColor = System.Drawing.Color.FromArgb(142, 142, 142);
            }

            try
            {
                // The parse only validates the session value; a missing or non-date value throws,
                // and the catch stops setup with a message.
                DateTime.Parse((string)this.Session["CurrLogindate"]);
            }
            catch
            {
                this.lblErrMsg.Text = "Please Login though User setup! Unable to proceed! ";
                this.pnlGrid.Visible = false;
                return;
            }

            this.lblErrMsg.Text = "";
            this.lblCaptionHeader.Text = "Daily Attendance Entry";
            // The same select command is set again after a day lock, so both places must stay in
            // step if the procedure's arguments change.
            SqlDataSource1.SelectCommand = " exec prAttenDailyAttenEntry_1 '93|-1','" + SqlText(this.Session["CurrLogindate"]) + "','" + SqlText(this.Session["usrid"]) + "'";
            SqlDataSource1.DataBind();

            if (Session["IsChStCrewToTeam"] != null && (string)Session["IsChStCrewToTeam"] == "1")
            {
                GridView1.Columns[11].Visible = true;
                GridView1.Columns[12].Visible = true;
                System.Web.UI.WebControls.DropDownList ddllst = (System.Web.UI.WebControls.DropDownList)
                                                                                    ((System.Web.UI.Control)this).FindControl("daType1");
                // Builds an 'ALL' row with id '-1' plus every type except 3, 5 and 9; the CASE in
                // ORDER BY puts '-1' first, and the dropdown below preselects it.
                string selcCmd = "Select * FROM (Select Distinct '-1'  atten_t_id,'ALL' ColNo FROM at_emp_atten " +
                    " Where day_status <>0 and day_status<>  -1 Union Select atten_t_id,ColNo from at_emp_atten_type where atten_t_id <> '3' and atten_t_id <>'5'  " +
                      "  and atten_t_id <>'9' Group by atten_t_id,ColNo)  A Order by Case when atten_t_id = '-1' then 0 else 1 END  ";
                if (ddllst != null)
                {
                    ddllst.DataSourceID = "";
                    ddllst.Items.Clear();
                    ddllst.DataSource = null;
                    ddllst.DataBind();
                    ddllst.DataSource = clsUser.FillDataSet(selcCmd);
                    ddllst.DataTextField = "ColNo";
                    ddllst.DataValueField = "atten_t_id";
                    ddllst.DataBind();
                    ddllst.SelectedValue = "-1";
                }

                // Both row dropdowns are filled from the same query through datatype, which
                // selects value "1" after binding.
                datatype((Control)this.GridView1, "daType1", selcCmd);

                datatype((Control)this.GridView1, "daType2", selcCmd);
            }
        }

        // Runs on every request; the confirm scripts are attached only after the page validates.
        if (this.pnlGrid.Visible == true)
        {
            Page.Validate();

            if (Page.IsValid == true)
            {
                // Only these menu codes, and only while Save is enabled, get a client confirm that
                // is given the txtIndicator client id.
                if ((hdnBackPageMnu.Value == "6.46.2" || hdnBackPageMnu.Value == "75.2" || hdnBackPageMnu.Value == "75.1" || hdnBackPageMnu.Value == "6.46" || hdnBackPageMnu.Value == "9.47") && btnSave.Enabled == true)
                    btnSave.Attributes.Add("onclick", "return confirm_update('" + this.txtIndicator.ClientID + "');");
                if (clsUser.trtype((string)this.Session["usrid"]) == 104)
                    btnDayLock.Attributes.Add("onclick", "return confirm_Epxtime('" + this.txtIndicator.ClientID + "');");
            }
        }
        if ((string)Session["usrid"] != "1")
        {

            // Runs on every load for users other than "1"; ValueResult is parsed as an integer,
            // and any value above zero hides columns 5, 6, 7, 13, 14 and 15 and narrows the panel
            // to 500.
            string comCmd = "select top 1 company_setup  from company where company_setup_ind='Y' and  company_setup like '%RAMADAN<%'";
            if (int.Parse(clsUser.FillDataSet(comCmd).ValueResult) > 0)
            {
                GridView1.Columns[5].Visible = false;
                GridView1.Columns[6].Visible = false;
                GridView1.Columns[7].Visible = false;
                GridView1.Columns[13].Visible = false;
                GridView1.Columns[14].Visible = false;
                GridView1.Columns[15].Visible = false;
                pnlGrid.Width = 500;
            }
        }
        System.Threading.Thread.Sleep(500);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowIndex != -1)
        {

            // The approval checkboxes are found in cells 12 and 13 by id; the checks below assume
            // the row's data cells 6 to 8 hold date text.
            CheckBox chk = (CheckBox)e.Row.Cells[12].FindControl("chkInTimeApr");
            CheckBox chkA = (CheckBox)e.Row.Cells[13].FindControl("chkOutTimeApr");
            // A GridView renders an empty bound field as "&nbsp;", so rows with no value in cell 6
            // keep their checkbox state unchanged.
            if (e.Row.Cells[6].Text != "&nbsp;")
            {
                // Times are compared as "hh:mm" strings, which is a 12-hour clock, and
                // DateTime.Parse throws if cell 7 or 8 is not date text.
                if ((DateTime.Parse(e.Row.Cells[7].Text)).ToString("hh:mm") != "12:00" && (DateTime.Parse(e.Row.Cells[8].Text)).ToString("hh:mm") == "00:00")
                    chk.Checked = true;
                else
                    chk.Checked = false;
                if ((DateTime.Parse(e.Row.Cells[8].Text)).ToString("hh:mm") != "12:00" && (DateTime.Parse(e.Row.Cells[8].Text)).ToString("hh:mm") == "00:00")
                    chkA.Checked = true;
                else
                    chkA.Checked = false;
            }
            // A disabled chkDayLock marks an employee whose day is already locked; the whole row
            // is greyed and given a tooltip.
            if (!((CheckBox)e.Row.Cells[28].FindControl("chkDayLock")).Enabled)
            {
                e.Row.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
                e.Row.ForeColor = System.Drawing.Color.FromArgb(142, 142, 142);
                e.Row.ToolTip = "Employee day locked.";
            }
            // Clears the rendered text of these six cells on every data row.
            e.Row.Cells[9].Text = "";
            e.Row.Cells[10].Text = "";
            e.Row.Cells[11].Text = "";
            e.Row.Cells[14].Text = "";
            e.Row.Cells[15].Text = "";
            e.Row.Cells[16].Text = "";
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            CheckBox chkDayLockAllFld = (CheckBox)e.Row.FindControl("chkDayLockAll");
            if (chkDayLockAllFld != null)
            {
                // The header "lock all" checkbox depends on the session value, while the Day Lock
                // button in Page_Load uses the AppSettings value.
                if (Session["IspDayLock"] == "1")
                { chkDayLockAllFld.Enabled = true; }
                else
                { chkDayLockAllFld.Enabled = false; }
            }
        }

    }

    /// <summary>
    /// Adds client script to the chkInTime and chkOutTime checkboxes so they call SelectAll for the
    /// matching row approval boxes. It reads child controls 27 and 28 of Rows[0] as header cells,
    /// so the grid must have at least one row.
    /// </summary>
    public static void GridView1_DataBound(object sender, EventArgs e)
    {


        System.Web.UI.WebControls.GridView g1 = (System.Web.UI.WebControls.GridView)sender;
        CheckBox cbx;
        cbx = ((CheckBox)((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)g1.Rows[0]).Controls[27]).FindControl("chkInTime"));
        cbx.Attributes.Add("onclick", "javascript:SelectAll('chkInTimeApr')");
        cbx = ((CheckBox)((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)g1.Rows[0]).Controls[28]).FindControl("chkOutTime"));
        cbx.Attributes.Add("onclick", "javascript:SelectAll('chkOutTimeApr')");

    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        this.lblmsg.Text = "";
        this.lblErrMsg.Text = "";
        this.txtIndicator.Text = "";

        // For each row whose dropdown value is "3", the matching hours box is set to 0.00 before
        // saving.
        for (int i = rCnt1; i <= GridView1.Rows.Count - 1; i++)
        {

            if ((clsDropDownHR.getListValue((System.Web.UI.WebControls.DropDownList)((GridViewRow)GridView1.Rows[i]).FindControl("daType1"))) == "3")
            {
                ((TextBox)GridView1.Rows[i].FindControl("txttype")).Text = "0.00";
            }
            if ((clsDropDownHR.getListValue((System.Web.UI.WebControls.DropDownList)(GridView1.Rows[i]).FindControl("daType2"))) == "3")
            {
                ((TextBox)GridView1.Rows[i].FindControl("txtOT")).Text = "0.00";
            }
        }

        // Each entry is a "name|value" pair. For example, type 4 in daType1 gives
        // "@atten_t_id1|4|1.00$HH$4", and in daType2 the default hours are 0.00 instead of 1.00.
        string[] spar = new string[7];
        spar[0] = "@emp_code|" + ((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)((System.Web.UI.WebControls.GridView)sender).Rows[0]).Controls[1]).Text;
        spar[1] = "@atten_date|" + this.Session["CurrLogindate"];
        spar[2] = "@atten_t_id1|" + clsDropDownHR.getListValue((System.Web.UI.WebControls.DropDownList)(((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)((System.Web.UI.WebControls.GridView)sender).Rows[0]).Controls[8]).FindControl("daType1"))) + "|1.00$HH$" + clsDropDownHR.getListValue((System.Web.UI.WebControls.DropDownList)((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)((System.Web.UI.WebControls.GridView)sender).Rows[0]).Controls[8]).FindControl("daType1"));
        spar[3] = "@atten_t_id2|" + clsDropDownHR.getListValue((System.Web.UI.WebControls.DropDownList)((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)((System.Web.UI.WebControls.GridView)sender).Rows[0]).Controls[10]).FindControl("daType2")) + "|0.00$HH$" + clsDropDownHR.getListValue((System.Web.UI.WebControls.DropDownList)((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)((System.Web.UI.WebControls.GridView)sender).Rows[0]).Controls[10]).FindControl("daType2"));
        spar[4] = "@icard_no|" + ((System.Web.UI.WebControls.DataControlFieldHeaderCell)((Control)((System.Web.UI.WebControls.GridView)sender).Rows[0]).Controls[2]).Text;
        spar[5] = "@prc_user_id|" + this.Session["UserId"];
        spar[6] = "@prc_ws_name|" + clsCommon.getHostName();
        // A page-level type of "2" runs the check procedure for the selected row's employee with
        // the login date as both from and to date instead of saving; that branch needs a selected
        // row.
        if (this.daType1.SelectedValue == "2")
        {
            clsCommon.callOpenDB();
            // The parameters are one string of "name|value" pairs joined by "|", wrapped between
            // the open and close calls.
            clsDBUser1.CurrDAO.ProcExecSave("prAttenDailyAttenEntryCheck", "@emp_id|" + this.GridView1.SelectedRow.Cells[1].Text + "| @frm_dt|" + this.Session["CurrLogindate"] + "| @to_dt|" + this.Session["CurrLogindate"], "", "");
            clsCommon.callCloseDB();
        }
        else
            clsUser.SaveData("prAttenDailyAttenEntrySave", spar);

        System.Threading.Thread.Sleep(100);

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        this.lblmsg.Text = "";
        this.lblErrMsg.Text = "";

        // An empty query only clears the dropdown items, but datatype may still show columns 15
        // and 16 for user types 2 and 104.
        datatype((Control)this.GridView1, "daType1", "");
        datatype((Control)this.GridView1, "daType2", "");
        // Resets every row to the defaults also used by save: 1.00 type hours, 0.00 overtime and
        // 0.00 late.
        for (int i = rCnt1; i <= GridView1.Rows.Count - 1; i++)
        {
            ((TextBox)GridView1.Rows[i].FindControl("txttype")).Text = "1.00";
            ((TextBox)GridView1.Rows[i].FindControl("txtOT")).Text = "0.00";
            ((TextBox)GridView1.Rows[i].FindControl("txtLT")).Text = "0.00";
        }

    }



    protected void btnDayLock_Click(object sender, EventArgs e)
    {
        this.lblmsg.Text = "";
        this.lblErrMsg.Text = "";

        string strEmpCodes = string.Empty;
        string strParams = string.Empty;

        CheckBox chkDLFld = null;
        // Only data rows whose day-lock box is enabled and checked are collected; already locked
        // rows are skipped.
        foreach (GridViewRow theRow in GridView1.Rows)
        {
            chkDLFld = (CheckBox)theRow.FindControl("chkDayLock");

            if (chkDLFld != null && (theRow.RowType == DataControlRowType.DataRow))
            {
                if (chkDLFld.Enabled)
                {
                    if (chkDLFld.Checked)
                    {
                        // Each entry is "emp~fromDate~menuValue~minutes" and entries are joined by
                        // "|". For example, checked rows E1 and E2 with 30 minutes give
                        // "E1~d~m~30|E2~d~m~30", where d and m are the shared date and menu
                        // values.
                        strParams = theRow.Cells[1].Text + "~" + txtFromDt.Text + "~" + tdmenu.SelectedValue + "~" + txtMinutes.Text;
                        if (strEmpCodes.Length > 0) { strEmpCodes = strEmpCodes + "|"; }
                        strEmpCodes = strEmpCodes + strParams;
                    }
                }
            }
        }

        // With no checked rows, nothing is sent, an error is shown and the minutes box is cleared.
        if (string.IsNullOrEmpty(strEmpCodes))
        {
            lblErrMsg.Text = "* Please select atleast one employee.";
            this.txtMinutes.Text = "";
            return;
        }

        clsCommon.callOpenDB();
        clsDBUser1.CurrDAO.ProcExecSave("prAttenDailyAttenEntry_DayLock", "@emp_codes|" + strEmpCodes + "|@prc_user_id|" + (string)this.Session["UserId"], "", "");
        clsCommon.callCloseDB();

        // Rebinding with the initial select command refreshes the grid, so newly locked rows come
        // back with their day-lock box disabled.
        SqlDataSource1.SelectCommand = " exec prAttenDailyAttenEntry_1 '93|-1','" + SqlText(this.Session["CurrLogindate"]) + "','" + SqlText(this.Session["usrid"]) + "'";
        SqlDataSource1.DataBind();

        this.lblmsg.Text = "Employee Day Locked Successfully.";

    }

    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // The row count is stored in rCnt, and a count of zero hides the grid panel.
        rCnt = GridView1.Rows.Count;
        if (rCnt == 0)
        {
            pnlGrid.Visible = false;
        }

    }

    /// <summary>
    /// Fills the second data source with the same 'ALL' row plus types, but it also leaves out type
    /// 10 and sorts by the id column, so '-1' comes first only through that sort.
    /// </summary>
    protected void SqlDataSource2_Init(object sender, EventArgs e)
    {
        ((SqlDataSource)sender).SelectCommand = "Select Distinct '-1'  atten_t_id,'ALL' ColNo FROM at_emp_atten " +
                                                " Where day_status <>0 and day_status<>  -1 " +
                                                " Union " +
                                                "Select atten_t_id,ColNo from at_emp_atten_type where atten_t_id <> '3' and atten_t_id <>'5' " +
                                                " and atten_t_id <>'9' and atten_t_id <>'10' " +
                                                " Order by 1 ";
        ((SqlDataSource)sender).DataBind();
    }

    /// <summary>
    /// Looks up the dropdown tbxName inside c and clears it. A non-empty query rebinds it with
    /// ColNo as text and atten_t_id as value and selects "1". Whatever the query, user types 2 and
    /// 104 get columns 15 and 16 shown when the grid has more than 14 columns.
    /// </summary>
    void datatype(Control c, string tbxName, string selcCmd)
    {

        ((System.Web.UI.WebControls.DropDownList)c.FindControl(tbxName)).Items.Clear();

        if (selcCmd != "")
        {

            ((System.Web.UI.WebControls.DropDownList)c.FindControl(tbxName)).DataTextField = "ColNo";
            ((System.Web.UI.WebControls.DropDownList)c.FindControl(tbxName)).DataValueField = "atten_t_id";
            ((System.Web.UI.WebControls.DropDownList)c.FindControl(tbxName)).DataSource = clsUser.FillDataSet(selcCmd);
            ((System.Web.UI.WebControls.DropDownList)c.FindControl(tbxName)).DataBind();
            ((System.Web.UI.WebControls.DropDownList)c.FindControl(tbxName)).SelectedValue = "1";
        }

        if ((clsUser.trtype((string)this.Session["usrid"]) == 2 || clsUser.trtype((string)this.Session["usrid"]) == 104) && this.GridView1.Columns.Count > 14)
        {
            for (int i = 15; i <= 16; i++)
            {
                this.GridView1.Columns[i].Visible = true;
            }
        }

    }

    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal, so O'Brien
    /// becomes O''Brien; a null value becomes an empty string.
    /// </summary>
    static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
}
