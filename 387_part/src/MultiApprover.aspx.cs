/*
 * Lets a user pick an approval level and an approver, narrow the employee list with grade, branch,
 * department, division, category, group or employee filters, and either assign checked employees
 * to that approver or send the approver a notification mail. Hidden fields hold the picked codes.
 * Their ValueChanged handlers resolve each code to display text through ShowVal or ShowVal1, and
 * BindGrid loads GridView1 from a delimited clause built from the mode radios, level, approver and
 * hdnFilterCond. btnInvite_Click branches on the mode: in assign mode WindowsApprover and KeyClick
 * rebuild the filter and mail the approver a table of the checked rows; otherwise SaveOpt collects
 * the checked codes, checks that the approver exists and saves through SpineBALMultiApprover.
 * Every path reads CompanyTag, MasterPage or ConnectionString from Session.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Configuration;
using System.Data.SqlTypes;
using System.Reflection;
using Ralratra.HRMS;
using System.Text;
public partial class MultiApprover : System.Web.UI.Page
{
    /// <summary>
    /// Only assigned in KeyClick, where it is shared by the mail configuration queries and
    /// GeneralFunctions.SendMail.
    /// </summary>
    SqlConnection con;

    protected void Page_Init(object sender, EventArgs e)
    {
        // CompanyTag is refreshed on every request and later read from Session by every lookup; a
        // missing app setting makes ToString throw a NullReferenceException here.
        Session["CompanyTag"] = ConfigurationManager.AppSettings["GetCompanyTagIDForMasterPage"].ToString();

        // The master page path comes from Session, so a session without MasterPage throws before
        // the page loads.
        this.MasterPageFile = Session["MasterPage"].ToString();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Titles and message visibility are set only on the first request; postbacks keep them
            // through view state.
            if (!IsPostBack)
            {
                lblMsg.Visible = false;
                lblErrMsg.Visible = false;
                lblSel.Visible = false;
                if (Request.QueryString["val"] != null)
                {
                    // The menu name is kept in hdnBackPageMnu so btnBack_Click can compare it
                    // later.
                    hdnBackPageMnu.Value = Request.QueryString["val"].ToString();
                    Master.PGTITLE = "  Multi Approver";
                    Master.MODULETITLE = Request.QueryString["val"].ToString();
                }
                else
                {
                    // In this branch val is absent, so both titles are set to null.
                    Master.PGTITLE = Request.QueryString["val"];
                    Master.MODULETITLE = Request.QueryString["val"];
                }
                // Any exception in this block, such as RTitle not being found on the master page,
                // is caught below and the page renders with whatever was already set.
                Master.FindControl("RTitle").Visible = true;
                lblHeader.Text = "Approver for multiple employees.....";
                btnBack.Visible = false;
                lblInst.Visible = false;
                // txtHFld is where the client records the id of the picker field that changed;
                // ShowVal and ShowVal1 read it to decide which lookup to run.
                Page.SetFocus(txtHFld);
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Builds the query key as "9^" + tag + "~^" + mode + "~^" + level + "~^" + approver + "~^" +
    /// filter. For example, tag T, unassign mode, level 2, approver 1001 and filter "5^B2|" give
    /// "9^T~^U~^2~^1001~^5^B2|". ChkData gets the row count first, and the reader is bound only
    /// when the count is positive. All exceptions are swallowed, so a failure leaves the grid as it
    /// was.
    /// </summary>
    protected void BindGrid()
    {
        try
        {
            string p_WhereClause = "";
            // U asks for employees not yet under this approver and A for those already assigned.
            // If neither radio is checked the clause stays empty.
            if (optUnAssign.Checked)
            { p_WhereClause = "9^" + Session["CompanyTag"].ToString() + "~^U~^" + hdnApLevel.Value + "~^" + hdnAprCode.Value + "~^" + hdnFilterCond.Value; }
            else if (optAssign.Checked)
            { p_WhereClause = "9^" + Session["CompanyTag"].ToString() + "~^A~^" + hdnApLevel.Value + "~^" + hdnAprCode.Value + "~^" + hdnFilterCond.Value; }
           

            int rowCount = Ralratra.HRMS.CommonFunctionLib.ChkData(p_WhereClause, Session["CompanyTag"].ToString());
            // Checking the count first means no reader is opened when there is nothing to show; in
            // that case the grid is emptied instead.
            if (rowCount > 0)
            {
                SqlDataReader p_Reader = null;
                SpineDLCommon objc = new SpineDLCommon();
                objc.GetHRData(ref p_Reader, "GET_GRD_DATA_ML_APPROVER", p_WhereClause, Session["CompanyTag"].ToString());
                GridView1.DataSource = p_Reader;
                GridView1.DataBind();
                // GridView consumes the reader during DataBind, so it can be closed right after.
                p_Reader.Close();
                // The instruction label is only ever switched on here.
                lblInst.Visible = true;
            }
            else
            {
                GridView1.DataSource = null;
                GridView1.DataBind();
            }

            // The panel caption is HTML: the approver name from lblApproverCode, then the level
            // title or "No Level" when no level has been resolved.
            Panel1.GroupingText = "Employee for Approver : <font color=\"blue\"> " + lblApproverCode.Text + ":(" + (lblApproverLevel.Text == "" ? "No Level" : lblApproverLevel.Text) + ") </font>";
        }
        catch (Exception ex)
        {

        }


    }
    /// <summary>
    /// Both the level and the approver must be set before the grid reloads. The error label is
    /// shown in unassign mode and hidden in assign mode.
    /// </summary>
    protected void hdnAprCode_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (hdnApLevel.Value != "" && hdnAprCode.Value != "")
            {

                if (optUnAssign.Checked)
                { lblErrMsg.Visible = true; }
                else if (optAssign.Checked)
                { lblErrMsg.Visible = false; }
                BindGrid();

            }
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// Takes the text after the last underscore of txtHFld, so "ctl00_Main_hdnApLevel" becomes
    /// "hdnApLevel". With no underscore, LastIndexOf returns -1 and the whole value is used. The
    /// suffix picks between resolving a level title and validating an approver.
    /// </summary>
    private void ShowVal(string pValue)
    {
        string ApLevel = "", hFName = "";

        DataSet ds = null;

        hFName = txtHFld.Value;
        hFName = hFName.Substring(hFName.LastIndexOf("_") + 1);

        if (hFName == "hdnApLevel"  )
        {
            int apLevelCode;
            // Only a value that parses as an integer goes into the query text; a non-numeric level
            // leaves ds null and the level label unchanged.
            if (int.TryParse(hdnApLevel.Value, out apLevelCode))
                ds = CommonFunctionLib.GetQueryResult("select title from master..smsyscode where CodeType=208 and vcCode=" + apLevelCode, Session["CompanyTag"].ToString());

            if (ds != null)
            {
                if (ds.Tables.Count != 0)
                {
                    ds.Dispose();
                    // Reads the first column of the first row, so the lookup has to return at
                    // least one row for CodeType 208.
                    ApLevel = ds.Tables[0].Rows[0][0].ToString();
                    lblApproverLevel.Text = ApLevel.ToString();
                }
            }
        }
        else  if ((hFName == "hdnAprCode") && (hdnApLevel.Value != ""))
        {
            SpineBALMultiApprover spioObj = new SpineBALMultiApprover();
            // ApLevel is reused here to receive the approver name by ref. A return of 0 marks the
            // approver as invalid for that level, which clears the code and shows the message.
            if (spioObj.GetApproverNameLvlWise(Session["CompanyTag"].ToString(), hdnAprCode.Value, hdnApLevel.Value, ref ApLevel) == 0)
            {
                hdnAprCode.Value = "";
                lblApproverCode.Text = "";
                lblMsg.Visible = true;
                lblMsg.Text = "Invalid Approver !";
            }
            // Runs on both outcomes and writes whatever name was returned into the label.
            lblApproverCode.Text = ApLevel.ToString();
        }
       
    }
    /// <summary>
    /// Uses the same underscore-suffix rule as ShowVal to find which filter field changed, then
    /// maps it to a GetDetails flag: Branch 1, Grade 2, Dept 3, Division 4, Unit 5, Category 6,
    /// Group 7, Emp 8. An empty field is skipped. Any exception is swallowed.
    /// </summary>
    private void ShowVal1(string pValue)
    {

        try
        {
            string Code = "", CodeText = "", hFName = "";

            hFName = txtHFld.Value;
            hFName = hFName.Substring(hFName.LastIndexOf("_") + 1);


            if (hFName == "HdnGrade" && HdnGrade.Value != "")
            {
                GetDetails("2", HdnGrade.Value, ref  Code, ref  CodeText);
                lGrade.Text = CodeText.ToString();
                // The hidden field is overwritten with the code returned by the lookup, and that
                // code is the value WindowsApprover later puts into the filter.
                HdnGrade.Value = Code.ToString();
            }
            else if (hFName == "HdnBranch" && HdnBranch.Value != "")
            {
                GetDetails("1", HdnBranch.Value, ref  Code, ref  CodeText);
                lBranch.Text = CodeText.ToString();
                HdnBranch.Value = Code.ToString();
            }
            else if (hFName == "HdnDept" && HdnDept.Value != "")
            {
                GetDetails("3", HdnDept.Value, ref  Code, ref  CodeText);
                lDept.Text = CodeText.ToString();
                HdnDept.Value = Code.ToString();
            }
            else if (hFName == "HdnDivision" && HdnDivision.Value != "")
            {
                GetDetails("4", HdnDivision.Value, ref  Code, ref  CodeText);
                lDivision.Text = CodeText.ToString();
                HdnDivision.Value = Code.ToString();
            }
            else if (hFName == "HdnUnit" && HdnUnit.Value != "")
            {
                GetDetails("5", HdnUnit.Value, ref  Code, ref  CodeText);
                lUnit.Text = CodeText.ToString();
                HdnUnit.Value = Code.ToString();
            }
            else if (hFName == "HdnCategory" && HdnCategory.Value != "")
            {
                GetDetails("6", HdnCategory.Value, ref  Code, ref  CodeText);
                lCategory.Text = CodeText.ToString();
                HdnCategory.Value = Code.ToString();
            }
            else if (hFName == "HdnGroup" && HdnGroup.Value != "")
            {
                GetDetails("7", HdnGroup.Value, ref  Code, ref  CodeText);
                lGroup.Text = CodeText.ToString();
                HdnGroup.Value = Code.ToString();
            }
            else if (hFName == "HdnEmp" && HdnEmp.Value != "")
            {
                GetDetails("8", HdnEmp.Value, ref  Code, ref  CodeText);
                lEmp.Text = CodeText.ToString();
                HdnEmp.Value = Code.ToString();
            }
        }
        catch (Exception ex)
        {
        }
       


    }
    /// <summary>
    /// Converts Flag to an int, so a non-numeric flag throws FormatException. The matching
    /// SpineBLMultiApprover method fills Code and CodeText by ref. A flag outside 1 to 8 leaves
    /// both ref values as the caller passed them.
    /// </summary>
    public void GetDetails(string Flag, string vCode, ref string Code, ref string CodeText)
    {

        int innerFlag = Convert.ToInt32(Flag);
        SpineBLMultiApprover objRep = new SpineBLMultiApprover();


        if (innerFlag == 1)
        {
            objRep.GetBranchDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);

        }
        else if (innerFlag == 2)
        {

            objRep.GetGradeDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
        else if (innerFlag == 3)
        {

            objRep.GetDepartmentDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
        else if (innerFlag == 4)
        {

            objRep.GetDivisionDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
        else if (innerFlag == 5)
        {

            objRep.GetUnitDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
        else if (innerFlag == 6)
        {

            objRep.GetCategoryDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
        else if (innerFlag == 7)
        {

            objRep.GetGroupDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
        else if (innerFlag == 8)
        {

            objRep.GetEmployeeDesc(vCode, Session["CompanyTag"].ToString(), ref Code, ref CodeText);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Set to true by GridView1_DataBound when at least one row is bound. Page instances are
    /// created per request, so it starts false each time.
    /// </summary>
    bool hasRows = false;
    /// <summary>
    /// Colors each bound row by the hidden lblStat text: "1" red, "2" blue, "4" or "5" gray. Any
    /// other status keeps the default color.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        foreach (GridViewRow gr in GridView1.Rows)
        {
            Label lblStatus = (Label)gr.FindControl("lblStat");
            Label lblDesg = (Label)gr.FindControl("lblDesignaion");
            hasRows = true;

            if (lblStatus.Text == "1")
            { gr.ForeColor = System.Drawing.Color.Red; }
            if (lblStatus.Text == "2")
            { gr.ForeColor = System.Drawing.Color.Blue; }
            if (lblStatus.Text == "4" || lblStatus.Text == "5")
            { gr.ForeColor = System.Drawing.Color.Gray; }

        }
    }
    /// <summary>
    /// The grid is not kept between postbacks, so changing the page index needs a fresh BindGrid
    /// with the same hidden-field values.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindGrid();
    }
    /// <summary>
    /// Reloads the grid with the level, approver and filter already held in the hidden fields.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        try
        {


            BindGrid();
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Used in assign mode to mail the approver. It walks the grid and, for each checked row,
    /// either collects the code in unassign mode or adds an HTML table row with that employee's
    /// details in assign mode. When at least one row was added, it reads the reply-mail policy,
    /// SMTP settings and the approver's e-mail address, builds the subject and body, sends the mail
    /// and clears the grid. Exceptions are swallowed, so a failed query means no mail and no
    /// message.
    /// </summary>
    protected void KeyClick()
    {
        con = new SqlConnection(Session["ConnectionString"].ToString());
        bool status;
        string empCodes = "";

        string eno = "";
       
        string EmpMsg = "";
        string SMTPServer = "";
        string From = "";
        string FromDesc = "";
        string MailPassword = "";
        string cc = "";
        string Colors = "";
        string ToEmail;
        string Subject = "";
        string Bodypart = "";
        string To = "";
        string sctyp = "";
        string code = "";
        string sql;

        StringBuilder selectedEmp = new StringBuilder();
        // The opening table tag comes first; one row per selected employee is appended to it
        // below.
        selectedEmp.Append("<table border='1' style = 'font - family:Calibri;border-collapse:collapse;width:300'>");
        int count = 0;
        try
        {
           

            foreach (GridViewRow gr in GridView1.Rows)
            {
                Label empid = (Label)gr.FindControl("lblEmpCode");
                Label empname = (Label)gr.FindControl("lblEmpname");
                Label lblDesignaion = (Label)gr.FindControl("lblDesignaion");
                Label lblBranch = (Label)gr.FindControl("lblBranch");
                Label lblDeparment = (Label)gr.FindControl("lblDeparment");
                Label lblCategory = (Label)gr.FindControl("lblCategory");
                Label lblGrade = (Label)gr.FindControl("lblGrade");
                Label lblDivision = (Label)gr.FindControl("lblHR");
                CheckBox chrow = (CheckBox)gr.FindControl("chkItem");

                if (chrow.Checked)
                {
                    if (optUnAssign.Checked)
                    {
                        // Picking the approver as one of their own employees stops the whole
                        // method before any mail is composed.
                        if (empid.Text == hdnAprCode.Value)
                        {
                            lblSel.Text = "Error: You Select Approver, Please Select Another !";
                            return;
                        }

                        // Joins codes with commas, so E1 and then E2 give "E1,E2".
                        if (empCodes != "" && empCodes != ",")
                        { empCodes = empCodes + "," + empid.Text.Trim(); }
                        else
                        { empCodes = empid.Text.Trim(); }

                    }
                    else if (optAssign.Checked)
                    {
                        // In assign mode each code is prefixed with a comma, so E1 and then E2
                        // give ",E1,E2".
                        empCodes = empCodes + "," + empid.Text.Trim();


                        var name = empname.Text;
                        var designation = lblDesignaion.Text;
                        var branch = lblBranch.Text;
                        var department = lblDeparment.Text;
                        var category = lblCategory.Text;
                        var grade = lblGrade.Text;
                        var division = lblDivision.Text;




                        // Cells are written in this order: name, designation, department,
                        // category, grade, division.
                        selectedEmp.Append("<tr  style='background-color:#f26424'>");
                        selectedEmp.Append("<td>" + name.ToString() + "</td>");
                        selectedEmp.Append("<td>" + designation.ToString() + "</td>");
                        selectedEmp.Append("<td>" + department.ToString() + "</td>");
                        selectedEmp.Append("<td>" + category.ToString() + "</td>");
                        selectedEmp.Append("<td>" + grade.ToString() + "</td>");
                        selectedEmp.Append("<td>" + division.ToString() + "</td>");
                        selectedEmp.Append("</tr>");

                        count++;


                    }

                }
            }

            // The mail fields are filled only when at least one row was added; otherwise they stay
            // empty strings when SendMail runs below.
            if (count > 0)
            {
                //Mail Concept
                SqlCommand cmdPolicy = new SqlCommand("select code=urlname,title=vallocation from smconfiginfo where keycol='HREPLYMAIL'", con);
                SqlDataAdapter daPolicy = new SqlDataAdapter(cmdPolicy);

                DataSet dsPolicy = new DataSet();

                // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                // afterwards.
                daPolicy.Fill(dsPolicy, "Policy");

                // A single row is returned: the SMTP host from the SMTPSERVER row, with the sender
                // address and password pulled in by subqueries on the GENERALMAIL and GENERALPWD
                // keys.
                sql = "select SMTPServer=ig.vLocation,MailSendFrom=(select urlname from smconfiginfo where keycol='GENERALMAIL')	";
                sql = sql + " ,MailPassword=(select vallocation from smconfiginfo where keycol='GENERALPWD')from smconfiginfo ig where ig.keycol='SMTPSERVER'";

                SqlCommand cmdcfg = new SqlCommand(sql, con);
                SqlDataAdapter dacfg = new SqlDataAdapter(cmdcfg);
                DataSet dscfg = new DataSet();
                dacfg.Fill(dscfg, "Catalog");

                // Expects an SMTPSERVER row to exist; without one, Rows[0] throws and the catch
                // ends the method silently.
                SMTPServer = dscfg.Tables[0].Rows[0]["SMTPServer"].ToString();
                From = dscfg.Tables[0].Rows[0]["MailSendFrom"].ToString();
                MailPassword = dscfg.Tables[0].Rows[0]["MailPassword"].ToString();


                // Every column is a constant except TO2, which is the e-mail of the employee whose
                // code equals the approver. The parameter is a single value, so IN matches only
                // that one code.
                sql = "select MailType=" + Convert.ToInt32(Enum_Messages.MAIL_MULTIAPPROVERF1).ToString();
                sql = sql + "	,FromDesc='Sender'";
                sql = sql + "	,TO2=(select distinct emailid from employeemaster where biempcode in (@AprCode))";
                sql = sql + "	,CC=''";
                sql = sql + "	,Colors=''";
                sql = sql + "	,MsgType=''";
                sql = sql + "	,MsgCode=''";
                sql = sql + "	,Body='Message Body Would be changed as per requirment'";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@AprCode", hdnAprCode.Value);
                cmd.CommandTimeout = GeneralFunctions.commandTimeout;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet dsMail = new DataSet();
                da.Fill(dsMail, "Catalog");
                To = dsMail.Tables[0].Rows[0]["TO2"].ToString();

                Colors = dsMail.Tables[0].Rows[0]["Colors"].ToString();
                cc = dsMail.Tables[0].Rows[0]["cc"].ToString();

                // The policy row is chosen by the index FixedConstant.Added converted to int; its
                // title, followed by " : Multi-Level Approvers", becomes the subject.
                Subject = dsPolicy.Tables[0].Rows[Convert.ToInt32(FixedConstant.Added)]["title"].ToString() + " : Multi-Level Approvers";
                EmpMsg = dsPolicy.Tables[0].Rows[Convert.ToInt32(FixedConstant.Added)]["code"].ToString();
                // The stored text marks line breaks with ~br~, which become HTML breaks.
                EmpMsg = EmpMsg.Replace("~br~", "<br/>");

                eno = dsPolicy.Tables[0].Rows[Convert.ToInt32(FixedConstant.Added)]["title"].ToString();

                // The body is a greeting, the table of selected employees and a no-reply footer.
                Bodypart = "Dear Approvers, <br/><br/>Following employees have been assigned to you for approval.<br/><br/>";
                Bodypart = Bodypart + selectedEmp.ToString();
                Bodypart = Bodypart + "<br>This is a system generated email, please do not reply to this email!";
            }

            // Runs whether or not any employee was selected, and the success message follows
            // unconditionally.
            GeneralFunctions.SendMail(con, SMTPServer, From, MailPassword, "", To, "", Subject, Bodypart);
            lblMsg.Visible = true;
            lblMsg.Text = "Save Record Successfully.....";
            GridView1.DataSource = null;
            GridView1.DataBind();




        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Only the level, the approver and the mode are reset. The filter fields and hdnFilterCond
    /// keep their values, so the next BindGrid still applies them.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
    {
        hdnApLevel.Value = "";
        hdnAprCode.Value = "";
        optUnAssign.Checked = true;
        optAssign.Checked = false;
        GridView1.DataSource = null;
        GridView1.DataBind();
        lblApproverLevel.Text = "";
        lblApproverCode.Text = "";
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {

        // Redirects only when the menu name saved on first load is "Multi Approver", and passes
        // the module title back to Welcome.aspx.
        if (hdnBackPageMnu.Value == "Multi Approver")
        {
            Response.Redirect("~/Welcome.aspx?val=" + Master.MODULETITLE);
        }
    }
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        btnBack.Visible = false;
    }
    protected void btnBack2_Click(object sender, EventArgs e)
    {
        btnBack.Visible = false;
        lblSel.Visible = false;
    }

    /// <summary>
    /// An empty level skips the lookup, so the level label keeps its previous text.
    /// </summary>
    protected void hdnApLevel_ValueChanged(object sender, EventArgs e)
    {
        if (hdnApLevel.Value != "" )
        {
            valFinal(hdnApLevel.Value);
        }
    }
    /// <summary>
    /// The value is passed along, but ShowVal decides what to look up from txtHFld.
    /// </summary>
    protected void valFinal(string Val)
    {
        ShowVal(Val);
    }
    /// <summary>
    /// Each filter field handler below forwards only non-empty values to ShowVal1, which resolves
    /// the code and its description.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGrade.Value != "")
        {
            valFinal1(HdnGrade.Value);
        }
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (HdnBranch.Value != "")
        {
            valFinal1(HdnBranch.Value);
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDept.Value != "")
        {
            valFinal1(HdnDept.Value);
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDivision.Value != "")
        {
            valFinal1(HdnDivision.Value);
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (HdnUnit.Value != "")
        {
            valFinal1(HdnUnit.Value);
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCategory.Value != "")
        {
            valFinal1(HdnCategory.Value);
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGroup.Value != "")
        {
            valFinal1(HdnGroup.Value);
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        if (HdnEmp.Value != "")
        {
            valFinal1(HdnEmp.Value);
        }
    }
    /// <summary>
    /// As with valFinal, the value is passed along, but ShowVal1 finds the field to resolve through
    /// txtHFld.
    /// </summary>
    protected void valFinal1(string Val)
    {
        ShowVal1(Val);

    }
    /// <summary>
    /// Rebuilds hdnFilterCond as "field^value|" pairs for every non-empty filter, using 16 for
    /// grade, 5 for branch, 6 for department, 7 for division, 15 for category, 61 for group and 8
    /// for employee. For example, grade G1 and branch B2 give "16^G1|5^B2|".
    /// </summary>
    protected void WindowsApprover()
    {
        hdnFilterCond.Value = "";
        if (HdnGrade.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "16^" + HdnGrade.Value + "|"; }
        if (HdnBranch.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "5^" + HdnBranch.Value + "|"; }
        if (HdnDept.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "6^" + HdnDept.Value + "|"; }
        if (HdnDivision.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "7^" + HdnDivision.Value + "|"; }
        if (HdnCategory.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "15^" + HdnCategory.Value + "|"; }
        if (HdnGroup.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "61^" + HdnGroup.Value + "|"; }
        if (HdnEmp.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "8^" + HdnEmp.Value + "|"; }

        char[] special = "|".ToCharArray();
        // Splitting "16^G1|5^B2|" gives "16^G1", "5^B2" and an empty entry. BindGrid runs once for
        // each non-empty entry (twice here), and each run uses the whole filter string. With no
        // filters set, the grid is not rebound.
        String[] llstr = hdnFilterCond.Value.Split(special);

        for (int i = 0; i <= llstr.Length - 1; i++)
        {
            if (llstr[i].ToString() != "")
            {
                BindGrid();
            }

        }
    }
    /// <summary>
    /// Assign mode rebuilds the filter and mails the approver; any other mode saves the checked
    /// employees through SaveOpt.
    /// </summary>
    protected void btnInvite_Click(object sender, EventArgs e)
    {
        if (optAssign.Checked == true)
        {
            WindowsApprover();
            KeyClick();

        }
        else
        {
            SaveOpt();
        }
    }
    /// <summary>
    /// Turns the radio choice into a quoted SQL-style status list in hdnEmpStatus: "1" gives '3',
    /// "2" gives '4','5' and "3" gives all three. Any other value leaves the field as it was.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (rdoEmp.SelectedValue == "")
                hdnEmpStatus.Value = "";
            else if (rdoEmp.SelectedValue == "1")
                hdnEmpStatus.Value = "'3'";
            else if (rdoEmp.SelectedValue == "2")
                hdnEmpStatus.Value = "'4','5'";
            else if (rdoEmp.SelectedValue == "3")
                hdnEmpStatus.Value = "'3','4','5'";
        }
        catch (Exception ex)
        {
            // Logs the name of the method in the exception's first stack frame along with the
            // current method, the user and the company tag.
            string stac = new System.Diagnostics.StackTrace(ex, true).GetFrame(0).GetMethod().Name;
            string mthd = MethodBase.GetCurrentMethod().Name;

            CommonFunctionLib.LogError(mthd, stac, HttpContext.Current.User.Identity.Name, this, ex, Session["CompanyTag"].ToString());
        }
    }
    /// <summary>
    /// Reloads the grid from the current hidden-field values.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        try
        {
            BindGrid();
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Builds the same filter string as WindowsApprover, but binds only once because of the break.
    /// It then shows the back button and an information line, and does nothing visible when no
    /// filter is set.
    /// </summary>
    protected void WindowsApproverMsg()
    {
        hdnFilterCond.Value = "";
        if (HdnGrade.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "16^" + HdnGrade.Value + "|"; }
        if (HdnBranch.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "5^" + HdnBranch.Value + "|"; }
        if (HdnDept.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "6^" + HdnDept.Value + "|"; }
        if (HdnDivision.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "7^" + HdnDivision.Value + "|"; }
        if (HdnCategory.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "15^" + HdnCategory.Value + "|"; }
        if (HdnGroup.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "61^" + HdnGroup.Value + "|"; }
        if (HdnEmp.Value != "")
        { hdnFilterCond.Value = hdnFilterCond.Value + "8^" + HdnEmp.Value + "|"; }

        char[] special = "|".ToCharArray();
        String[] llstr = hdnFilterCond.Value.Split(special);

        for (int i = 0; i <= llstr.Length - 1; i++)
        {
            if (llstr[i].ToString() != "")
            {
                BindGrid();
                btnBack.Visible = true;
                lblSel.Visible = true;
                lblSel.ForeColor = System.Drawing.Color.Blue;
                lblSel.Text = "Information: Invitation sent to Approver, Please save Multi employees for Approver !";
                break;
            }

        }
    }
    /// <summary>
    /// Counts every checked row and builds a comma-separated code list. In assign mode every
    /// checked code is included; otherwise only rows whose status is "3" are. With nothing checked
    /// it falls back to WindowsApproverMsg. Otherwise it confirms the approver code exists in
    /// EmployeeMaster, then saves the list through UpdateApprEMP and reports the outcome.
    /// </summary>
    protected void SaveOpt()
    {
        int grdcnt = 0;
        string empCodes = "";
        bool status;
        CheckBox chk;

        string empC = "";
        foreach (GridViewRow gr in GridView1.Rows)
        {

            chk = (CheckBox)(gr.Cells[0].FindControl("chkItem"));

            if (chk.Checked)
            {
                grdcnt = grdcnt + 1;
                Label lblEmpCodeNo = (Label)gr.Cells[0].FindControl("lblEmpCode");
                // The status label is looked up through cell 3 and the checkbox and code label
                // through cell 0.
                Label lblEmp_Status = (Label)gr.Cells[3].FindControl("lblStat");

                if (optAssign.Checked)
                {
                    if (empC != "")
                        empC = empC + "," + lblEmpCodeNo.Text;
                    else
                        empC = lblEmpCodeNo.Text;

                }
                else
                {
                    // With checked rows E1 (status 3), E2 (status 4) and E3 (status 3), the list
                    // becomes "E1,E3" while grdcnt is 3.
                    if (lblEmp_Status.Text.ToString().Equals("3"))
                    {
                        if (empC != "")
                            empC = empC + "," + lblEmpCodeNo.Text;
                        else
                            empC = lblEmpCodeNo.Text;
                    }
                }
            }
        }

        // grdcnt counts all checked rows, so a selection made only of non-3 rows still reaches the
        // save with an empty list.
        if (grdcnt == 0)
        {
            WindowsApproverMsg();
        }
        else
        {
            string sqlSelect = "select count(1) from EmployeeMaster where biEmpCode= @AprCode";
            // The using blocks dispose the command and the connection when the count query is
            // done.
            using (SqlConnection conn = new SqlConnection(Session["ConnectionString"].ToString()))
            {
                using (SqlCommand cmd = new SqlCommand(sqlSelect, conn))
                {
                    cmd.Connection.Open();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@AprCode", hdnAprCode.Value);
                    int count1 = Convert.ToInt32(cmd.ExecuteScalar());
               
            // A count above zero means the approver code matches an employee; otherwise "Invalid
            // Approver !" is shown and nothing is saved.
            if (count1 > 0)
            {

                SpineBALMultiApprover spioObj = new SpineBALMultiApprover();
                string apprName = ""; string apprEmailID = "";
                spioObj.GetApproverName(Session["CompanyTag"].ToString(), hdnAprCode.Value, ref apprName);
                // A return of 0 is reported as not saved. Any other value rebuilds the filter,
                // reloads the grid and shows the approver's name with the success message.
                if (spioObj.UpdateApprEMP(Session["CompanyTag"].ToString(), empC, hdnAprCode.Value, hdnApLevel.Value) == 0)
                {
                    lblMsg.Visible = true;
                    lblMsg.Text = "Record Not Saved.";
                }
                else
                {
                    WindowsApprover();
                    lblErrMsg.Visible = false;
                    lblMsg.Visible = true;
                    lblMsg.Text = "Record Saved Successfully................................." + apprName;
                    btnBack.Visible = false;
                }
            }
            else
            {
                lblMsg.Visible = true;
                lblMsg.Text = "Invalid Approver !";
            }
         }
        }
     }    
    }
}
