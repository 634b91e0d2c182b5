/*
 * Lets a supervisor review and act on employees' shift change requests. GrdBind loads the requests
 * whose sup_code equals the first query-string value into GridView1, and the handlers read each
 * row's data key values by position to fill the edit labels and date boxes. Picking a row runs
 * EditRow, which stores the row index in Label18; btnSave_Click then re-reads that row, checks the
 * dates, updates Empshiftrq and inserts an Emp_Shift_Map row. btnAprSave_Click applies Approved or
 * Rejected to every checked row, derives the next required approval level from Approval_Level, and
 * starts threads that send notification mails. Several methods build the same HTML alert mail from
 * a lookup of the employee's latest request.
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
using System.Xml.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Net.Mail;

public partial class Atten_ShiftChangeRequest : System.Web.UI.Page
{
    /// <summary>
    /// Holds the Approval_Level row for the acting supervisor, read at the start of
    /// btnAprSave_Click.
    /// </summary>
    DataSet ds;
    /// <summary>
    /// Shared scratch result reused by ChkValidation and by the raiser and HOD checks in
    /// btnAprSave_Click; each use overwrites the previous result.
    /// </summary>
    DataSet ds1;
    DataSet ds2;
    DataSet ds3;   
    int i;
    /// <summary>
    /// Connection string copied from configuration before each mail summary lookup.
    /// </summary>
    string constr;

    /// <summary>
    /// On the first request, Save stays disabled until EditRow enables it, and the error label is
    /// cleared. On postbacks both keep the state restored from view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            btnSave.Enabled = false;
            lblErrMsg.Text = "";
        }
    }

    /// <summary>
    /// Marks the first tab as selected on the master page. The tab with ID 0 is optional and is
    /// skipped when missing. The tab strip and its Li_0 item must exist, because both are
    /// dereferenced and cast without a null check.
    /// </summary>
    private void TabDefault()
    {
        string val = "0";
        Control myControl1 = this.Page.Master.FindControl("theTabStrip").FindControl(val);
        if (myControl1 != null)
        { ((HtmlGenericControl)(myControl1)).Attributes.Add("class", "selected"); }
        ((HtmlGenericControl)this.Page.Master.FindControl("theTabStrip").FindControl("Li_0")).Attributes.Add("class", "first selectedTab");
    }

    /// <summary>
    /// Runs one query on a new connection and returns every result set in a new DataSet, with a 120
    /// second command timeout. A SqlParameter can belong to only one command, so callers construct
    /// fresh parameters inline for each call.
    /// </summary>
    protected DataSet GetData(string strQry, params SqlParameter[] parameters)
    {
        SqlConnection Con;
        SqlDataAdapter adapt;
        DataSet tmpDset;
        Con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString);
        adapt = new SqlDataAdapter(strQry, Con);
        adapt.SelectCommand.Parameters.AddRange(parameters);
        Con.Open();
        tmpDset = new DataSet();
        adapt.SelectCommand.CommandTimeout = 120;
        adapt.Fill(tmpDset);
        Con.Close();
        return tmpDset;
    }

    /// <summary>
    /// The empty override turns off the framework check that server controls render inside a form
    /// with runat server. A control can then be rendered outside the page form without an
    /// exception.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {

    }

    /// <summary>
    /// Loads grid row RowIndex into the detail controls and stores the index as text in Label18.
    /// btnSave_Click converts that text back to re-read the same data keys on the next postback.
    /// Data key positions read: 5 code, 1 name, 6 location, 2 shift, 7 department, 3 reason, 8 and
    /// 9 dates, 10 remarks. RowIndex must be a valid DataKeys index; -1, the value of SelectedIndex
    /// when nothing is selected, throws. The method enables single-row Save and hides the bulk save
    /// button.
    /// </summary>
    private void EditRow(int RowIndex)
    {
        Label18.Text = RowIndex.ToString();
        lblEmpCode1.Text = GridView1.DataKeys[RowIndex].Values[5].ToString();
        lblEmpName1.Text = GridView1.DataKeys[RowIndex].Values[1].ToString();
        lblLocation1.Text = GridView1.DataKeys[RowIndex].Values[6].ToString();
        lblShift1.Text = GridView1.DataKeys[RowIndex].Values[2].ToString();
        lblDepartment1.Text = GridView1.DataKeys[RowIndex].Values[7].ToString();
        lblReason1.Text = GridView1.DataKeys[RowIndex].Values[3].ToString();
        txtFrmDt1.Text = GridView1.DataKeys[RowIndex].Values[8].ToString();
        txtToDt1.Text = GridView1.DataKeys[RowIndex].Values[9].ToString();
        txtRemarks1.Text = GridView1.DataKeys[RowIndex].Values[10].ToString();
        btnAprSave.Visible = false;
        btnSave.Enabled = true;
        Label19.Visible = true;        

    }

    /// <summary>
    /// Saves the single request loaded by EditRow. The steps run in this order: the dates are
    /// checked, the row is re-read from DataKeys at the index in Label18, and the mail settings
    /// file is read. Only if ChkValidation passes are Empshiftrq updated and an Emp_Shift_Map row
    /// inserted. The grid is rebound at the end whether or not anything was saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Convert.ToDateTime parses with the current culture and throws a FormatException on empty
        // or unparsable text, before any message is set.
        DateTime FromDt = Convert.ToDateTime(txtFrmDt1.Text);
        DateTime ToDt = Convert.ToDateTime(txtToDt1.Text);

        // Equal From and To dates pass; only a From date later than the To date stops the save.
        if (FromDt > ToDt)
        {
            lblErrMsg.Text = "To DateShould be Greater than From Date";
            return;
        }

        lblErrMsg.Text = "";
        // Data key 0 is the App_No used in the WHERE clause below. Label18 must still hold the
        // index EditRow stored, and the grid must be bound in the same row order, or a different
        // request is updated.
        Int32 Id1 = Convert.ToInt32(GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[0]);
        // The detail labels are refilled from the same row, so the insert below uses that row's
        // employee code from lblEmpCode1.
        lblEmpCode1.Text = GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[5].ToString();
        lblEmpName1.Text = GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[1].ToString();
        lblLocation1.Text = GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[6].ToString();
        lblShift1.Text = GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[2].ToString();
        lblDepartment1.Text = GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[7].ToString();
        lblReason1.Text = GridView1.DataKeys[Convert.ToInt32(Label18.Text)].Values[3].ToString();
        // Both dates are sent as day, abbreviated month and four-digit year text, so the 5th of
        // March becomes 05/Mar followed by the year. The month abbreviation follows the current
        // culture.
        string Trandate = FromDt.ToString("dd/MMM/yyyy");
        string ToDt1 = ToDt.ToString("dd/MMM/yyyy");
        String FileContent;
        String EMailId;
        String PassWsd;
        String HostName;
        int PortNo;

        String EmpCode1;
          // EMailConfig.txt must hold at least five lines in this order: the Emp_Shift_Map column
          // list, a mail id, a password, a host and a numeric port. A missing line makes ReadLine
          // return null, and Trim then throws; a non-numeric fifth line makes Convert.ToInt32
          // throw.
          using (StreamReader Sr = new StreamReader(Server.MapPath(@"~/EMailConfig.txt")))
        {
            // QueryString[0] is the first query-string value by position, not by name, and this
            // page treats it as the supervisor code. The indexer throws if the query string has no
            // values.
            EmpCode1 = Request.QueryString[0].Trim();
            FileContent = Sr.ReadLine().Trim();
            EMailId = Sr.ReadLine().Trim();
            PassWsd = Sr.ReadLine().Trim();
            HostName = Sr.ReadLine().Trim();
            PortNo = Convert.ToInt32(Sr.ReadLine().Trim());
        }

        // ChkValidation returns 1 to continue. When it returns 0 it has already put the reason in
        // lblErrMsg, and nothing is written.
        if (ChkValidation() == 1)
        {

            // Updates the request's dates, remark and supervisor code. The remark and supervisor
            // code go in as parameters, while the dates are placed into the SQL text in the format
            // built above.
            string qry = "UPDATE Empshiftrq SET FrmDt = '" + Trandate + "',ToDt= '" + ToDt1 + "',Remark=@Remark,Sup_Code=@SupCode WHERE App_No=" + Id1 + " ";           
            int i = new InsertValues1().ExecuteInsert1(qry, new SqlParameter("@Remark", txtRemarks1.Text), new SqlParameter("@SupCode", Request.QueryString[0].Trim()));

            // The column list comes from the first config line and the VALUES list has twelve
            // entries, so that line must name twelve columns in matching order. The third takes
            // the employee code, the fourth 'P', the fifth and sixth the dates, the eighth and
            // ninth query values 1 and 2, and the eleventh query value 0.
            string qry1 = "Insert into Emp_Shift_Map (" + FileContent + ")values('','',@EmpCode,'P','" + Trandate + "','" + ToDt1 + "','',@QueryValue1,@QueryValue2,'',@QueryValue0,'') ";            
            int i1 = new InsertValues1().ExecuteInsert1(qry1, new SqlParameter("@EmpCode", lblEmpCode1.Text), new SqlParameter("@QueryValue1", Request.QueryString[1] ?? ""), new SqlParameter("@QueryValue2", Request.QueryString[2] ?? ""), new SqlParameter("@QueryValue0", Request.QueryString[0] ?? ""));
            
            lblRemark.Text = txtRemarks.Text;
            // lblAppCode takes the supervisor code read from the query string before the next call
            // runs.
            lblAppCode.Text = EmpCode1;
            btnApprovedAll();            
            lblErrMsg.Text = "Record Is Updated Successfully";
        }
        // Rebinding refreshes the list and its DataKeys, whether the save went through or a
        // validation message was set.
        GrdBind();
    }

    /// <summary>
    /// Runs one non-query command on its own connection and returns the affected row count; callers
    /// use it for both UPDATE and INSERT. The using block disposes the connection even when
    /// ExecuteNonQuery throws, and the exception then passes to the caller.
    /// </summary>
    public class InsertValues1
    {
        public int ExecuteInsert1(string qry, params SqlParameter[] parameters)
        {
            int result;
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(qry, con);
                cmd.Parameters.AddRange(parameters);
                result = cmd.ExecuteNonQuery();
                con.Close();
            }
            return result;
        }
    }

    /// <summary>
    /// Returns 1 when the request may be saved, and 0 with a reason in lblErrMsg when it may not. A
    /// blank employee code fails at once. Otherwise the method reads the latest request (highest
    /// App_No) for the code in lblEmp. Only when that request's Emp_Code equals lblEmpCode1 must
    /// the dates in txtFrmDt and txtToDt lie inside that request's range.
    /// </summary>
    public int ChkValidation()
    {
        if (lblEmpCode1.Text == "")
        {
            lblErrMsg.Text = "Employee Code Can't be Blank";
            return 0;
        }
        if (lblEmpCode1.Text != "")
        {

            DateTime ChkFromDate, ChkToDate;
            // These parse the txtFrmDt and txtToDt boxes and throw on empty text, so those boxes
            // must hold dates whenever the employee code is filled.
            DateTime ChkFromDate1 = Convert.ToDateTime(txtFrmDt.Text);
            DateTime ChkToDate1 = Convert.ToDateTime(txtToDt.Text);

            ds1 = GetData("select top 1 Sno,FrmDt,ToDt,Emp_Code,App_No from Empshiftrq where emp_code=@EmpCode order by app_No desc", new SqlParameter("@EmpCode", lblEmp.Text));
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // TryParse leaves MinValue when the stored value is DBNull or unparsable. For
                // example, a null ToDt gives MinValue; no entered To date is on or before it, so
                // the check below fails.
                DateTime.TryParse(ds1.Tables[0].Rows[0]["FrmDt"].ToString(), out ChkFromDate);
                DateTime.TryParse(ds1.Tables[0].Rows[0]["ToDt"].ToString(), out ChkToDate);
                String ChkEmpCode = ds1.Tables[0].Rows[0]["Emp_Code"].ToString();
                if (ChkEmpCode == lblEmpCode1.Text)
                {
                        // Inside means on or after the stored From date and on or before the
                        // stored To date, compared by calendar day. With a stored range from day 1
                        // to day 10 of a month, day 3 to day 8 passes and day 3 to day 12 fails.
                        if (ChkFromDate1.Date >= ChkFromDate.Date && ChkToDate1.Date <= ChkToDate.Date)
                        {
                        }
                        else
                        {
                            lblErrMsg.Text = "Entered Date is Not Match with Last Request";
                            return 0;
                        }
                    }
            }
            return 1;
        }
        return 1;
    }

    /// <summary>
    /// Maps null and DBNull.Value to an empty string, and anything else to its ToString text.
    /// </summary>
    public string IfNull(object value)
    {
        if ((value == null) || (value == DBNull.Value))
            return "";
        else
            return value.ToString();
    }

    /// <summary>
    /// Reloads GridView1 with the requests addressed to the supervisor in the first query-string
    /// value. The query left-joins names from personal info and the shift and reason masters, keeps
    /// rows whose E_Chk is not R, and orders by App_No descending, newest first. Any exception
    /// leaves the grid as it was and shows the exception message in lblErrMsg.
    /// </summary>
    private void GrdBind()
    {

        SqlConnection Con;
        SqlDataAdapter adapt;
        DataSet tmpDset;

        try
        {
            Con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString);
            // E_Chk<>'R' also drops rows whose E_Chk is NULL, because a comparison with NULL is
            // not true in SQL. Sup_type1 reads HOD for supervisor type H and HR for every other
            // type, including NULL.
            adapt = new SqlDataAdapter("Select a.App_No,b.Emp_Name,c.Shift_Name,d.Reason_Name,a.FrmDt,a.ToDt,a.Remark,a.Emp_Code,a.Sup_Type,(case when a.Sup_Type='H' then 'HOD' else 'HR' end) As Sup_type1 From  Empshiftrq a left join (Select P_Code, P_Name As Emp_name,Dept_Code,Wrk_Grade,( Select D.H_Name From P_Personal_Info As P Left join D_Hierarchy As D On P.dept_code = D.h_code Where P.P_Code = 'Admin' ) As ProcessBy From P_Personal_Info) b on a.Emp_Code=b.P_Code Left join Shift_Master c on a.Shift_code=c.shift_code left join Reason_master d on a.reason_code = d.reason_code where sup_code=@SupCode and E_Chk<>'R' group by a.App_No,b.Emp_Name,c.Shift_Name,d.reason_Name,a.FrmDt,a.ToDt,a.Remark,a.Emp_Code,a.Sup_Type order by a.App_No Desc", ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString);
            // If the query string has no values, the indexer throws and the catch below reports
            // it.
            adapt.SelectCommand.Parameters.AddWithValue("@SupCode", Request.QueryString[0] ?? "");
            Con.Open();
            tmpDset = new DataSet();
            adapt.SelectCommand.CommandTimeout = 120;
            adapt.Fill(tmpDset);
            Con.Close();            
            GridView1.Visible = true;
            GridView1.DataSource = tmpDset;
            // DataBind raises RowDataBound for each row, so the select-all state is applied during
            // this call.
            GridView1.DataBind();
        }
        catch (Exception d)
        {
            lblErrMsg.Text = "" + d.Message;
        }
    }

    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Runs when a row's select button is clicked. Every row check box and the select-all box are
    /// cleared first, so a bulk action after this starts with nothing checked. EditRow is called
    /// twice, and the final state comes from the block that runs when rows exist. That state is:
    /// fields loaded from the selected row, HiddenField1 set to Edit, bulk approve and reject
    /// hidden, btnAprSave shown, and txtFrmDt and txtToDt emptied.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        EditRow(GridView1.SelectedIndex);
        HiddenField1.Value = "Edit";
        /* Check Box Uncheck */
        chkAll.Checked = false;
        // Each data row must contain a control with ID chk; in a row without one the cast yields
        // null and the next line throws.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chk");
            chk.Checked = false;
        }
        // Returns the master page tab strip to its first tab; TabDefault requires the tab strip
        // and its Li_0 item to exist.
        TabDefault();
        ListView.Visible = false;

        HiddenField1.Value = "";
        DropDownList1.Enabled = true;
       
        // Rows.Count is at least 1 whenever a row could be selected, so this block runs and its
        // assignments override the earlier ones.
        if ((GridView1.Rows.Count > 0))
        {
            btnApproveAll.Visible = false;
            btnRejectAll.Visible = false;
            btnApproveAll.Visible = false;
            btnRejectAll.Visible = false;
            EditRow(GridView1.SelectedIndex);
            HiddenField1.Value = "Edit";
            // Set after the second EditRow call, which hides btnAprSave, so the bulk save button
            // ends up visible.
            btnAprSave.Visible = true;
            ListView.Visible = false;
            txtFrmDt.Text = "";
            txtToDt.Text = "";

        }
    }

    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {

    }

    /// <summary>
    /// Only the name IsEmp runs a query. It returns 1 when any Empshiftrq row carries the employee
    /// code in lblEmpCode1 and 0 when none does. Every other name returns 1 without touching the
    /// database.
    /// </summary>
    protected int Exists(String tableName)
    {
        if (tableName == "IsEmp")
        {
            string qry = "select Emp_Code from Empshiftrq where Emp_Code=@EmpCode";
            SqlDataAdapter da = new SqlDataAdapter(qry, ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString);
            da.SelectCommand.Parameters.AddWithValue("@EmpCode", lblEmpCode1.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count == 0)
            { return 0; }
            else
            { return 1; }
        }
        else
        { return 1; }
    }

    /// <summary>
    /// Reloads the grid on demand through GrdBind.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        GrdBind();
    }

    protected void DDLPayBranch_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Called once for each created row. Only the header row contains the chkAll box, so
    /// FindControl returns it there and null in data rows. When the header box is checked, column 0
    /// is made visible and the check box of each row already in GridView1.Rows is checked.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        #region Check Box All
        int i = 0;
        CheckBox chkAll = (CheckBox)e.Row.FindControl("chkAll");

        if (chkAll != null)
        {
            if (chkAll.Checked == true)
            {
                GridView1.Columns[0].Visible = true;
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chk");
                    chk.Checked = true;
                }

            }

        }
        #endregion
    }

    /// <summary>
    /// Handles the CRequestApprove and Reject row commands. The control raising the command is
    /// expected to sit in a cell inside the row, so its parent's parent is cast to GridViewRow; a
    /// different nesting makes the cast throw. Both branches copy that row's data keys into the
    /// detail controls, set lblRemark and lblAppCode, send the mail, then call EditRow with
    /// GridView1.SelectedIndex, which must be a valid row.
    /// </summary>
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {

        if (e.CommandName == "CRequestApprove")
        {
            GridViewRow gi = ((GridViewRow)((Control)e.CommandSource).Parent.Parent);
            lblEmpCode1.Text = GridView1.DataKeys[gi.RowIndex].Values[5].ToString();
            lblEmpName1.Text = GridView1.DataKeys[gi.RowIndex].Values[1].ToString();
            lblLocation1.Text = GridView1.DataKeys[gi.RowIndex].Values[6].ToString();
            lblShift1.Text = GridView1.DataKeys[gi.RowIndex].Values[2].ToString();
            lblDepartment1.Text = GridView1.DataKeys[gi.RowIndex].Values[7].ToString();
            lblReason1.Text = GridView1.DataKeys[gi.RowIndex].Values[3].ToString();
            txtFrmDt1.Text = GridView1.DataKeys[gi.RowIndex].Values[8].ToString();
            txtToDt1.Text = GridView1.DataKeys[gi.RowIndex].Values[9].ToString();
            txtRemarks1.Text = GridView1.DataKeys[gi.RowIndex].Values[10].ToString();

            // lblAppCode becomes the @EmpCode value for the lookups inside btnApproved, so it
            // takes the employee code typed into txtEmpCode.
            lblRemark.Text = txtRemarks.Text;
            lblAppCode.Text = txtEmpCode.Text;

            btnApproved();
            EditRow(GridView1.SelectedIndex);
            btnAprSave.Visible = false;
            btnSave.Enabled = true;
            Label19.Visible = true;

        }

        // Same steps as the approve branch, with btnRejected sending the mail.
        if (e.CommandName == "Reject")
        {
            GridViewRow gi = ((GridViewRow)((Control)e.CommandSource).Parent.Parent);
            lblEmpCode1.Text = GridView1.DataKeys[gi.RowIndex].Values[5].ToString();
            lblEmpName1.Text = GridView1.DataKeys[gi.RowIndex].Values[1].ToString();
            lblLocation1.Text = GridView1.DataKeys[gi.RowIndex].Values[6].ToString();
            lblShift1.Text = GridView1.DataKeys[gi.RowIndex].Values[2].ToString();
            lblDepartment1.Text = GridView1.DataKeys[gi.RowIndex].Values[7].ToString();
            lblReason1.Text = GridView1.DataKeys[gi.RowIndex].Values[3].ToString();
            txtFrmDt1.Text = GridView1.DataKeys[gi.RowIndex].Values[8].ToString();
            txtToDt1.Text = GridView1.DataKeys[gi.RowIndex].Values[9].ToString();
            txtRemarks1.Text = GridView1.DataKeys[gi.RowIndex].Values[10].ToString();

            lblRemark.Text = txtRemarks.Text;
            lblAppCode.Text = txtEmpCode.Text;

            btnRejected();
            EditRow(GridView1.SelectedIndex);
            btnAprSave.Visible = false;
            btnSave.Enabled = true;
            Label19.Visible = true;
        }

    }

    /// <summary>
    /// Sends one shift alert mail. It first reads the name and e-mail of the employee in lblAppCode
    /// for the request number in Label18, then runs a summary query for the same employee. It
    /// builds an HTML table from both results and from the edit controls, and sends it to the
    /// address in txtMailID. The two lookups run outside the try block, so their exceptions reach
    /// the caller; failures while building or sending are caught and shown in lblErrMsg.
    /// </summary>
    protected void btnApproved()
    {
        string ename, empemail;
        labelFname.Text = "";
        labelTname.Text = "";

        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            con.Open();

            string qry1 = "Select P_Personal_Info.P_Name,P_Personal_Info.E_Mail_Id from Empshiftrq inner join P_Personal_Info on P_Personal_Info.P_Code=Empshiftrq.Emp_Code where Empshiftrq.Emp_Code=@EmpCode and Empshiftrq.App_No=@AppNo";
            SqlCommand cmd1 = new SqlCommand(qry1, con);
            cmd1.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
            cmd1.Parameters.AddWithValue("@AppNo", Label18.Text);
            SqlDataReader dr1 = cmd1.ExecuteReader();

            // With several matching rows the last one read wins. With none, labelTname stays empty
            // and the greeting reads just To:.
            while (dr1.Read())
            {
                ename = dr1[0].ToString();
                empemail = dr1[1].ToString();
                labelTname.Text = ename;
                labelFname.Text = empemail;
                lblRemark.Text = txtRemarks.Text;
            }
            dr1.Close();
            con.Close();
        }

        constr = ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString;
        DataSet dsc;

        using (SqlConnection con = new SqlConnection(constr))
        {
            dsc = new DataSet();
            // The outer query runs over P_Personal_Info, so it returns one row per personal
            // record, while each subquery picks the employee's latest request by highest App_No.
            // Only row 0 is used below, and an empty result makes Rows[0] throw inside the try.
            SqlDataAdapter sda1 = new SqlDataAdapter("Select companyname,Sup_name,(Select P_name from p_Personal_Info where p_code=@EmpCode) as P_name,(Select Top 1 cast(FrmDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as FromDt,(Select Top 1 cast(ToDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as ToDt,(Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc) as NewShift,((Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code1=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc)) As OldShift,(Select Top 1 Remark from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as remark,(Select Top 1 Reason_Name from Reason_Master where Reason_Code=(Select top 1 Reason_Code from Empshiftrq where Emp_Code=@EmpCode Order by app_no desc)) As ReasonName,(Select Top 1 Sup_Name from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As IssuedBy,(Select Top 1 cast(getdate()as Date) from Empshiftrq) As CurrDate,(Select Top 1 Email from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As MailIDFrom,(Select Top 1 Email_Id from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As Password from P_Personal_Info", con);
            sda1.SelectCommand.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
            sda1.Fill(dsc);
        }

        // Header banner of the mail; the recipient name and an intro line are appended to it next.
        string l_aContent = "<p align=center style='text-align:center;background:#D0E2EA;font-size:2em;font-family:Italic;padding:5px 5px 5px 5px'>Shift Alert</p>";
        string l_aContent8 = "<p align=right style='color:#00BFFF;font-family:Italic'><i>This is a system generated E-Mail. Please do not reply";

        string tname1 = labelTname.Text;
        string tname = "To:" + tname1;
        l_aContent += tname;
        l_aContent += "<p><i>We are sending this mail for Shift Change Request</i></p>";


        try
        {
            string companyname = dsc.Tables[0].Rows[0]["companyname"].ToString();
            string MailIDFrom = dsc.Tables[0].Rows[0]["MailIDFrom"].ToString();
            string Password = dsc.Tables[0].Rows[0]["Password"].ToString();
            MailMessage msg = new MailMessage();
            SmtpClient client = new SmtpClient();
            string to = txtMailID.Text;
            // An empty txtMailID makes MailAddressCollection.Add throw, and the catch reports it
            // in lblErrMsg.
            msg.To.Add(to);
            msg.Subject = "Shift Alert from " + companyname + "";


            msg.From = new MailAddress(MailIDFrom);
            // The sender address and the credentials both come from the summary row's MailIDFrom
            // and Password columns.
            client.Credentials = new System.Net.NetworkCredential(MailIDFrom, Password);
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.UseDefaultCredentials = false;
            client.Host = "smtp.gmail.com";
            client.Port = 587;
            client.EnableSsl = true;
            // Only the last DeliveryMethod assignment is in effect when Send runs, so the mail
            // goes over the network to the host and port set above, using SSL.
            client.DeliveryMethod = SmtpDeliveryMethod.Network;


            // Append the Body of the message to the
            // body from the base content.
            StringBuilder l_aBody;
            l_aBody = new StringBuilder();
            l_aBody.Append(l_aContent);

            l_aBody.Append("<table style='width:100%; background:#D0E2EA ' border=0 cellpadding=5 cellspacing=0>");
            l_aBody.Append("<tbody>");

            l_aBody.Append("<tr><td><b>Date</b></td><td>");
            l_aBody.Append("" + dsc.Tables[0].Rows[0]["CurrDate"] + "");
            l_aBody.Append("</td>");

            l_aBody.Append("<td><b>Issued By</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["IssuedBy"] + "</td></tr>");

            l_aBody.Append("<tr><td><b>Code</b></td>");
            l_aBody.Append("<td>" + txtEmpCode.Text + "</td>");

            l_aBody.Append("<td><b>Name</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["P_name"] + "</td></tr>");


            l_aBody.Append("<tr><td><b>From</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["FromDt"] + "</td>");

            l_aBody.Append("<td><b>To Date</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ToDt"] + "</td></tr>");

            l_aBody.Append("<tr><td><b>Reason</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ReasonName"] + "</td>");

            l_aBody.Append("<td><b>Remark</b></td>");
            l_aBody.Append("<td>" + txtRemarks.Text + "</td></tr>");

            l_aBody.Append("<tr><td><b>Date</b></td>");
            l_aBody.Append("<td><b>Shift</b></td>");

            l_aBody.Append("<td><b>From</b></td>");
            l_aBody.Append("<td><b>To</b></td></tr>");

            // For Approved, the last row lists OldShift then NewShift under From and To; for any
            // other status the two are swapped.
            if (ddlStatus.SelectedItem.Text == "Approved")
            {
                l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td></tr>");
            }
            else
            {
                l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td></tr>");

            }


            l_aBody.Append("</tbody>");
            l_aBody.Append("</table>");
            l_aBody.Append("</p>");

            l_aBody.Append("</p><br><br><br><br>");
            l_aBody.Append(l_aContent8);


            // Convert.ToString on the StringBuilder returns its accumulated text.
            msg.Body = Convert.ToString(l_aBody);
            msg.IsBodyHtml = true;

            // Send blocks until the server accepts or refuses the message, and any failure is
            // caught below.
            client.Send(msg);

            lblErrMsg.Text = "Your Email Successfully Saved";

        }


        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Same lookup, summary query and mail as btnApproved, with one difference: the last table row
    /// always lists OldShift then NewShift, whatever ddlStatus shows.
    /// </summary>
    protected void btnRejected()
    {
        string ename, empemail;
        labelFname.Text = "";
        labelTname.Text = "";

        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            con.Open();

            string qry1 = "Select P_Personal_Info.P_Name,P_Personal_Info.E_Mail_Id from Empshiftrq inner join P_Personal_Info on P_Personal_Info.P_Code=Empshiftrq.Emp_Code where Empshiftrq.Emp_Code=@EmpCode and Empshiftrq.App_No=@AppNo";
            SqlCommand cmd1 = new SqlCommand(qry1, con);
            cmd1.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
            cmd1.Parameters.AddWithValue("@AppNo", Label18.Text);
            SqlDataReader dr1 = cmd1.ExecuteReader();

            while (dr1.Read())
            {
                ename = dr1[0].ToString();
                empemail = dr1[1].ToString();
                labelTname.Text = ename;
                labelFname.Text = empemail;
                lblRemark.Text = txtRemarks.Text;
            }
            dr1.Close();
            con.Close();
        }

        constr = ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString;
        DataSet dsc;
        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            dsc = new DataSet();
            SqlDataAdapter sda1 = new SqlDataAdapter("Select companyname,Sup_name,(Select P_name from p_Personal_Info where p_code=@EmpCode) as P_name,(Select Top 1 cast(FrmDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as FromDt,(Select Top 1 cast(ToDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as ToDt,(Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc) as NewShift,((Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code1=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc)) As OldShift,(Select Top 1 Remark from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as remark,(Select Top 1 Reason_Name from Reason_Master where Reason_Code=(Select top 1 Reason_Code from Empshiftrq where Emp_Code=@EmpCode Order by app_no desc)) As ReasonName,(Select Top 1 Sup_Name from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As IssuedBy,(Select Top 1 cast(getdate()as Date) from Empshiftrq) As CurrDate,(Select Top 1 Email from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As MailIDFrom,(Select Top 1 Email_Id from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As Password from P_Personal_Info", con);
            sda1.SelectCommand.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
            sda1.Fill(dsc);
        }

        string l_aContent = "<p align=center style='text-align:center;background:#D0E2EA;font-size:2em;font-family:Italic;padding:5px 5px 5px 5px'>Shift Alert</p>";
        string l_aContent8 = "<p align=right style='color:#00BFFF;font-family:Italic'><i>This is a system generated E-Mail. Please do not reply";

        string tname1 = labelTname.Text;
        string tname = "To:" + tname1;
        l_aContent += tname;
        l_aContent += "<p><i>We are sending this mail for Shift Change Request</i></p>";
        try
        {
            string companyname = dsc.Tables[0].Rows[0]["companyname"].ToString();
            string MailIDFrom = dsc.Tables[0].Rows[0]["MailIDFrom"].ToString();
            string Password = dsc.Tables[0].Rows[0]["Password"].ToString();
            MailMessage msg = new MailMessage();
            SmtpClient client = new SmtpClient();
            string to = txtMailID.Text;
            msg.To.Add(to);
            msg.Subject = "Shift Alert from " + companyname + "";


            msg.From = new MailAddress(MailIDFrom);
            client.Credentials = new System.Net.NetworkCredential(MailIDFrom, Password);
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.UseDefaultCredentials = false;
            client.Host = "smtp.gmail.com";
            client.Port = 587;
            client.EnableSsl = true;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;


            // Append the Body of the message to the
            // body from the base content.
            StringBuilder l_aBody;
            l_aBody = new StringBuilder();
            l_aBody.Append(l_aContent);

            l_aBody.Append("<table style='width:100%; background:#D0E2EA ' border=0 cellpadding=5 cellspacing=0>");
            l_aBody.Append("<tbody>");

            l_aBody.Append("<tr><td><b>Date</b></td><td>");
            l_aBody.Append("" + dsc.Tables[0].Rows[0]["CurrDate"] + "");
            l_aBody.Append("</td>");

            l_aBody.Append("<td><b>Issued By</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["IssuedBy"] + "</td></tr>");

            l_aBody.Append("<tr><td><b>Code</b></td>");
            l_aBody.Append("<td>" + txtEmpCode.Text + "</td>");

            l_aBody.Append("<td><b>Name</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["P_name"] + "</td></tr>");


            l_aBody.Append("<tr><td><b>From</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["FromDt"] + "</td>");

            l_aBody.Append("<td><b>To Date</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ToDt"] + "</td></tr>");

            l_aBody.Append("<tr><td><b>Reason</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ReasonName"] + "</td>");

            l_aBody.Append("<td><b>Remark</b></td>");
            l_aBody.Append("<td>" + txtRemarks.Text + "</td></tr>");

            l_aBody.Append("<tr><td><b>Date</b></td>");
            l_aBody.Append("<td><b>Shift</b></td>");

            l_aBody.Append("<td><b>From</b></td>");
            l_aBody.Append("<td><b>To</b></td></tr>");

            // There is no status branch here; the shift row is built the same way for every
            // status.
            l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
            l_aBody.Append("<td>" + lblShift1.Text + "</td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td></tr>");

            l_aBody.Append("</tbody>");
            l_aBody.Append("</table>");
            l_aBody.Append("</p>");

            l_aBody.Append("</p><br><br><br><br>");
            l_aBody.Append(l_aContent8);

            msg.Body = Convert.ToString(l_aBody);
            msg.IsBodyHtml = true;
            // Send runs inside the try, so a delivery failure leaves the exception text in
            // lblErrMsg instead of the success message.
            client.Send(msg);

            lblErrMsg.Text = "Your Email Successfully Saved";

           
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Click handler that sends the same alert as btnApproved, including the status-dependent order
    /// of OldShift and NewShift. It uses lblAppCode and Label18 as left by earlier steps and
    /// performs no database update of its own.
    /// </summary>
    protected void btnAprUpdate_Click(object sender, EventArgs e)
    {

        string ename, empemail;
        labelFname.Text = "";
        labelTname.Text = "";

        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            con.Open();

            string qry1 = "Select P_Personal_Info.P_Name,P_Personal_Info.E_Mail_Id from Empshiftrq inner join P_Personal_Info on P_Personal_Info.P_Code=Empshiftrq.Emp_Code where Empshiftrq.Emp_Code=@EmpCode and Empshiftrq.App_No=@AppNo";
            SqlCommand cmd1 = new SqlCommand(qry1, con);
            // lblAppCode and Label18 must already be set, by the row command handler or EditRow,
            // for this lookup to find the request.
            cmd1.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
            cmd1.Parameters.AddWithValue("@AppNo", Label18.Text);
            SqlDataReader dr1 = cmd1.ExecuteReader();

            while (dr1.Read())
            {
                ename = dr1[0].ToString();
                empemail = dr1[1].ToString();
                labelTname.Text = ename;
                labelFname.Text = empemail;
                lblRemark.Text = txtRemarks.Text;
            }
            dr1.Close();
            con.Close();
        }

        constr = ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString;
        DataSet dsc;

        using (SqlConnection con = new SqlConnection(constr))
        {
            dsc = new DataSet();
            SqlDataAdapter sda1 = new SqlDataAdapter("Select companyname,Sup_name,(Select P_name from p_Personal_Info where p_code=@EmpCode) as P_name,(Select Top 1 cast(FrmDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as FromDt,(Select Top 1 cast(ToDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as ToDt,(Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc) as NewShift,((Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code1=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc)) As OldShift,(Select Top 1 Remark from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as remark,(Select Top 1 Reason_Name from Reason_Master where Reason_Code=(Select top 1 Reason_Code from Empshiftrq where Emp_Code=@EmpCode Order by app_no desc)) As ReasonName,(Select Top 1 Sup_Name from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As IssuedBy,(Select Top 1 cast(getdate()as Date) from Empshiftrq) As CurrDate,(Select Top 1 Email from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As MailIDFrom,(Select Top 1 Email_Id from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As Password from P_Personal_Info", con);
            sda1.SelectCommand.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
            sda1.Fill(dsc);
        }

        string l_aContent = "<p align=center style='text-align:center;background:#D0E2EA;font-size:2em;font-family:Italic;padding:5px 5px 5px 5px'>Shift Alert</p>";
        string l_aContent8 = "<p align=right style='color:#00BFFF;font-family:Italic'><i>This is a system generated E-Mail. Please do not reply";

        string tname1 = labelTname.Text;
        string tname = "To:" + tname1;
        l_aContent += tname;
        l_aContent += "<p><i>We are sending this mail for Shift Change Request</i></p>";
        try
        {
            string companyname = dsc.Tables[0].Rows[0]["companyname"].ToString();
            string MailIDFrom = dsc.Tables[0].Rows[0]["MailIDFrom"].ToString();
            string Password = dsc.Tables[0].Rows[0]["Password"].ToString();
            MailMessage msg = new MailMessage();
            SmtpClient client = new SmtpClient();
            string to = txtMailID.Text;
            msg.To.Add(to);
            msg.Subject = "Shift Alert from " + companyname + "";


            msg.From = new MailAddress(MailIDFrom);
            client.Credentials = new System.Net.NetworkCredential(MailIDFrom, Password);
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.UseDefaultCredentials = false;
            client.Host = "smtp.gmail.com";
            client.Port = 587;
            client.EnableSsl = true;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;


            // Append the Body of the message to the
            // body from the base content.
            StringBuilder l_aBody;
            l_aBody = new StringBuilder();
            l_aBody.Append(l_aContent);

            l_aBody.Append("<table style='width:100%; background:#D0E2EA ' border=0 cellpadding=5 cellspacing=0>");
            l_aBody.Append("<tbody>");

            l_aBody.Append("<tr><td><b>Date</b></td><td>");
            l_aBody.Append("" + dsc.Tables[0].Rows[0]["CurrDate"] + "");
            l_aBody.Append("</td>");

            l_aBody.Append("<td><b>Issued By</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["IssuedBy"] + "</td></tr>");

            l_aBody.Append("<tr><td><b>Code</b></td>");
            l_aBody.Append("<td>" + txtEmpCode.Text + "</td>");

            l_aBody.Append("<td><b>Name</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["P_name"] + "</td></tr>");


            l_aBody.Append("<tr><td><b>From</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["FromDt"] + "</td>");

            l_aBody.Append("<td><b>To Date</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ToDt"] + "</td></tr>");

            l_aBody.Append("<tr><td><b>Reason</b></td>");
            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ReasonName"] + "</td>");

            l_aBody.Append("<td><b>Remark</b></td>");
            l_aBody.Append("<td>" + txtRemarks.Text + "</td></tr>");

            l_aBody.Append("<tr><td><b>Date</b></td>");
            l_aBody.Append("<td><b>Shift</b></td>");

            l_aBody.Append("<td><b>From</b></td>");
            l_aBody.Append("<td><b>To</b></td></tr>");

            // Same status-dependent column order as in btnApproved.
            if (ddlStatus.SelectedItem.Text == "Approved")
            {
                l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td></tr>");
            }
            else
            {
                l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td>");
                l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td></tr>");

            }


            l_aBody.Append("</tbody>");
            l_aBody.Append("</table>");
            l_aBody.Append("</p>");

            l_aBody.Append("</p><br><br><br><br>");
            l_aBody.Append(l_aContent8);


            msg.Body = Convert.ToString(l_aBody);
            msg.IsBodyHtml = true;

            client.Send(msg);

            // Shown only when Send returns without throwing.
            lblErrMsg.Text = "Your Email Successfully Saved";

        }


        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Applies the status chosen in ddlStatus to every checked grid row. It maps the status to an
    /// action code, reads the supervisor's approval level and works out the level the request needs
    /// next. For approvals by an HOD it also checks that a suitable HOD exists. It then validates
    /// the edit dates and updates each checked row; approvals that pass the supervisor's own level
    /// also insert an Emp_Shift_Map row, and each updated row starts a background thread for the
    /// mails. Every early return happens before any row is written.
    /// </summary>
    protected void btnAprSave_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";

        #region Multiple Approval
        int i = 0;
        string actionname = "";
        // The switch uses the trimmed display text: Approved gives A, Rejected gives R, and any
        // other text gives L.
        switch (ddlStatus.SelectedItem.Text.Trim())
        {
            case "Approved":
                actionname = "A";
                break;
            case "Rejected":
                actionname = "R";
                break;
            default:
                actionname = "L";
                break;
        }

        // ShiftRaiserCount is read only when ShiftApprovalOrder is configured; otherwise it stays
        // 0 and the raiser adjustment below never applies. A non-numeric ShiftRaiserCount throws
        // here.
        int shiftRaiserCount;
        if (ConfigurationManager.AppSettings["ShiftApprovalOrder"] != null)
        {
            shiftRaiserCount = 0;
            if (ConfigurationManager.AppSettings["ShiftRaiserCount"] != null)
            {
                shiftRaiserCount = Convert.ToInt32(ConfigurationManager.AppSettings["ShiftRaiserCount"]);
            }

        }
        else
        {
            shiftRaiserCount = 0;
        }

        string supType = "";
        int supLevel = 0;
        int reqLevel = 0;
        string deptHierarchy = "";

        // Reads the acting supervisor's type, own level, request level and department hierarchy.
        // With no row, supType stays empty and both levels stay 0.
        ds = GetData("SELECT A.Sup_Type,A.Sup_Level,A.Req_Level,B.DeptHierarchy FROM Approval_Level A(Nolock),Supervisor B(Nolock) WHERE A.Sup_Code=B.Sup_Code and A.Sup_code=@SupCode", new SqlParameter("@SupCode", Request.QueryString[0] ?? ""));
        // Both branches of this check run the same steps, so any change to the level rules must be
        // made in both.
        if (ddlEditApprove.Checked == true)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                supType = ds.Tables[0].Rows[0]["Sup_Type"].ToString();
                supLevel = Convert.ToInt32(ds.Tables[0].Rows[0]["Sup_Level"]);
                reqLevel = Convert.ToInt32(ds.Tables[0].Rows[0]["Req_Level"]);
                deptHierarchy = ds.Tables[0].Rows[0]["DeptHierarchy"].ToString();

                if (actionname == "A")
                {
                    // An approval moves the request one level up: a stored Req_Level of 2 gives
                    // reqLevel 3.
                    reqLevel = reqLevel + 1;
                    // Checks whether this request was raised through a supervisor of type R. When
                    // it was not, and the approver is type R with ShiftRaiserCount 1, the level is
                    // raised once more, so a Req_Level of 2 becomes 4.
                    ds1 = GetData("Select a.APp_No from Empshiftrq a,Supervisor B where a.Sup_code=B.Sup_Code and a.Emp_code=@EmpCode and B.Sup_Type='R' and a.App_no=@AppNo", new SqlParameter("@EmpCode", lblEmpCode1.Text), new SqlParameter("@AppNo", Label18.Text));
                    if (ds1.Tables[0].Rows.Count == 0 && actionname == "A" && supType == "R" && shiftRaiserCount == 1)
                    {
                        reqLevel = reqLevel + 1;
                    }

                    if (actionname == "A" && supType == "H")
                    {
                        // For an HOD approver, looks for unlocked HODs in the department hierarchy
                        // at reqLevel minus 1, the level before the increment; with Req_Level 2
                        // that is level 2. DeptHierarchy is placed into the SQL text as the second
                        // CHARINDEX argument, so the stored value must itself be a valid SQL
                        // string expression.
                        ds1 = GetData("SELECT A.Sup_Code FROM Approval_Level A(Nolock),Supervisor B(Nolock) WHERE A.Sup_Code=B.Sup_Code and Charindex(H_Code," + deptHierarchy + ")>0 and Req_Level=" + (reqLevel - 1) + "  AND B.Sup_Type=@SupType AND Locked = 'N'", new SqlParameter("@SupType", supType));
                        if (ds1.Tables[0].Rows.Count <= 0)
                        {
                            // When no such HOD is found, a level 1 HOD may still approve if the
                            // department has an unlocked level 1 HOD at request level 1. Any
                            // higher-level HOD is told that the first level must approve first,
                            // and the method returns before anything is saved.
                            if (supLevel == 1)
                            {
                                ds1 = GetData("SELECT A.Sup_Code FROM Approval_Level A(Nolock),Supervisor B(Nolock) WHERE A.Sup_Code=B.Sup_Code and Charindex(H_Code," + deptHierarchy + ")>0 and Req_Level=1 AND Sup_Level=1  AND B.Sup_Type='H' AND Locked = 'N'");
                                if (ds1.Tables[0].Rows.Count == 0 && ddlStatus.SelectedItem.Text != "Rejected")
                                {
                                    lblErrMsg.Text = "No HOD Level 1 in This Department";
                                    return;
                                }
                            }
                            else
                            {
                                lblErrMsg.Text = "First Level Hod should Approve First";
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Rejection and any other action reset the required level to 1.
                    reqLevel = 1;
                }
            }
        }
        else
        {
            // With no Approval_Level row, an approval keeps reqLevel at 0 and writes
            // Required_Level 0. Since 0 is not greater than supLevel 0, no Emp_Shift_Map row is
            // inserted.
            if (ds.Tables[0].Rows.Count > 0)
            {
                supType = ds.Tables[0].Rows[0]["Sup_Type"].ToString();
                supLevel = Convert.ToInt32(ds.Tables[0].Rows[0]["Sup_Level"]);
                reqLevel = Convert.ToInt32(ds.Tables[0].Rows[0]["Req_Level"]);
                deptHierarchy = ds.Tables[0].Rows[0]["DeptHierarchy"].ToString();

                if (actionname == "A")
                {
                    reqLevel = reqLevel + 1;
                    ds1 = GetData("Select a.APp_No from Empshiftrq a,Supervisor B where a.Sup_code=B.Sup_Code and a.Emp_code=@EmpCode and B.Sup_Type='R' and a.App_no=@AppNo", new SqlParameter("@EmpCode", lblEmpCode1.Text), new SqlParameter("@AppNo", Label18.Text));
                    if (ds1.Tables[0].Rows.Count == 0 && actionname == "A" && supType == "R" && shiftRaiserCount == 1)
                    {
                        reqLevel = reqLevel + 1;
                    }

                    if (actionname == "A" && supType == "H")
                    {
                        ds1 = GetData("SELECT A.Sup_Code FROM Approval_Level A(Nolock),Supervisor B(Nolock) WHERE A.Sup_Code=B.Sup_Code and Charindex(H_Code," + deptHierarchy + ")>0 and Req_Level=" + (reqLevel - 1) + "  AND B.Sup_Type=@SupType AND Locked = 'N'", new SqlParameter("@SupType", supType));
                        if (ds1.Tables[0].Rows.Count <= 0)
                        {
                            if (supLevel == 1)
                            {
                                ds1 = GetData("SELECT A.Sup_Code FROM Approval_Level A(Nolock),Supervisor B(Nolock) WHERE A.Sup_Code=B.Sup_Code and Charindex(H_Code," + deptHierarchy + ")>0 and Req_Level=1 AND Sup_Level=1  AND B.Sup_Type='H' AND Locked = 'N'");
                                if (ds1.Tables[0].Rows.Count == 0 && ddlStatus.SelectedItem.Text != "Rejected")
                                {
                                    lblErrMsg.Text = "No HOD Level 1 in This Department";
                                    return;
                                }
                            }
                            else
                            {
                                lblErrMsg.Text = "First Level Hod should Approve First";
                                return;
                            }
                        }
                    }
                }
                else
                {
                    reqLevel = 1;
                }
            }
        }

        // The same From and To dates from the edit boxes are applied to every checked row. They
        // are validated once, here, after the level checks, and equal dates pass.
        DateTime FromDt = Convert.ToDateTime(txtFrmDt1.Text);
        DateTime ToDt = Convert.ToDateTime(txtToDt1.Text);

        if (FromDt > ToDt)
        {
            lblErrMsg.Text = "To DateShould be Greater than From Date";
            return;
        }

        lblErrMsg.Text = "";

        // Rows[i] and DataKeys[i] share the same index, which holds because paging is off and both
        // come from the same bind.
        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chk");

            if (chk.Checked == true)
            {
                // Each checked row's own data keys fill the detail labels, so after the loop the
                // labels show the last checked row.
                Int32 Id1 = Convert.ToInt32(GridView1.DataKeys[i].Values[0]);
                lblEmpCode1.Text = GridView1.DataKeys[i].Values[5].ToString();
                lblEmpName1.Text = GridView1.DataKeys[i].Values[1].ToString();
                lblLocation1.Text = GridView1.DataKeys[i].Values[6].ToString();
                lblShift1.Text = GridView1.DataKeys[i].Values[2].ToString();
                lblDepartment1.Text = GridView1.DataKeys[i].Values[7].ToString();
                lblReason1.Text = GridView1.DataKeys[i].Values[3].ToString();
                string Trandate = FromDt.ToString("dd/MMM/yyyy");
                string ToDt1 = ToDt.ToString("dd/MMM/yyyy");
                String FileContent;
                String EMailId;
                String PassWsd;
                String HostName;
                int PortNo;

                // The config file is read again for every checked row and must have the same
                // five-line layout as in btnSave_Click.
                using (StreamReader Sr = new StreamReader(Server.MapPath(@"~/EMailConfig.txt")))
                {
                    FileContent = Sr.ReadLine().Trim();
                    EMailId = Sr.ReadLine().Trim();
                    PassWsd = Sr.ReadLine().Trim();
                    HostName = Sr.ReadLine().Trim();
                    PortNo = Convert.ToInt32(Sr.ReadLine().Trim());
                }

                // When lblError holds 0, no row is updated. The names (data key 1) of all checked
                // rows are appended to whatever lblEmpCodeError already holds, each followed by a
                // comma and a space. The last two characters are then removed, lblError is cleared
                // and the method returns. For names A and B the label gains A, B.
                if (lblError.Text == "0")
                { 
                    #region MESSAGE
                    string MessageList;
                    int j = 0;
                    for (j = 0; j < GridView1.Rows.Count; j++)
                    {
                        CheckBox chk1 = (CheckBox)GridView1.Rows[j].FindControl("chk");

                        if (chk1.Checked == true)
                        {
                            MessageList = GridView1.DataKeys[j].Values[1].ToString();
                            lblEmpCodeError.Text += MessageList + ", ";
                        }
                    }
                    // Remove(Length - 2, 2) drops the trailing comma and space; at least one
                    // checked row exists at this point, so Length is at least 2.
                    lblEmpCodeError.Text = lblEmpCodeError.Text.Remove(lblEmpCodeError.Text.Length - 2, 2);

                    lblError.Text = "";
                    return;
                    #endregion
                }

                // An approval sets E_CHK and Status to A and stores the computed reqLevel as
                // Required_Level. The remark and approval remark are parameters, while the dates
                // and numbers are part of the SQL text.
                if (actionname == "A")
                {
                    string qry = "UPDATE Empshiftrq SET frmdt='" + Trandate + "',todt='" + ToDt1 + "',Remark=@Remark,E_CHK='A',Status='A',Approval_Remark=@ApprovalRemark,Required_Level=" + reqLevel + " WHERE App_No=" + Id1 + " ";
                    int d = new InsertValues1().ExecuteInsert1(qry, new SqlParameter("@Remark", txtRemarks1.Text), new SqlParameter("@ApprovalRemark", txtRemark.Text));

                    // The shift is mapped only when the new level exceeds the approver's own
                    // level. With supLevel 2, a row at Req_Level 2 becomes 3 and is inserted; with
                    // supLevel 3, no map row is written.
                    if (reqLevel > supLevel)
                    {
                        string qry1 = "Insert into Emp_Shift_Map (" + FileContent + ")values('','',@EmpCode,'P','" + Trandate + "','" + ToDt1 + "','',@QueryValue1,@QueryValue2,'',@QueryValue0,'') ";
                        int ansqry1 = new InsertValues1().ExecuteInsert1(qry1, new SqlParameter("@EmpCode", lblEmpCode1.Text), new SqlParameter("@QueryValue1", Request.QueryString[1] ?? ""), new SqlParameter("@QueryValue2", Request.QueryString[2] ?? ""), new SqlParameter("@QueryValue0", Request.QueryString[0] ?? ""));
                    }
                }

                else
                {

                    // Rejection writes R, and any other status writes L, into E_CHK and Status,
                    // and resets Required_Level to 1; no Emp_Shift_Map row is inserted.
                    string qry = "UPDATE Empshiftrq SET frmdt='" + Trandate + "',todt='" + ToDt1 + "',Remark=@Remark,E_CHK='" + actionname + "',Status='" + actionname + "',Approval_Remark=@ApprovalRemark,Required_Level=1 WHERE App_No=" + Id1 + " ";
                    int d = new InsertValues1().ExecuteInsert1(qry, new SqlParameter("@Remark", txtRemarks1.Text), new SqlParameter("@ApprovalRemark", txtRemark.Text));
                }

                lblRemark.Text = txtRemarks.Text;
                lblAppCode.Text = txtEmpCode.Text;
                // One thread per checked row runs saveThread with the action code. Start returns
                // at once, so the request continues and rebinds the grid without waiting for the
                // mails.
                System.Threading.Thread thrOne = new System.Threading.Thread(delegate () { saveThread(actionname); });
                thrOne.Start();

                // Set after each thread starts without waiting for it, so the text does not report
                // whether the mails were sent.
                lblErrMsg.Text = "Two Mails should be sent.! One is Approvals mail" +
                    " Another one is mail through which The respective approver can Approve this Shift Request ";
            }
        }
        // Rebinding after the loop drops newly rejected requests from the list, since GrdBind
        // skips rows with E_Chk R.
        GrdBind();
    }
    #endregion

    /// <summary>
    /// Dispatches the mail work by action code: A runs btnApproveAll then approvedsendMailAll, R
    /// runs btnReject then rejectsendMailAll, and any other code does nothing.
    /// </summary>
    protected void saveThread(string actionname)
    {
        if (actionname == "A")
        {
            btnApproveAll();
        }
        if (actionname == "R")
        {
            btnReject();
        }
        if (actionname == "A")
        {
            approvedsendMailAll();
        }
        if (actionname == "R")
        {
            rejectsendMailAll();
        }

    }

    /// <summary>
    /// Sends one alert per checked grid row. The row only decides whether an iteration runs. The
    /// lookups and the body use lblAppCode, Label18, txtMailID and the edit controls, so every
    /// iteration builds its message from the same inputs.
    /// </summary>
    protected void btnReject()
    {
        Int32 i = 0;
        for (i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chk");
            {
                if (chk.Checked == true)
                {
                    string ename, empemail;
                    labelFname.Text = "";
                    labelTname.Text = "";

                    using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
                    {
                        con.Open();

                        string qry1 = "Select P_Personal_Info.P_Name,P_Personal_Info.E_Mail_Id from Empshiftrq inner join P_Personal_Info on P_Personal_Info.P_Code=Empshiftrq.Emp_Code where Empshiftrq.Emp_Code=@EmpCode and Empshiftrq.App_No=@AppNo";
                        SqlCommand cmd1 = new SqlCommand(qry1, con);
                        cmd1.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
                        cmd1.Parameters.AddWithValue("@AppNo", Label18.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();

                        // As in btnApproved, the last matching row sets the name and e-mail
                        // labels.
                        while (dr1.Read())
                        {
                            ename = dr1[0].ToString();
                            empemail = dr1[1].ToString();
                            labelTname.Text = ename;
                            labelFname.Text = empemail;
                            lblRemark.Text = txtRemarks.Text;
                        }
                        dr1.Close();
                        con.Close();
                    }

                    constr = ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString;
                    DataSet dsc;
                    using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
                    {
                        dsc = new DataSet();
                        SqlDataAdapter sda1 = new SqlDataAdapter("Select companyname,Sup_name,(Select P_name from p_Personal_Info where p_code=@EmpCode) as P_name,(Select Top 1 cast(FrmDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as FromDt,(Select Top 1 cast(ToDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as ToDt,(Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc) as NewShift,((Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code1=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc)) As OldShift,(Select Top 1 Remark from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as remark,(Select Top 1 Reason_Name from Reason_Master where Reason_Code=(Select top 1 Reason_Code from Empshiftrq where Emp_Code=@EmpCode Order by app_no desc)) As ReasonName,(Select Top 1 Sup_Name from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As IssuedBy,(Select Top 1 cast(getdate()as Date) from Empshiftrq) As CurrDate,(Select Top 1 Email from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As MailIDFrom,(Select Top 1 Email_Id from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As Password from P_Personal_Info", con);
                        sda1.SelectCommand.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
                        sda1.Fill(dsc);
                    }

                    string l_aContent = "<p align=center style='text-align:center;background:#D0E2EA;font-size:2em;font-family:Italic;padding:5px 5px 5px 5px'>Shift Alert</p>";
                    string l_aContent8 = "<p align=right style='color:#00BFFF;font-family:Italic'><i>This is a system generated E-Mail. Please do not reply";

                    string tname1 = labelTname.Text;
                    string tname = "To:" + tname1;
                    l_aContent += tname;
                    l_aContent += "<p><i>We are sending this mail for Shift Change Request</i></p>";
                    try
                    {
                        string companyname = dsc.Tables[0].Rows[0]["companyname"].ToString();
                        string MailIDFrom = dsc.Tables[0].Rows[0]["MailIDFrom"].ToString();
                        string Password = dsc.Tables[0].Rows[0]["Password"].ToString();
                        MailMessage msg = new MailMessage();
                        SmtpClient client = new SmtpClient();
                        string to = txtMailID.Text;
                        msg.To.Add(to);
                        msg.Subject = "Shift Alert from " + companyname + "";


                        msg.From = new MailAddress(MailIDFrom);
                        client.Credentials = new System.Net.NetworkCredential(MailIDFrom, Password);
                        client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        client.UseDefaultCredentials = false;
                        client.Host = "smtp.gmail.com";
                        client.Port = 587;
                        client.EnableSsl = true;
                        client.DeliveryMethod = SmtpDeliveryMethod.Network;


                        // Append the Body of the message to the
                        // body from the base content.
                        StringBuilder l_aBody;
                        l_aBody = new StringBuilder();
                        l_aBody.Append(l_aContent);

                        l_aBody.Append("<table style='width:100%; background:#D0E2EA ' border=0 cellpadding=5 cellspacing=0>");
                        l_aBody.Append("<tbody>");

                        l_aBody.Append("<tr><td><b>Date</b></td><td>");
                        l_aBody.Append("" + dsc.Tables[0].Rows[0]["CurrDate"] + "");
                        l_aBody.Append("</td>");

                        l_aBody.Append("<td><b>Issued By</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["IssuedBy"] + "</td></tr>");

                        l_aBody.Append("<tr><td><b>Code</b></td>");
                        l_aBody.Append("<td>" + txtEmpCode.Text + "</td>");

                        l_aBody.Append("<td><b>Name</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["P_name"] + "</td></tr>");


                        l_aBody.Append("<tr><td><b>From</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["FromDt"] + "</td>");

                        l_aBody.Append("<td><b>To Date</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ToDt"] + "</td></tr>");

                        l_aBody.Append("<tr><td><b>Reason</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ReasonName"] + "</td>");

                        l_aBody.Append("<td><b>Remark</b></td>");
                        l_aBody.Append("<td>" + txtRemarks.Text + "</td></tr>");

                        l_aBody.Append("<tr><td><b>Date</b></td>");
                        l_aBody.Append("<td><b>Shift</b></td>");

                        l_aBody.Append("<td><b>From</b></td>");
                        l_aBody.Append("<td><b>To</b></td></tr>");

                        // Within this path the shift column order still follows ddlStatus, as in
                        // btnApproved.
                        if (ddlStatus.SelectedItem.Text == "Approved")
                        {
                            l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                            l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td>");
                            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td></tr>");
                        }
                        else
                        {
                            l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                            l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td>");
                            l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td></tr>");

                        }

                        l_aBody.Append("</tbody>");
                        l_aBody.Append("</table>");
                        l_aBody.Append("</p>");

                        l_aBody.Append("</p><br><br><br><br>");
                        l_aBody.Append(l_aContent8);

                        msg.Body = Convert.ToString(l_aBody);
                        msg.IsBodyHtml = true;
                        client.Send(msg);
                    }
                    catch (Exception ex)
                    {
                        lblErrMsg.Text = ex.Message;
                    }
                }
            }
        }
        // Set after the loop, so it replaces any exception text stored by the catch inside it.
        lblErrMsg.Text = "Your Email Successfully Saved";


    }

    /// <summary>
    /// Sends one approval alert per checked row, like btnReject, with two differences. The try
    /// block here also covers the summary query, so a failing summary lookup is reported in
    /// lblErrMsg instead of passing to the caller. The shift row always lists OldShift then
    /// NewShift.
    /// </summary>
    protected void btnApproveAll()
    {
        int i = 0;
        for (i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chk");
            {
                if (chk.Checked == true)
                {
                    string ename, empemail;
                    labelFname.Text = "";
                    labelTname.Text = "";
                    using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
                    {
                        con.Open();

                        string qry1 = "Select P_Personal_Info.P_Name,P_Personal_Info.E_Mail_Id from Empshiftrq inner join P_Personal_Info on P_Personal_Info.P_Code=Empshiftrq.Emp_Code where Empshiftrq.Emp_Code=@EmpCode and Empshiftrq.App_No=@AppNo";
                        SqlCommand cmd1 = new SqlCommand(qry1, con);
                        cmd1.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
                        cmd1.Parameters.AddWithValue("@AppNo", Label18.Text);
                        SqlDataReader dr1 = cmd1.ExecuteReader();

                        while (dr1.Read())
                        {
                            ename = dr1[0].ToString();
                            empemail = dr1[1].ToString();
                            labelTname.Text = ename;
                            labelFname.Text = empemail;
                            lblRemark.Text = txtRemarks.Text;
                        }
                        dr1.Close();
                        con.Close();
                    }

                    // The name lookup above stays outside this try, so its exceptions still pass
                    // to the caller.
                    try
                    {
                        constr = ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString;
                        DataSet dsc;

                        using (SqlConnection con = new SqlConnection(constr))
                        {
                            dsc = new DataSet();
                            SqlDataAdapter sda1 = new SqlDataAdapter("Select companyname,Sup_name,(Select P_name from p_Personal_Info where p_code=@EmpCode) as P_name,(Select Top 1 cast(FrmDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as FromDt,(Select Top 1 cast(ToDt as Date) from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as ToDt,(Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc) as NewShift,((Select Top 1 Sh.Shift_Name from Empshiftrq a left join Shift_master Sh on a.shift_code1=Sh.shift_code where EMp_code=@EmpCode Order by a.App_No desc)) As OldShift,(Select Top 1 Remark from Empshiftrq where EMp_code=@EmpCode Order by App_No desc) as remark,(Select Top 1 Reason_Name from Reason_Master where Reason_Code=(Select top 1 Reason_Code from Empshiftrq where Emp_Code=@EmpCode Order by app_no desc)) As ReasonName,(Select Top 1 Sup_Name from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As IssuedBy,(Select Top 1 cast(getdate()as Date) from Empshiftrq) As CurrDate,(Select Top 1 Email from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As MailIDFrom,(Select Top 1 Email_Id from Supervisor where Sup_code=(Select top 1 Sup_Code from Empshiftrq where EMp_code=@EmpCode Order by app_no desc )) As Password from P_Personal_Info", con);
                            sda1.SelectCommand.Parameters.AddWithValue("@EmpCode", lblAppCode.Text);
                            sda1.Fill(dsc);
                        }

                        string l_aContent = "<p align=center style='text-align:center;background:#D0E2EA;font-size:2em;font-family:Italic;padding:5px 5px 5px 5px'>Shift Alert</p>";
                        string l_aContent8 = "<p align=right style='color:#00BFFF;font-family:Italic'><i>This is a system generated E-Mail. Please do not reply";

                        string tname1 = labelTname.Text;
                        string tname = "To:" + tname1;
                        l_aContent += tname;
                        l_aContent += "<p><i>We are sending this mail for Shift Change Request</i></p>";

                        string companyname = dsc.Tables[0].Rows[0]["companyname"].ToString();
                        string MailIDFrom = dsc.Tables[0].Rows[0]["MailIDFrom"].ToString();
                        string Password = dsc.Tables[0].Rows[0]["Password"].ToString();
                        MailMessage msg = new MailMessage();
                        SmtpClient client = new SmtpClient();
                        string to = txtMailID.Text;
                        msg.To.Add(to);
                        msg.Subject = "Shift Alert from " + companyname + "";


                        msg.From = new MailAddress(MailIDFrom);
                        client.Credentials = new System.Net.NetworkCredential(MailIDFrom, Password);
                        client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        client.UseDefaultCredentials = false;
                        client.Host = "smtp.gmail.com";
                        client.Port = 587;
                        client.EnableSsl = true;
                        client.DeliveryMethod = SmtpDeliveryMethod.Network;


                        // Append the Body of the message to the
                        // body from the base content.
                        StringBuilder l_aBody;
                        l_aBody = new StringBuilder();
                        l_aBody.Append(l_aContent);

                        l_aBody.Append("<table style='width:100%; background:#D0E2EA ' border=0 cellpadding=5 cellspacing=0>");
                        l_aBody.Append("<tbody>");

                        l_aBody.Append("<tr><td><b>Date</b></td><td>");
                        l_aBody.Append("" + dsc.Tables[0].Rows[0]["CurrDate"] + "");
                        l_aBody.Append("</td>");

                        l_aBody.Append("<td><b>Issued By</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["IssuedBy"] + "</td></tr>");

                        l_aBody.Append("<tr><td><b>Code</b></td>");
                        l_aBody.Append("<td>" + txtEmpCode.Text + "</td>");

                        l_aBody.Append("<td><b>Name</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["P_name"] + "</td></tr>");


                        l_aBody.Append("<tr><td><b>From</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["FromDt"] + "</td>");

                        l_aBody.Append("<td><b>To Date</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ToDt"] + "</td></tr>");

                        l_aBody.Append("<tr><td><b>Reason</b></td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["ReasonName"] + "</td>");

                        l_aBody.Append("<td><b>Remark</b></td>");
                        l_aBody.Append("<td>" + txtRemarks.Text + "</td></tr>");

                        l_aBody.Append("<tr><td><b>Date</b></td>");
                        l_aBody.Append("<td><b>Shift</b></td>");

                        l_aBody.Append("<td><b>From</b></td>");
                        l_aBody.Append("<td><b>To</b></td></tr>");

                        l_aBody.Append("<tr><td>" + txtFrmDt1.Text + "</td>");
                        l_aBody.Append("<td>" + lblShift1.Text + "</td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["OldShift"] + "</td>");
                        l_aBody.Append("<td>" + dsc.Tables[0].Rows[0]["NewShift"] + "</td></tr>");

                        l_aBody.Append("</tbody>");
                        l_aBody.Append("</table>");
                        l_aBody.Append("</p>");

                        l_aBody.Append("</p><br><br><br><br>");
                        l_aBody.Append(l_aContent8);

                        msg.Body = Convert.ToString(l_aBody);
                        msg.IsBodyHtml = true;
                        client.Send(msg);

                        // Set after each successful send; the catch sets the exception text
                        // instead. After the loop the label shows the outcome of the last checked
                        // row.
                        lblErrMsg.Text = "Your Email Successfully Saved";
                    }


                    catch (Exception ex)
                    {
                        lblErrMsg.Text = ex.Message;
                    }
                }
            }
        }
    }
}
