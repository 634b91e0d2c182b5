/*
 * Code-behind for a web page that maintains interview round configuration rows, each linking a
 * designation, an employee code, a panel, a question sheet, an interview mode and a round order.
 * Page_Load fills the interview-mode dropdown, shows the sheet name for the selected designation
 * and chooses a MultiView view from whether any panels exist. Saving checks for a duplicate,
 * inserts the row and flags the panel in one transaction, and then writes history rows. Deleting
 * is started by a hidden-field change and also writes history rows. Grid selection, hidden-field
 * lookups and helpers such as rebind and Getorder fill the edit form, and they share the
 * connection, command, adapter, table and SSQL fields across handlers.
 */
using ASP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class InterviewRoundMast : System.Web.UI.Page
{
    #region "Class Level Declaration"
    /// <summary>
    /// Receives the DataSet returned by ProcGetVal.FnGetFieldValue; the save and delete handlers
    /// replace it several times, so its contents depend on which query ran last.
    /// </summary>
    DataSet ds;
    DataTable dt;
    SqlCommand cmd;
    SqlDataAdapter da;
    /// <summary>
    /// Read once when the page object is built and used by DbConnection and the second-phase
    /// history writes; the other handlers read the same "Mycon" setting again themselves.
    /// </summary>
    string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString();
    SqlConnection Con;
    SqlCommand com;
    /// <summary>
    /// Holds the query text that DbConnection executes; a caller must assign it before calling
    /// DbConnection, as AutoIncrement and Getorder do, and each request starts with it empty.
    /// </summary>
    string SSQL = "";
    #endregion

    #region "Class Level Procedure and Functions"
    //'----get connection
    private SqlConnection GetConnection()
    {
        // Each call opens a new connection and overwrites the shared Con field, so Con always
        // refers to the most recently opened connection; callers pass the returned open connection
        // straight into a command or adapter.
        Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());
        Con.Open();
        return Con;
    }

    DataTable DbConnection(params SqlParameter[] parameters)
    {
        String query = SSQL;
        SqlConnection Connection = new SqlConnection(ConnectionString);
        SqlCommand command = new SqlCommand(query, Connection);
        command.Parameters.AddRange(parameters);
        DataTable tbl1 = new DataTable();
        Connection.Open();
        tbl1.Clear();
        // Load drains the whole reader into the table, so the connection can be closed on the next
        // line and the table still holds every row.
        tbl1.Load(command.ExecuteReader());
        Connection.Close();
        return tbl1;
    }

    /// <summary>
    /// Binds drpIntMode to the distinct category name and ID pairs (aliased PanelCategoryName and
    /// PanelCategoryID) of panel master rows whose PanelID is 0 and SchemeCode is '11', sorted by
    /// name; the command uses a connection from GetConnection.
    /// </summary>
    private void Get_Category()
    {
        com = new SqlCommand("select Distinct PanelCatName as PanelCategoryName,TM.PanelCatID as PanelCategoryID from Recruitment_InterviewPanelMaster TM inner Join Recruitment_InterviewPanelCategory LT on LT.PanelCatID=TM.PanelCatID where TM.PanelID = 0 and SchemeCode='11' order by PanelCatName Asc", GetConnection());
        da = new SqlDataAdapter(com);
        dt = new DataTable();
        da.Fill(dt);
        drpIntMode.DataSource = dt;
        drpIntMode.DataBind();
    }
    /// <summary>
    /// Shows the sheet name for the newly chosen designation in lblErrMsg1. Because Isnull turns a
    /// NULL name into an empty string, a missing row and a NULL name both leave the label blank,
    /// and lDesig gets the designation text in both branches.
    /// </summary>
    protected void drpDesig_SelectedIndexChanged(object sender, EventArgs e)
    {
        string qry = "Select Isnull(Sheet_Name,'') As Sheet_Name From InterviewRoundMaster where Desig_Id=@Desig_Id";
        SqlDataAdapter da = new SqlDataAdapter(qry, GetConnection());
        da.SelectCommand.Parameters.AddWithValue("@Desig_Id", drpDesig.SelectedValue);
        DataTable dt = new DataTable();
        da.Fill(dt);
        if (dt.Rows.Count > 0)
        {
            lblErrMsg1.Text = dt.Rows[0]["Sheet_Name"].ToString();
            lDesig.Text = drpDesig.SelectedItem.Text;
        }
        else
        {
            lblErrMsg1.Text = "";
            lDesig.Text = drpDesig.SelectedItem.Text;
        }
    }
    #endregion

    #region "Events"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs on the first request; postbacks rely on view state for the dropdowns and
        // labels.
        if (!IsPostBack)
        {
            Get_Category();
            // When lblErrMsg already carries text, it is cleared and the saved-successfully
            // message is shown through messageMgr instead.
            if (lblErrMsg.Text != "")
            {
                this.lblErrMsg.Text = string.Empty;
                messageMgr.ShowError(this, "Interview Panel Saved Successfully");
            }
            // Inserting "-Select-" at index 0 makes it the first item with the same text and
            // value; the sheet-name lookup below then uses whatever value is selected.
            drpDesig.Items.Insert(0, "-Select-");
            com = new SqlCommand("Select Isnull(Sheet_Name,'') As Sheet_Name From InterviewRoundMaster where Desig_Id=@Desig_Id", GetConnection());
            com.Parameters.AddWithValue("@Desig_Id", drpDesig.SelectedValue);
            DataTable dt = new DataTable();
            da = new SqlDataAdapter(com);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                lblErrMsg1.Text = dt.Rows[0]["Sheet_Name"].ToString();
            }
            else
            {
                lblErrMsg1.Text = "";
            }
            // Counts panels with a nonzero PanelID. With no rows the page switches to view 1 and
            // reports that the panel master is not set up; otherwise it shows view 0.
            SqlCommand com1 = new SqlCommand("select PanelID,PanelName from Recruitment_InterviewPanelMaster where PanelID!=0", GetConnection());
            SqlDataAdapter da1 = new SqlDataAdapter(com1);
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            if (dt1.Rows.Count <= 0)
            {
                this.MultiView1.ActiveViewIndex = 1;
                messageMgr.ShowError(this, "Interview Panel Master Not Initialized");
            }
            else
            {
                this.MultiView1.ActiveViewIndex = 0;
            }
        }
    }
    /// <summary>
    /// Saves one interview round in three stages: a duplicate check, a transactional insert plus
    /// panel flag, and then history writes inside a nested try. Every stage reads its values from
    /// the current form controls.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // A row counts as a duplicate when the designation, employee code and panel text all
            // match. For example, if designation 5, employee E1 and panel 3 already exist, the
            // page shows "Record Already Exist.." and returns before anything is written.
            string qry = "select * from Recruitment_InterviewRoundConfigNew where Designation=@Designation  and EmpCode=@EmpCode and PanelID=@PanelID";
            SqlDataAdapter da = new SqlDataAdapter(qry, GetConnection());
            da.SelectCommand.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
            da.SelectCommand.Parameters.AddWithValue("@EmpCode", lEmployee.Text);
            da.SelectCommand.Parameters.AddWithValue("@PanelID", txtPanel.Text);
            DataTable dtt = new DataTable();
            da.Fill(dtt);
            if (dtt.Rows.Count > 0)
            {
                this.MultiView1.ActiveViewIndex = 1;
                lblErrMsg1.ForeColor = System.Drawing.Color.Red;
                lblErrMsg1.Text = "Record Already Exist..";
                messageMgr.ShowError("* Record Already Exist..");
                return;
            }

            // The insert and the panel update share one connection and transaction, and the Commit
            // on Trans makes them take effect together; both commands must carry Trans because the
            // connection has a pending transaction.
            SqlTransaction Trans;
            Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());
            Con.Open();
            Trans = Con.BeginTransaction();
            // CatID is written as an empty literal and SchemeCode takes the hidden category value;
            // the remaining columns come from the form controls.
            cmd = new SqlCommand("insert into Recruitment_InterviewRoundConfigNew(Designation,EmpCode,PanelID,SchemeCode,QSheetID,CatID,InterviewMode,RoundOrder) values (@Designation,@EmpCode,@PanelID,@SchemeCode,@QSheetID,'',@InterviewMode,@RoundOrder)", Con, Trans);
            cmd.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
            cmd.Parameters.AddWithValue("@EmpCode", lEmployee.Text);
            cmd.Parameters.AddWithValue("@PanelID", txtPanel.Text);
            cmd.Parameters.AddWithValue("@SchemeCode", hdnCategoryId.Value);
            cmd.Parameters.AddWithValue("@QSheetID", txtQSheet.Text);
            cmd.Parameters.AddWithValue("@InterviewMode", drpIntMode.SelectedValue);
            cmd.Parameters.AddWithValue("@RoundOrder", txtRoundOrder.Text.Trim());
            cmd.ExecuteNonQuery();
            // Sets IsPanel to '1' on the panel named by the hidden hdnPanelId value, while the
            // insert above took PanelID from txtPanel's text.
            cmd = new SqlCommand("update Recruitment_InterviewPanelMaster Set IsPanel ='1' where PanelID =@PanelId", Con, Trans);
            cmd.Parameters.AddWithValue("@PanelId", hdnPanelId.Value);
            cmd.ExecuteNonQuery();
            Trans.Commit();

            // The success message is shown after the commit and before any history writes, so the
            // inner catch below handles errors in the history stage.
            this.MultiView1.ActiveViewIndex = 1;
            messageMgr.ShowMessage("* Interview Round Master Saved Successfully ...!!!");
            try
            {
                // Starts a parameterised insert into the local panel history; SchemeCode is fixed
                // at '11' and CatID is an empty literal.
                List<SqlParameter> SSQL1Params = new List<SqlParameter>();
                string SSQL1 = "insert into Recruitment_History_Interviewpanel(Designation,PanelID,SchemeCode,QSheetID,CatID,INTMode,RoundOrder,EmpCode,Client_IP,Client_Name,Datetime)";
                SSQL1 += "  values(@Designation,@PanelID,'11', @QSheetID,'',@INTMode,@RoundOrder,@EmpCode,@Client_IP,@Client_Name,@Datetime)";
                SSQL1Params.Add(new SqlParameter("@Designation", drpDesig.SelectedValue));
                SSQL1Params.Add(new SqlParameter("@PanelID", txtPanel.Text));
                SSQL1Params.Add(new SqlParameter("@QSheetID", txtQSheet.Text));
                SSQL1Params.Add(new SqlParameter("@INTMode", drpIntMode.SelectedValue));
                SSQL1Params.Add(new SqlParameter("@RoundOrder", txtRoundOrder.Text.Trim()));
                SSQL1Params.Add(new SqlParameter("@EmpCode", lEmployee.Text));
                // Client_IP is filled from the "UserName" session value and Client_Name from
                // "HostName"; ToString throws if either session value is missing, and the inner
                // catch handles that.
                SSQL1Params.Add(new SqlParameter("@Client_IP", HttpContext.Current.Session["UserName"].ToString()));
                SSQL1Params.Add(new SqlParameter("@Client_Name", HttpContext.Current.Session["HostName"].ToString()));
                // The format uses a 12-hour clock with an AM/PM designator, so hour 14 is written
                // as 02 followed by PM.
                SSQL1Params.Add(new SqlParameter("@Datetime", DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss tt")));

                ds = new DataSet();
                // Reads the central history for this designation, newest first; the designation is
                // concatenated into the SQL text with its single quotes doubled. Loc_Id becomes
                // the first row's Loc_Id, or 0 when there are no rows.
                ds = ProcGetVal.FnGetFieldValue("Select * from SpineCentral..Recruitment_{vgoverid}_History_Interviewpanel where Designation  = '" + drpDesig.SelectedValue.Replace("'", "''") + "' and SchemeCode = '11' order by Datetime   Desc", "*", "");

                int Loc_Id;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToInt32 throws on a DBNull Loc_Id, which sends control to the inner
                    // catch.
                    Loc_Id = Convert.ToInt32(ds.Tables[0].Rows[0]["Loc_Id"]);
                }
                else
                {
                    Loc_Id = 0;
                }

                ds = new DataSet();
                // SessionCentralDB names a database that is concatenated before ".." so that the
                // latest SchemeCode '11' panel history row is read across all designations.
                String CentralDb = SessionCentralDB;
                ds = ProcGetVal.FnGetFieldValue("Select * from (Select Top 1 * from " + CentralDb + "..[Recruitment_{vgoverid}_History_Interviewpanel] where SchemeCode = '11' order by Datetime Desc) Recruitment_History_Interviewpanel", "*", "");

                // When a central row exists, an update is appended to the same batch that copies
                // that row's values onto local history rows for this designation, round order and
                // employee whose Datetime equals GetDate formatted with the shown pattern.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SSQL1 += "update Recruitment_History_Interviewpanel Set EmpCode =@HEmpCode,";
                    SSQL1 += "PanelID =@HPanelID,";
                    SSQL1 += "SchemeCode =@HSchemeCode,";
                    SSQL1 += "QSheetID =@HQSheetID,";
                    SSQL1 += "CatID =@HCatID,";
                    SSQL1 += "INTMode =@HINTMode,";
                    SSQL1 += "RoundOrder =@HRoundOrder,";
                    SSQL1 += "Client_IP =@HClient_IP,";
                    SSQL1 += "Client_Name =@HClient_Name,";
                    SSQL1 += "DATETIME =@HDatetime";
                    SSQL1 += ",Ccode = @Ccode,Lcode = @Lcode,";
                    SSQL1Params.Add(new SqlParameter("@HEmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HPanelID", ds.Tables[0].Rows[0]["PanelID"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HSchemeCode", ds.Tables[0].Rows[0]["SchemeCode"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HQSheetID", ds.Tables[0].Rows[0]["QSheetID"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HCatID", ds.Tables[0].Rows[0]["CatID"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HINTMode", ds.Tables[0].Rows[0]["INTMode"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HRoundOrder", ds.Tables[0].Rows[0]["RoundOrder"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HClient_IP", ds.Tables[0].Rows[0]["Client_IP"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HClient_Name", ds.Tables[0].Rows[0]["Client_Name"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HDatetime", ds.Tables[0].Rows[0]["DATETIME"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@Ccode", SessionCcode.ToString()));
                    SSQL1Params.Add(new SqlParameter("@Lcode", SessionLcode.ToString()));
                    // A Loc_Id of 0 means there was no designation history, so the new value is
                    // the local maximum plus one; for example, with a maximum of 7 it becomes 8.
                    // Otherwise the Loc_Id comes from the central row that was just read.
                    if (Loc_Id == 0)
                    {
                        SSQL1 += " Loc_Id=(Select isnull(Max(Loc_Id),0)+1 from Recruitment_History_Interviewpanel) ";
                    }
                    else
                    {
                        SSQL1 += " Loc_Id=@Loc_Id ";
                        SSQL1Params.Add(new SqlParameter("@Loc_Id", ds.Tables[0].Rows[0]["Loc_Id"]));
                    }
                    SSQL1 += " where Designation  = @Designation and SchemeCode = '11' and RoundOrder = @RoundOrder and EmpCode = @EmpCode and Datetime = Format(GetDate(),'yyyy/MM/dd hh:mm:ss tm') ";

                    // Copies the rows matched by the same filter into the global table with Status
                    // '0' and IsPanel '0'; the PanelName column receives the @PanelID value.
                    SSQL1 += " INSERT INTO Recruitment_History_Interviewpanel_GlobalTable(Ccode,LCode,Designation,PanelName, PanelID, SchemeCode, QSheetID, CatID, INTMode, RoundOrder, Status, IsPanel, EmpCode, Client_IP, Client_Name, Datetime, LOC_ID, Oper_flag) ";
                    SSQL1 += " select Ccode,Lcode,Designation,@PanelID,PanelID, SchemeCode, QSheetID, CatID, INTMode, RoundOrder, '0', '0', EmpCode, Client_IP, Client_Name, Datetime, LOC_ID, Oper_flag from Recruitment_History_Interviewpanel ";
                    SSQL1 += " where Designation  = @Designation and SchemeCode = '11' and RoundOrder = @RoundOrder and EmpCode = @EmpCode and Datetime = Format(GetDate(),'yyyy/MM/dd hh:mm:ss tm') ";
                }

                // SSQL1 always begins with the insert text, so the batch of one to three
                // statements runs here in its own transaction on a new connection.
                if (SSQL1 != "")
                {
                    SqlCommand cmd1;
                    SqlTransaction Trans1;
                    SqlConnection Con1 = null;
                    Con1 = new SqlConnection(ConnectionString);

                    Con1.Open();
                    Trans1 = Con1.BeginTransaction();
                    cmd1 = new SqlCommand(SSQL1, Con1, Trans1);
                    // Every parameter named in the batch must be in the list; the H-prefixed ones
                    // exist only when the update branch was appended.
                    cmd1.Parameters.AddRange(SSQL1Params.ToArray());
                    cmd1.ExecuteNonQuery();
                    Trans1.Commit();
                    Con1.Close();
                }
            }
            catch (Exception ert)
            {
                lblErrMsg.ForeColor = System.Drawing.Color.Red;
                lblErrMsg.Text = "Something went wrong..!!";
                Trans.Rollback();
            }
            // rebind clears the form and recomputes the next round order before the browser is
            // sent back to the same page.
            rebind();
            Response.Redirect("InterviewRoundMast.aspx");
        }
        catch (Exception ex)
        {
            // The outer handler looks at the innermost exception. A SqlException numbered 2601
            // adds a startup alert script, and in every case the exception message is written to
            // the response.
            if (ex.GetBaseException().GetType() == typeof(SqlException))
            {
                SqlException sqlEx = (SqlException)ex.GetBaseException();
               
                if (sqlEx.Number == 2601)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Script", "alert('" + "Something Went Wrong Not Able To Insert..!');", true);
                }
            }
            Response.Write(ex.Message);
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Clears the form before redirecting; the redirect reloads the page as a fresh first
        // request.
        rebind();
        Response.Redirect("InterviewRoundMast.aspx");
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // AutoIncrement runs on every menu click, before the switch, and leaves its MAX(DescId)
        // query in SSQL.
        AutoIncrement();
        switch (e.Item.Text.Trim())
        {
            case "Add New":
                this.MultiView1.ActiveViewIndex = 1;
                this.lEmployee.Text = "";
                this.txtPanel.Text = "";
                this.txtQSheet.Text = "";
                this.txtRoundOrder.Text = "";
                // Selecting by the value "-Select-" works because Page_Load inserted that item
                // with identical text and value; Getorder then computes the next round order for
                // that selection.
                this.drpDesig.SelectedValue = "-Select-";
                Getorder();
                lblErrMsg1.Text = null;
                break;
            case "Save":
                this.MultiView1.ActiveViewIndex = 0;
                break;
            case "Cancel":
                this.MultiView1.ActiveViewIndex = 0;
                break;
        }
        // The grid is reloaded after each menu choice, including choices that match no case.
        reloadGrid();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Clicking any data row posts back the "Edit$" command with that row's index to
            // GridView1; the hover handlers underline the row and show a pointer.
            e.Row.Attributes.Add("onclick", Page.ClientScript.GetPostBackClientHyperlink(this.GridView1, "Edit$" + e.Row.RowIndex.ToString(), false));
            e.Row.Attributes["onmouseover"] = "javascript:this.style.cursor='pointer';this.style.textDecoration='underline';";
            e.Row.Attributes["onmouseout"] = "javascript:this.style.textDecoration='none';";
        }
    }
    /// <summary>
    /// Deletes the configuration row whose AutoTable matches hdnRoundId, committing in its own
    /// transaction, and then refreshes the form and records the deletion in the history tables.
    /// </summary>
    protected void hdnActive_ValueChanged(object sender, EventArgs e)
    {
        SqlTransaction Trans;
        Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());
        Con.Open();
        Trans = Con.BeginTransaction();
        cmd = new SqlCommand("Delete From Recruitment_InterviewRoundConfigNew where AutoTable=@AutoTable", Con, Trans);
        cmd.Parameters.AddWithValue("@AutoTable", hdnRoundId.Value);
        cmd.ExecuteNonQuery();
        Trans.Commit();

        rebind();
        messageMgr.ShowMessage(this, "* Record Deleted..!"); //'Add toaster
        //Log data on Approval - Interview Round
       
        ds = new DataSet();
        // This query runs after the delete above has committed; it matches on the hidden employee
        // code and round id with single quotes doubled, and the QSheetID of its first row is used
        // next.
        ds = ProcGetVal.FnGetFieldValue("Select * from Recruitment_InterviewRoundConfigNew where EmpCode='" + hdnEmpCode.Value.Replace("'", "''") + "' and AutoTable='" + hdnRoundId.Value.Replace("'", "''") + "'", "*", "");

        int Qsheet;

        // Maps the question sheet to the QuestionID of its first matching row, or 0 when there is
        // none; Qsheet then acts as the QSheetID filter in the history lookups below.
        string qry1 = "select QuestionID from QuestionSheetRecr where QSheet=@QSheet and SchemeCode='11' ";
        SqlDataAdapter da = new SqlDataAdapter(qry1, GetConnection());
        da.SelectCommand.Parameters.AddWithValue("@QSheet", ds.Tables[0].Rows[0]["QSheetID"].ToString());
        DataTable dt = new DataTable();
        da.Fill(dt);
        if (dt.Rows.Count > 0)
        {
            Qsheet = Convert.ToInt32(dt.Rows[0]["QuestionID"]);
        }
        else
        {
            Qsheet = Convert.ToInt32(0);
        }
        if (ds.Tables[0].Rows.Count > 0)
        {
            try
            {
                int Loc_Id;

                // Loc_Id comes from the newest local config-history row for this employee, panel,
                // Qsheet value and designation, or 0 when there is no such row; the table name
                // keeps the literal text in braces.
                string qry10 = "select Top 1 * from Recruitment_{vgoverid}_History_InterviewroundConfig where EmpCode=@EmpCode and PanelID=@PanelID  and QSheetID=@QSheetID and SchemeCode='11' and Designation=@Designation Order by Datetime Desc ";
                SqlDataAdapter da0 = new SqlDataAdapter(qry10, GetConnection());
                da0.SelectCommand.Parameters.AddWithValue("@EmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString());
                da0.SelectCommand.Parameters.AddWithValue("@PanelID", ds.Tables[0].Rows[0]["PanelID"].ToString());
                da0.SelectCommand.Parameters.AddWithValue("@QSheetID", Qsheet.ToString());
                da0.SelectCommand.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
                DataTable dt0 = new DataTable();
                da0.Fill(dt0);
                if (dt0.Rows.Count > 0)
                {
                    Loc_Id = Convert.ToInt32(dt0.Rows[0]["Loc_Id"]);
                }
                else
                {
                    Loc_Id = 0;
                }

                String CentralDb = SessionCentralDB;
                // ds is replaced by the newest central panel history row, and from here on its
                // fields supply the H-prefixed parameters.
                ds = ProcGetVal.FnGetFieldValue("Select * from (Select Top 1 * from " + CentralDb + "..[Recruitment_{vgoverid}_History_Interviewpanel] where SchemeCode = '11' order by Datetime Desc) Recruitment_History_Interviewpanel", "*", "");


                if (ds.Tables[0].Rows.Count > 0)
                {
                    SqlCommand cmd1;
                    SqlTransaction Trans1;
                    SqlConnection Con1 = null;
                    Con1 = new SqlConnection(ConnectionString);
                    string SSQL1 = "";
                    List<SqlParameter> SSQL1Params = new List<SqlParameter>();

                    // Builds a three-statement batch: it updates the matching local history rows
                    // with Status '1', marks matching global rows with Oper_flag 'D' and a new
                    // Loc_Id, and inserts a new 'D' row into the global table with Status '1'.
                    SSQL1 += "update Recruitment_History_Interviewpanel Set EmpCode =@HEmpCode,";
                    SSQL1 += "PanelID =@HPanelID,";
                    SSQL1 += "SchemeCode =@HSchemeCode,";
                    SSQL1 += "QSheetID =@HQSheetID,";
                    SSQL1 += "CatID =@HCatID,";
                    SSQL1 += "INTMode =@HINTMode,";
                    SSQL1 += "RoundOrder =@HRoundOrder,";
                    SSQL1 += "Client_IP =@HClient_IP,";
                    SSQL1 += "Client_Name =@HClient_Name,";
                    SSQL1 += "DATETIME =@HDatetime";

                    SSQL1 += ",Ccode = @Ccode,Lcode = @Lcode,";
                    SSQL1 += "Status='1',";
                    SSQL1Params.Add(new SqlParameter("@HEmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HPanelID", ds.Tables[0].Rows[0]["PanelID"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HSchemeCode", ds.Tables[0].Rows[0]["SchemeCode"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HQSheetID", ds.Tables[0].Rows[0]["QSheetID"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HCatID", ds.Tables[0].Rows[0]["CatID"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HINTMode", ds.Tables[0].Rows[0]["INTMode"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HRoundOrder", ds.Tables[0].Rows[0]["RoundOrder"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HClient_IP", ds.Tables[0].Rows[0]["Client_IP"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HClient_Name", ds.Tables[0].Rows[0]["Client_Name"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@HDatetime", ds.Tables[0].Rows[0]["DATETIME"].ToString()));
                    SSQL1Params.Add(new SqlParameter("@Ccode", SessionCcode.ToString()));
                    SSQL1Params.Add(new SqlParameter("@Lcode", SessionLcode.ToString()));
                    SSQL1Params.Add(new SqlParameter("@Designation", drpDesig.SelectedValue));
                    if (Loc_Id == 0)
                    {
                        SSQL1 += " Loc_Id=(Select isnull(Max(Loc_Id),0)+1 from Recruitment_History_Interviewpanel) ";
                    }
                    else
                    {
                        SSQL1 += " Loc_Id=@Loc_Id ";
                        SSQL1Params.Add(new SqlParameter("@Loc_Id", ds.Tables[0].Rows[0]["Loc_Id"]));
                    }
                    SSQL1 += " where Designation  = @Designation and SchemeCode = '11' and RoundOrder = @HRoundOrder and EmpCode = @HEmpCode and Datetime = Format(GetDate(),'yyyy/MM/dd hh:mm:ss tm') ";

                    // Each Loc_Id subquery is evaluated when its statement runs; for example, if
                    // the global table's maximum is 12, the marked rows get 13.
                    SSQL1 += " Update Recruitment_History_Interviewpanel_GlobalTable  Set Loc_Id=(Select isnull(Max(Loc_Id),0)+1 from Recruitment_History_Interviewpanel_GlobalTable) ,Oper_flag='D' ";
                    SSQL1 += " where Designation  = @Designation and SchemeCode = '11' and RoundOrder = @HRoundOrder and EmpCode = @HEmpCode and Datetime = Format(GetDate(),'yyyy/MM/dd hh:mm:ss tm') ";

                    SSQL1 += " insert into Recruitment_History_Interviewpanel_GlobalTable(Ccode,LCode,Designation,PanelName,PanelID,SchemeCode,QSheetID,CatID,INTMode,RoundOrder,Status,IsPanel,EmpCode,Client_IP,Client_Name,Datetime,LOC_ID,Oper_flag)";
                    // The inserted row's Loc_Id is computed after the update above, so it uses the
                    // maximum as that update left it.
                    SSQL1 += "values(@Ccode,@Lcode,@Designation,@HPanelName,@HPanelID,'11',@HQSheetID,@HCatID,@HINTMode,@HRoundOrder,'1','0',@HEmpCode,@HClient_IP,@HClient_Name,@HDatetime,(Select isnull(Max(Loc_Id),0)+1 from Recruitment_History_Interviewpanel_GlobalTable),'D') ";
                    SSQL1Params.Add(new SqlParameter("@HPanelName", ds.Tables[0].Rows[0]["PanelName"].ToString()));
                    if (SSQL1 != "")
                    {

                        Con1.Open();

                        Trans1 = Con1.BeginTransaction();
                        cmd1 = new SqlCommand(SSQL1, Con1, Trans1);
                        cmd1.Parameters.AddRange(SSQL1Params.ToArray());
                        cmd1.ExecuteNonQuery();
                        Trans1.Commit();
                        Con1.Close();

                    }

                    //Update--------------           
                    SSQL1 = "";
                    // SessionVGover is concatenated into the table name without a separator before
                    // "History"; the query picks the newest local config-history row for the
                    // deleted row's employee, panel and panel name.
                    SSQL1 = "select * from (Select Top 1 * from Recruitment_" + SessionVGover.ToString() + "History_InterviewroundConfig where EmpCode=@EmpCode and PanelID=@PanelID and QSheetID=@QSheetID and SchemeCode='11' and PanelName = @PanelName and Designation=@Designation Order by Datetime Desc)HistoryInterView ";

                    SqlCommand cmd1y;
                    SqlConnection Con1y = null;
                    Con1y = new SqlConnection(ConnectionString);

                    Con1y.Open();
                    cmd1y = new SqlCommand(SSQL1, Con1y);
                    cmd1y.Parameters.AddWithValue("@EmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString());
                    cmd1y.Parameters.AddWithValue("@PanelID", ds.Tables[0].Rows[0]["PanelID"].ToString());
                    cmd1y.Parameters.AddWithValue("@QSheetID", Qsheet.ToString());
                    cmd1y.Parameters.AddWithValue("@PanelName", ds.Tables[0].Rows[0]["PanelName"].ToString());
                    cmd1y.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd1y);
                    DataSet dss = new DataSet();
                    sda.Fill(dss);

                    // When that row exists, its values are written back onto local config rows
                    // matching the panel, employee, designation, round order and the formatted
                    // current time; the update runs on Con1y without a transaction and then closes
                    // it.
                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        SSQL1 = "";
                        SSQL1 += "Update Recruitment_History_InterviewroundConfig Set EmpCode =@DEmpCode,";
                        SSQL1 += "PanelName =@DPanelName,";
                        SSQL1 += "PanelID =@DPanelID,";
                        SSQL1 += "SchemeCode =@DSchemeCode,";
                        SSQL1 += "QSheetID =@DQSheetID,";
                        SSQL1 += "CatID =@DCatID,";
                        SSQL1 += "INTMode =@DINTMode,";
                        SSQL1 += "RoundOrder =@DRoundOrder,";
                        SSQL1 += "Client_IP =@DClient_IP,";
                        SSQL1 += "Client_Name =@DClient_Name,";
                        SSQL1 += "Datetime =@DDatetime";
                        SSQL1 += ",Ccode = @Ccode,Lcode = @Lcode,";
                        // As in the panel history, a Loc_Id of 0 selects the table maximum plus
                        // one, and otherwise the @Loc_Id parameter is used; that parameter takes
                        // the central row's Loc_Id.
                        if (Loc_Id == 0)
                        {
                            SSQL1 += " Loc_Id=(Select isnull(Max(Loc_Id),0)+1 from Recruitment_History_InterviewroundConfig) ";
                        }
                        else
                        {
                            SSQL1 += " Loc_Id=@Loc_Id ";
                        }
                        SSQL1 += " where PanelName=@PanelName and  EmpCode=@EmpCode and PanelID =@PanelID and SchemeCode = '11' and Designation=@Designation and RoundOrder = @DRoundOrder and Datetime = Format(GetDate(),'yyyy/MM/dd hh:mm:ss tm') ";
                        if (SSQL1 != "")
                        {
                            cmd1y = new SqlCommand(SSQL1, Con1y);
                            cmd1y.Parameters.AddWithValue("@DEmpCode", dss.Tables[0].Rows[0]["EmpCode"].ToString());
                            cmd1y.Parameters.AddWithValue("@DPanelName", dss.Tables[0].Rows[0]["PanelName"].ToString());
                            cmd1y.Parameters.AddWithValue("@DPanelID", dss.Tables[0].Rows[0]["PanelID"].ToString());
                            cmd1y.Parameters.AddWithValue("@DSchemeCode", dss.Tables[0].Rows[0]["SchemeCode"].ToString());
                            cmd1y.Parameters.AddWithValue("@DQSheetID", dss.Tables[0].Rows[0]["QSheetID"].ToString());
                            cmd1y.Parameters.AddWithValue("@DCatID", dss.Tables[0].Rows[0]["CatID"].ToString());
                            cmd1y.Parameters.AddWithValue("@DINTMode", dss.Tables[0].Rows[0]["INTMode"].ToString());
                            cmd1y.Parameters.AddWithValue("@DRoundOrder", dss.Tables[0].Rows[0]["RoundOrder"].ToString());
                            cmd1y.Parameters.AddWithValue("@DClient_IP", dss.Tables[0].Rows[0]["Client_IP"].ToString());
                            cmd1y.Parameters.AddWithValue("@DClient_Name", dss.Tables[0].Rows[0]["Client_Name"].ToString());
                            cmd1y.Parameters.AddWithValue("@DDatetime", dss.Tables[0].Rows[0]["Datetime"].ToString());
                            cmd1y.Parameters.AddWithValue("@Ccode", SessionCcode.ToString());
                            cmd1y.Parameters.AddWithValue("@Lcode", SessionLcode.ToString());
                            cmd1y.Parameters.AddWithValue("@Loc_Id", ds.Tables[0].Rows[0]["Loc_Id"]);
                            cmd1y.Parameters.AddWithValue("@PanelName", ds.Tables[0].Rows[0]["PanelName"].ToString());
                            cmd1y.Parameters.AddWithValue("@EmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString());
                            cmd1y.Parameters.AddWithValue("@PanelID", ds.Tables[0].Rows[0]["PanelID"].ToString());
                            cmd1y.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
                            cmd1y.ExecuteNonQuery();
                            Con1y.Close();

                        }
                    }

                    SSQL1 = "";

                    // Repeats the lookup-and-update against the central database's config history,
                    // opening Con1y again for this pass.
                    SSQL1 = "select * from (Select Top 1 * from " + CentralDb + "..[Recruitment_" + SessionVGover.ToString() + "History_InterviewroundConfig] where EmpCode=@EmpCode and PanelID=@PanelID and QSheetID=@QSheetID and SchemeCode='11' and PanelName = @PanelName and Designation=@Designation  Order by Datetime Desc) InterviewroundConfig ";

                    dss = new DataSet();

                    Con1y.Open();
                    cmd1y = new SqlCommand(SSQL1, Con1y);
                    cmd1y.Parameters.AddWithValue("@EmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString());
                    cmd1y.Parameters.AddWithValue("@PanelID", ds.Tables[0].Rows[0]["PanelID"].ToString());
                    cmd1y.Parameters.AddWithValue("@QSheetID", Qsheet.ToString());
                    cmd1y.Parameters.AddWithValue("@PanelName", ds.Tables[0].Rows[0]["PanelName"].ToString());
                    cmd1y.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
                    sda = new SqlDataAdapter(cmd1y);
                    dss = new DataSet();
                    sda.Fill(dss);

                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        SSQL1 = "";
                        SSQL1 += "Update " + CentralDb + "..Recruitment_" + SessionVGover + "History_InterviewroundConfig Set EmpCode =@DEmpCode,";
                        SSQL1 += "PanelName =@DPanelName,";
                        SSQL1 += "PanelID =@DPanelID,";
                        SSQL1 += "SchemeCode =@DSchemeCode,";
                        SSQL1 += "QSheetID =@DQSheetID,";
                        SSQL1 += "CatID =@DCatID,";
                        SSQL1 += "INTMode =@DINTMode,";
                        SSQL1 += "RoundOrder =@DRoundOrder,";
                        SSQL1 += "Client_IP =@DClient_IP,";
                        SSQL1 += "Client_Name =@DClient_Name,";
                        SSQL1 += "Datetime =@DDatetime";
                        SSQL1 += ",Ccode = @Ccode,Lcode = @Lcode,";
                        if (Loc_Id == 0)
                        {
                            SSQL1 += " Loc_Id=(Select isnull(Max(Loc_Id),0)+1 from " + CentralDb + "..Recruitment_" + SessionVGover + "History_InterviewroundConfig) ";
                        }
                        else
                        {
                            SSQL1 += " Loc_Id=@Loc_Id ";
                        }
                        SSQL1 += " where PanelName=@PanelName and  EmpCode=@EmpCode and PanelID =@PanelID and SchemeCode = '11' and Designation=@Designation and RoundOrder = @DRoundOrder and Datetime = Format(GetDate(),'yyyy/MM/dd hh:mm:ss tm') ";
                        if (SSQL1 != "")
                        {
                            cmd1y = new SqlCommand(SSQL1, Con1y);
                            cmd1y.Parameters.AddWithValue("@DEmpCode", dss.Tables[0].Rows[0]["EmpCode"].ToString());
                            cmd1y.Parameters.AddWithValue("@DPanelName", dss.Tables[0].Rows[0]["PanelName"].ToString());
                            cmd1y.Parameters.AddWithValue("@DPanelID", dss.Tables[0].Rows[0]["PanelID"].ToString());
                            cmd1y.Parameters.AddWithValue("@DSchemeCode", dss.Tables[0].Rows[0]["SchemeCode"].ToString());
                            cmd1y.Parameters.AddWithValue("@DQSheetID", dss.Tables[0].Rows[0]["QSheetID"].ToString());
                            cmd1y.Parameters.AddWithValue("@DCatID", dss.Tables[0].Rows[0]["CatID"].ToString());
                            cmd1y.Parameters.AddWithValue("@DINTMode", dss.Tables[0].Rows[0]["INTMode"].ToString());
                            cmd1y.Parameters.AddWithValue("@DRoundOrder", dss.Tables[0].Rows[0]["RoundOrder"].ToString());
                            cmd1y.Parameters.AddWithValue("@DClient_IP", dss.Tables[0].Rows[0]["Client_IP"].ToString());
                            cmd1y.Parameters.AddWithValue("@DClient_Name", dss.Tables[0].Rows[0]["Client_Name"].ToString());
                            cmd1y.Parameters.AddWithValue("@DDatetime", dss.Tables[0].Rows[0]["Datetime"].ToString());
                            cmd1y.Parameters.AddWithValue("@Ccode", SessionCcode.ToString());
                            cmd1y.Parameters.AddWithValue("@Lcode", SessionLcode.ToString());
                            cmd1y.Parameters.AddWithValue("@Loc_Id", ds.Tables[0].Rows[0]["Loc_Id"]);
                            cmd1y.Parameters.AddWithValue("@PanelName", ds.Tables[0].Rows[0]["PanelName"].ToString());
                            cmd1y.Parameters.AddWithValue("@EmpCode", ds.Tables[0].Rows[0]["EmpCode"].ToString());
                            cmd1y.Parameters.AddWithValue("@PanelID", ds.Tables[0].Rows[0]["PanelID"].ToString());
                            cmd1y.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
                            cmd1y.ExecuteNonQuery();
                            Con1y.Close();

                        }
                    }
                }
            }
            catch (Exception ee)
            {

            }
        }
        // Runs whatever query SSQL currently holds; when it returns rows, the grid view is shown
        // and reloaded.
        dt = DbConnection();
        if (dt.Rows.Count > 0)
        {
            MultiView1.ActiveViewIndex = 0;
            reloadGrid();
        }
    }


    /// <summary>
    /// Copies the selected grid row's cells into the edit form by position: cell 0 is the
    /// designation, 1 the category, 4 the panel, 5 the round order, 6 the question sheet, 8 the
    /// employee and 10 the panel id.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnCategoryId.Value = GridView1.SelectedRow.Cells[1].Text;
        drpDesig.SelectedValue = GridView1.SelectedRow.Cells[0].Text;
        this.lDesig.Text = GridView1.SelectedRow.Cells[2].Text;
        lEmployee.Text = GridView1.SelectedRow.Cells[8].Text;
        this.hdnPanelId.Value = GridView1.SelectedRow.Cells[10].Text;
        this.txtPanel.Text = GridView1.SelectedRow.Cells[4].Text;
        this.txtQSheet.Text = GridView1.SelectedRow.Cells[6].Text;
        this.hdnQue.Value = GridView1.SelectedRow.Cells[7].Text;
        this.txtRoundOrder.Text = GridView1.SelectedRow.Cells[5].Text;
        this.MultiView1.ActiveViewIndex = 1;
        // The employee field is disabled so the selected row's employee code cannot be changed
        // while editing.
        lEmployee.Enabled = false;
        // Cell 15 supplies both the interview mode here and the round id further down.
        drpIntMode.SelectedValue = GridView1.SelectedRow.Cells[15].Text;
        // Refreshes the sheet-name label for the designation just taken from the grid row.
        com = new SqlCommand("Select Isnull(Sheet_Name,'') As Sheet_Name From InterviewRoundMaster where Desig_Id=@Desig_Id", GetConnection());
        com.Parameters.AddWithValue("@Desig_Id", drpDesig.SelectedValue);
        DataTable dt = new DataTable();
        da = new SqlDataAdapter(com);
        da.Fill(dt);
        if (dt.Rows.Count > 0)
        {
            lblErrMsg1.Text = dt.Rows[0]["Sheet_Name"].ToString();
        }
        else
        {
            lblErrMsg1.Text = "";
        }
        // hdnRoundId and hdnEmpCode are the values that hdnActive_ValueChanged later uses to find
        // and delete this row.
        hdnRoundId.Value = GridView1.SelectedRow.Cells[15].Text;
        hdnEmpCode.Value = GridView1.SelectedRow.Cells[16].Text;
    }

    #endregion

    #region "Other Events"
    /// <summary>
    /// Sets SSQL to a MAX(DescId) query and runs it, discarding the result; SSQL keeps that text
    /// for any later DbConnection call in the same request.
    /// </summary>
    protected void AutoIncrement()
    {
        SSQL = "Select MAX(DescId) as Dcode From Recruitment_InterviewRoundConfigNew";
        DbConnection();
    }
    #endregion

    #region "Refernce Events"
    /// <summary>
    /// When the grid already has rows, a new select command with inner joins is assigned to
    /// SqlDataSource2 and the grid is rebound; otherwise the grid is rebound through SqlDataSource2
    /// by id. The query keeps active designations and sheets with a nonzero PanelID.
    /// </summary>
    public void reloadGrid()
    {
        Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());

        if (GridView1.Rows.Count > 0)
        { SqlDataSource2.SelectCommand = "Select D2.Desig_Id,D4.PanelCatID,D4.PanelCatName,D2.RoundOrder,D3.PanelName,D3.PanelId,D2.QSheetID as QSheetID,D1.QuestionID as QuestionID,D2.EmpCode,D3.PanelCatName as PanelCategory,Case When D1.QSheet is Null THEN '' Else D1.QSheet End as QSheet,Case When D2.INTMode='Online' THEN 'Online'  When D2.INTMode='WalkIn' THEN 'WalkIn' When D2.INTMode='Call' THEN 'Call' End as INTMode,D2.AutoTable from InterviewRoundMaster D0 with (NoLock) INNER JOIN Recruitment_InterviewRoundConfigNew D2 with (NoLock) ON  D2.Designation = D0.Desig_Id INNER JOIN Recruitment_InterviewPanelMaster D3 with (NoLock)  ON D2.PanelID = D3.PanelID INNER JOIN Recruitment_InterviewPanelCategory D4 with (NoLock)  ON D2.CatID = D4.PanelCatID Left JOIN QuestionSheetRecr D1 with (NoLock)  ON D2.QSheetID = D1.QSheet  Where D0.Active='Yes' and D1.Active='Yes' and D2.PanelID!=0 Order by CatID DESC,RoundOrder ASC,D1.QuestionID ASC";
            GridView1.DataBind();
        }
        else
        {
            GridView1.Dispose();
            GridView1.DataSourceID = "SqlDataSource2";
            GridView1.DataBind();
        }
    }

    protected void Getorder()
    {
        SSQL = "";
        ds = new DataSet();
        // The next round order for a designation is the highest stored RoundOrder plus one, with
        // isnull giving 1 when none exist; for example, a maximum of 3 gives 4.
        SSQL = "Select isnull(MAX(RoundOrder),0) + 1 As RoundOrder from Recruitment_InterviewRoundConfigNew where Designation=@Designation ";
        dt = DbConnection(new SqlParameter("@Designation", drpDesig.SelectedValue));
        if (dt.Rows.Count > 0)
        {
            txtRoundOrder.Text = dt.Rows[0]["RoundOrder"].ToString();
        }
    }
    public void rebind()
    {
        // Resets every edit field and sets the round order to "0" before the lookup below replaces
        // it.
        lDesig.Text = "";
        lEmployee.Text = "";
        hdnPanelId.Value = "";
        txtPanel.Text = "";
        txtPanelCategory.Text = "";
        txtQSheet.Text = "";
        hdnQue.Value = "";
        txtRoundOrder.Text = "0";
        drpIntMode.SelectedIndex = 0;

        // Computes the next round order among SchemeCode '11' rows for the selected designation;
        // isnull gives 1 when there are none, and a result of "0" (a stored maximum of -1) is also
        // shown as 1.
        SqlCommand com = new SqlCommand("Select isnull(max(RoundOrder)+1,1) as Cnt from Recruitment_InterviewRoundConfigNew Where SchemeCode='11' and Designation = @Designation", GetConnection());
        com.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
        SqlDataAdapter da = new SqlDataAdapter(com);
        DataTable dt = new DataTable();
        da.Fill(dt);
        if (dt.Rows.Count != 0)
        {
            if (dt.Rows[0]["Cnt"].ToString() == "0")
            {
                txtRoundOrder.Text = "1";
            }
            else
            {
                txtRoundOrder.Text = dt.Rows[0]["Cnt"].ToString();
            }
        }
    }
    #endregion

    /// <summary>
    /// Looks up config rows for the hidden panel id and the selected designation, and also for the
    /// category when hdnCategoryId is non-empty; the first row's CatID fills txtPanelCategory.
    /// </summary>
    protected void hdnPanelId_ValueChanged(object sender, EventArgs e)
    {
        SqlTransaction Trans;
        Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());
        Con.Open();
        Trans = Con.BeginTransaction();
        if (this.hdnCategoryId.Value != "")
        {
            cmd = new SqlCommand("select * from Recruitment_InterviewRoundConfigNew where PanelID=@PanelID and CatID=@CatID and Designation=@Designation", Con, Trans);
            cmd.Parameters.AddWithValue("@CatID", this.hdnCategoryId.Value);
        }
        else
            cmd = new SqlCommand("select * from Recruitment_InterviewRoundConfigNew where PanelID=@PanelID and Designation=@Designation", Con, Trans);
        cmd.Parameters.AddWithValue("@PanelID", this.hdnPanelId.Value);
        cmd.Parameters.AddWithValue("@Designation", drpDesig.SelectedValue);
        // The select runs once through ExecuteNonQuery and again when the adapter fills the table;
        // the adapter reuses cmd, which carries the open transaction that its connection requires.
        cmd.ExecuteNonQuery();
        da = new SqlDataAdapter(cmd);
        dt = new DataTable();
        da.Fill(dt);

        if (dt.Rows.Count > 0)
        {
            this.txtPanelCategory.Text = dt.Rows[0]["CatID"].ToString();
        }

        // Nothing is written in this handler, so the commit only ends the transaction.
        Trans.Commit();
    }
    /// <summary>
    /// When the hidden question-sheet value matches a sheet, the sheet name is copied into
    /// txtQSheet and the box is made read-only; otherwise both stay as they were.
    /// </summary>
    protected void hdnQue_ValueChanged(object sender, EventArgs e)
    {
        SqlTransaction Trans;
        Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());
        Con.Open();
        Trans = Con.BeginTransaction();
        cmd = new SqlCommand("select * from QuestionsheetRecr where QSheet=@QSheet", Con, Trans);
        cmd.Parameters.AddWithValue("@QSheet", this.hdnQue.Value);
        cmd.ExecuteNonQuery();
        da = new SqlDataAdapter(cmd);
        dt = new DataTable();
        da.Fill(dt);

        if (dt.Rows.Count > 0)
        {
            this.txtQSheet.Text = dt.Rows[0]["QSheet"].ToString();
            txtQSheet.ReadOnly = true;
        }

        Trans.Commit();
    }
    /// <summary>
    /// Copies EmpNo into lEmployee only when an employee with the hidden value exists, so an
    /// unknown number leaves the label unchanged.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SqlTransaction Trans;
        Con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Mycon"].ToString());
        Con.Open();
        Trans = Con.BeginTransaction();
        cmd = new SqlCommand("select * from Employee_Mst where EmpNo=@EmpNo", Con, Trans);
        cmd.Parameters.AddWithValue("@EmpNo", this.HdnEmp.Value);
        cmd.ExecuteNonQuery();
        da = new SqlDataAdapter(cmd);
        dt = new DataTable();
        da.Fill(dt);

        if (dt.Rows.Count > 0)
        {
            this.lEmployee.Text = dt.Rows[0]["EmpNo"].ToString();
        }

        Trans.Commit();
    }
    /// <summary>
    /// Re-reads the sheet name for the current designation, using the same Isnull rule as the other
    /// sheet-name lookups.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        com = new SqlCommand("Select Isnull(Sheet_Name,'') As Sheet_Name From InterviewRoundMaster where Desig_Id=@Desig_Id", GetConnection());
        com.Parameters.AddWithValue("@Desig_Id", drpDesig.SelectedValue);
        DataTable dt = new DataTable();
        da = new SqlDataAdapter(com);
        da.Fill(dt);
        if (dt.Rows.Count > 0)
        {
            lblErrMsg1.Text = dt.Rows[0]["Sheet_Name"].ToString();
        }
        else
        {
            lblErrMsg1.Text = "";
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Serial numbers continue from the page offset: with page index 1 and page size 10, the
        // rows are numbered 11 through 20 in cell 13.
        int j = GridView1.PageIndex * GridView1.PageSize;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            j = j + 1;
            GridView1.Rows[i].Cells[13].Text = Convert.ToString(j);
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        DataTable dtGrid = new DataTable();
        if (GridView1.Rows.Count > 0)
        {
            // A separate query, limited to QuestionID 0 and active sheets, decides how many grid
            // rows get a serial number.
            SqlDataAdapter RCO_Da = new SqlDataAdapter("Select D2.Desig_Id,D4.PanelCatID,D4.PanelCatName,D2.RoundOrder,D3.PanelName,D3.PanelId,D2.QSheetID as QSheetID,QuestionID as QuestionID,D2.EmpCode,Case When D1.QSheet is Null THEN '' Else D1.QSheet End as QSheet,Case When D2.INTMode='Online' THEN 'Online'  When D2.INTMode='WalkIn' THEN 'WalkIn' When D2.INTMode='Call' THEN 'Call' End as INTMode,D2.AutoTable from InterviewRoundMaster D0 INNER JOIN Recruitment_InterviewRoundConfigNew D2  ON  D2.Designation = D0.Desig_Id INNER JOIN Recruitment_InterviewPanelMaster D3 ON D2.PanelID = D3.PanelID INNER JOIN Recruitment_InterviewPanelCategory D4 ON D2.CatID = D4.PanelCatID Left JOIN QuestionSheetRecr D1  ON D2.QSheetID = D1.QSheet Where D0.Active='Yes' and QuestionID=0 and D1.Active='Yes' and D2.PanelID!=0  Order By D1.QSheet DESC", ConnectionString);

            RCO_Da.Fill(dtGrid);
            if (dtGrid.Rows.Count > 0)
            {
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    // Numbers the grid rows 1 to n in cell 13, where n is the row count of that
                    // separate query rather than the grid's own row count.
                    GridView1.Rows[i].Cells[13].Text = Convert.ToString(i + 1);
                }
            }
        }
    }



    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Empties the main entry fields and resets the designation to the "-Select-" item; unlike
        // rebind, it leaves the hidden fields and the interview mode unchanged.
        this.lEmployee.Text = "";
        this.txtPanel.Text = "";
        this.txtQSheet.Text = "";
        this.txtRoundOrder.Text = "";
        this.drpDesig.SelectedValue = "-Select-";
    }
}
