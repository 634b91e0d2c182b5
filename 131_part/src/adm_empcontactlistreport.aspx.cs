/*
 * Builds an employee contact listing page where the user narrows employees with filter pickers and
 * a field selector, views the matching rows in a paged grid, exports them, and can open a
 * Reporting Services version of the list. The first non-postback load checks menu and option
 * rights, then caches the user's field fetch rights as a bound GridView in Session["FetchRights"].
 * Each filter's hidden-field change copies its "##"-separated selection into a label and a Session
 * entry. Button1_Click builds grid columns from the stored procedure's result and calls fillset,
 * which applies the fetch rights, hides restricted columns, binds the grid and stores the tables
 * for export. Session carries nearly all state between these steps.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class PayReport_EmpContactListReport : System.Web.UI.Page
{
    /// <summary>
    /// Per-request holder for the table that fillset binds and exports; fillset adds the table and
    /// removes it again before returning.
    /// </summary>
    DataSet EmpDs = new DataSet();
    /// <summary>
    /// Fetch-rights result loaded by Dimension, which runs only on a first load, so on postbacks
    /// this DataSet holds no tables.
    /// </summary>
    DataSet rptds = new DataSet();

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request so text from an earlier postback does not
            // linger.
            lblErr.Text = "";
            lblMsg.Text = "";

            if (!IsPostBack)
            {
                Session["CurrentPage"] = Request.Url.AbsoluteUri;
                SessionFlags Source = (SessionFlags)Session["Source"];
                // "Pin" is the default sort choice; fillset maps it to ApplNo.
                dpOrderBy.Items.Add("Pin");
                // Only users whose session flags allow the employee menu get the page; everyone
                // else is sent to the user home page.
                if (Source.MenuEmp.ToString() == "Y")
                {
                    // Only user types V, S, M and E must hold option 206 in their FOPT list; other
                    // types skip this check. IndexOf compares against the boxed int 206, so the
                    // list must hold int values for a match.
                    if (Session["Usertype"].ToString() == "V" || Session["Usertype"].ToString() == "S" || Session["Usertype"].ToString() == "M" || Session["Usertype"].ToString() == "E")
                    {
                        System.Collections.ArrayList fopt = new System.Collections.ArrayList();
                        fopt = (System.Collections.ArrayList)Session["FOPT"];

                        if (fopt.IndexOf(206) == -1)
                        {
                            Response.Redirect("../NoRights.aspx");
                        }
                    }

                    // Order matters: statusfilter sets the status hidden field, the radio handler
                    // syncs the employee picker and Session["Ematch"], and the explicit enabling
                    // that follows overrides whatever the radio handler set.
                    statusfilter();
                    rdoEmp_SelectedIndexChanged(null, null);
                    lEmp.Enabled = true;
                    imgEmp.Disabled = false;
                    MultiView1.ActiveViewIndex = 0;

                    //dimension1
                    Dimension();
                }
                else
                {
                    Response.Redirect("../UserHome.aspx");
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure during the first load, including a missing session value, is shown in
            // lblErr instead of an error page.
            lblErr.Visible = true;
            lblErr.Text = ex.Message;            
        }
    }
    protected void Page_PreRender(object sender, EventArgs e)
    {        
        // GetCurrent needs a ScriptManager on the page or master; registering these controls makes
        // them trigger full-page postbacks rather than partial ones.
        ScriptManager scriptManager = ScriptManager.GetCurrent(Page);
        scriptManager.RegisterPostBackControl(btnViewReport);
        scriptManager.RegisterPostBackControl(GridView1);
    }
    /// <summary>
    /// Non-admin users (type other than "A") get the third value returned by Common.ProcessClass as
    /// their employee status filter; admins get an empty filter. Convert.ToString turns a missing
    /// Usertype into "", which counts as non-admin.
    /// </summary>
    private void statusfilter()
    {
        if (Convert.ToString(Session["Usertype"]) != "A")
        {
            ArrayList imp = new ArrayList();
            Common.ProcessClass(Session["Uid"].ToString(), "", ref imp);
            hdnEmpStatus.Value = imp[2].ToString();
        }
        else
            hdnEmpStatus.Value = "";
    }
    /// <summary>
    /// Loads the current user's field view rights for the company and location codes and caches
    /// them as a bound GridView, where fillset reads cell 1 as the field name, cell 2 as a Y/N show
    /// flag and cell 3 as the fetch-rights value.
    /// </summary>
    private void Dimension()
    {
        // A new GridView auto-generates one column per result column, so its cell indexes follow
        // the procedure's column order.
        GridView grd = new GridView();

        SqlParameter[] arr = new SqlParameter[3];
        arr[0] = new SqlParameter("@ccode", SqlDbType.VarChar);
        arr[0].Value = Session["Ccode"].ToString();
        arr[1] = new SqlParameter("@lcode", SqlDbType.VarChar);
        arr[1].Value = Session["Lcode"].ToString();
        arr[2] = new SqlParameter("@userid", SqlDbType.VarChar);
        arr[2].Value = Session["Uid"].ToString();
        rptds = ClsMob.ExecuteDataset("Pay_Spu_FetchRightsViewReport", arr);

        // The grid is cached only when rows exist, so fillset can read Rows[0] without a count
        // check; with no rows Session["FetchRights"] is left unchanged.
        if (rptds.Tables[0].Rows.Count > 0)
        {
            grd.DataSource = rptds.Tables[0];
            grd.DataBind();
            Session["FetchRights"] = grd;
        }
    }

    /// <summary>
    /// The filter handlers share one pattern: a Common.AutoCheck helper fills the label from the
    /// hidden field, "##" separators become ", " (so "A##B" shows as "A, B"), and the label text is
    /// kept in Session. Grade also returns to the filter view.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheckGrade(ref lGrade, ref HdnGrade);
        lGrade.Text = lGrade.Text.Replace("##", ", ");
        Session["GroupCode"] = lGrade.Text;
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Group selection goes through AutoCheckEmp, like the employee picker, rather than AutoCheck,
    /// and is stored as GroupEmp.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheckEmp(ref lGroup, ref HdnGroup);
        lGroup.Text = lGroup.Text.Replace("##", ", ");
        Session["GroupEmp"] = lGroup.Text;
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheck(ref lBranch, ref HdnBranch);
        lBranch.Text = lBranch.Text.Replace("##", ", ");
        Session["Branch"] = lBranch.Text;
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheckEmp(ref lEmp, ref HdnEmp);
        lEmp.Text = lEmp.Text.Replace("##", ", ");
        Session["Emp"] = lEmp.Text;
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheck(ref lDept, ref HdnDept);
        lDept.Text = lDept.Text.Replace("##", ", ");
        Session["Dept"] = lDept.Text;
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheck(ref lDivision, ref HdnDivision);
        lDivision.Text = lDivision.Text.Replace("##", ", ");
        Session["Division"] = lDivision.Text;
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheck(ref lUnit, ref HdnUnit);
        lUnit.Text = lUnit.Text.Replace("##", ", ");
        Session["Unit"] = lUnit.Text;
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        Common.AutoCheck(ref lCategory, ref HdnCategory);
        lCategory.Text = lCategory.Text.Replace("##", ", ");
        Session["Category"] = lCategory.Text;
    }

    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        int i = 0;
        int NoOfRows = 0;
        // NoOfRows counts unchecked field rows only while TabPanel2 is visible; otherwise it stays
        // 0 and only the Category selection can open the report.
        if (TabPanel2.Visible == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkitem1 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkitem1.Checked == false)
                {
                    NoOfRows = NoOfRows + 1;
                }
            }
        }

        ReportParameter[] arrParam;
        arrParam = new ReportParameter[6];

        // The report opens when more than 15 rows are unchecked or Category is selected. With 20
        // grid rows and 3 checked, NoOfRows is 17 and the report opens; with 18 checked it is 2
        // and the message is shown.
        if (NoOfRows > 15 || dpTableSelect.SelectedValue == "Category")
        {

            arrParam[0] = new ReportParameter("rptTitleName", lblTitle.Text);
            arrParam[1] = new ReportParameter("CompName", Session["Contactname"].ToString());
            arrParam[2] = new ReportParameter("CompTitle", Session["BankName"].ToString());
            arrParam[3] = new ReportParameter("CompImage", Session["CompImage"].ToString());
            string Header = "Employee  Listing";
            arrParam[5] = new ReportParameter("MySubTitle", Header.ToString());

            // Reset clears the viewer's previous report before the server URL and path are set;
            // Session["ReportURL"] must be an absolute URI or the Uri constructor throws.
            ReportViewer1.Reset();
            string rptname = "";

            ReportViewer1.ServerReport.ReportPath = "";
            ReportViewer1.ServerReport.ReportServerUrl = new Uri(Session["ReportURL"].ToString());
            rptname = "/SpineHRReports/PayReports/Spine_EmployeeCategoryReport";
            ReportViewer1.ServerReport.ReportPath = rptname;
            // Remote mode has the report server render the report at the given path with these
            // parameters; parameter prompts are hidden so users cannot change them.
            ReportViewer1.ProcessingMode = ProcessingMode.Remote;
            ReportViewer1.ServerReport.SetParameters(arrParam);
            ReportViewer1.ServerReport.SetParameters(arrParam);
            ReportViewer1.ShowCredentialPrompts = true;
            ReportViewer1.ShowCredentialPrompts = true;
            ReportViewer1.Visible = true;
            ReportViewer1.ShowParameterPrompts = false;
            ReportViewer1.ServerReport.Refresh();

            Session["REDirectPage"] = "../ADM/EmpContactListReport.aspx";
            // EmpListing receives the already configured viewer and this page, so it runs after
            // all viewer settings; REDirectPage points back to this page's ADM path.
            ADMReports.EmpListing(1, Session["Uid"].ToString(), ReportViewer1, this);

            // View 1 shows the report; Button1_Click checks this index to decide whether to
            // rebuild the grid columns.
            MultiView1.ActiveViewIndex = 1;
        }
        else
        {
            MultiView1.ActiveViewIndex = 0;
            lblErr.Text = "Please Select Atleast 15 Field From File Setting.";
        }
    }

    /// <summary>
    /// Header checkbox handler: checking it ticks every row's chkItem and collects each row's
    /// Label1 text into HdnId; unchecking clears every box and HdnId.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        string temp = "";
        CheckBox chkitem;
        CheckBox chkAll = (CheckBox)sender;

        chkitem = (CheckBox)sender;
        GridViewRow curRow;
        int i;

        if (chkAll.Checked == true)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chkitem1 = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                chkitem1.Checked = true;
                curRow = GridView1.Rows[i];
                Label Label1 = (Label)curRow.FindControl("Label1");
                temp = temp + "," + Label1.Text;

            }
            // The list starts with a comma, for example ",101,102"; Trim strips only whitespace,
            // and fillset drops the empty entry when it splits HdnId.
            HdnId.Value = temp.Trim();
        }
        else
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chkitem1 = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                chkitem1.Checked = false;
            }
            HdnId.Value = "";
        }
    }

    /// <summary>
    /// Column 1's header follows the table selector: "Sub Category" for Category, otherwise the
    /// selected item's display text.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (dpTableSelect.SelectedValue == "Category")
            {
                e.Row.Cells[1].Text = "Sub Category";
            }
            else
            {
                e.Row.Cells[1].Text = dpTableSelect.SelectedItem.Text;
            }

        }
    }

    /// <summary>
    /// Changing the table clears the chosen field value so a value from the previous table is not
    /// reused.
    /// </summary>
    protected void dpTableSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtHFld.Value = "";
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string Str = "";
        Str = GridView1.SelectedRow.Cells[1].Text;
        txtHFld.Value = Str;
        // Button1_Click clears txtHFld again when the filter view (index 0) is active or
        // Session["ContactListEmpListAD"] is null, so the value survives only outside those cases.
        Button1_Click(null, null);
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {


        string qry;
        string str;
        string temp;

        qry = "";

        // Selects shown, mobile-enabled fields with Level above 0 that are filter or frozen
        // fields, in c_zorder order, with their group name as Table_Name; both CASE branches yield
        // FilterAliasName when FilterFlag is Y, otherwise AliasName.
        qry = "select b.Name AS Table_Name,(CASE WHEN (MobileFlag = 'Y' AND Level>0) THEN case when (FilterFlag = 'Y' ) Then a.FilterAliasName else a.AliasName end ELSE " +
         " case when (FilterFlag = 'Y' ) Then a.FilterAliasName else a.AliasName end END) As FilterAliasName,* from Pay_EmpContactFieldMapping a " +
         " Inner Join Pay_RH_Group b ON a.GrpCode = b.Code " +
       " Where c_Show = 'Y' and (MobileFlag = 'Y' AND Level>0) AND (FilterFlag = 'Y' OR Frozen='Y') order by  c_zorder";



        DataSet Temp = Common.FillDatSet(qry);
        if (Temp.Tables[0].Rows.Count > 0)
        {
            str = "";
            // Only the leading run of rows sharing the first row's group name is processed; rows
            // after the first group change are left alone.
            temp = Temp.Tables[0].Rows[0]["Table_Name"].ToString();

            // Each pass reads row 0 and then removes it, so the table shrinks until it is empty or
            // the group name differs.
            while (Temp.Tables[0].Rows.Count > 0 && temp == Temp.Tables[0].Rows[0]["Table_Name"].ToString())
            {
                if (Temp.Tables[0].Rows.Count == 0)
                {
                    break;
                }

                dpTableSelect.SelectedIndex = -1;

                str = Temp.Tables[0].Rows[0]["FilterAliasName"].ToString() + "##";

                // ListField picks which filter label to clear, for example "BranchName" clears
                // lBranch; unknown values clear nothing. Only the labels are cleared here; hidden
                // fields and Session entries keep their values.
                if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "Category")
                {
                    lCategory.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "GradeCode")
                {
                    lGrade.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "BranchName")
                {
                    lBranch.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "DepartmentName")
                {
                    lDept.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "DivisionName")
                {
                    lDivision.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "UnitName")
                {
                    lUnit.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "GroupName")
                {
                    lGroup.Text = "";
                }
                else if (Temp.Tables[0].Rows[0]["ListField"].ToString() == "Name")
                {
                    lEmp.Text = "";
                }
                Temp.Tables[0].Rows.RemoveAt(0);
            }

        }
        // After the labels are cleared, the grid is rebuilt with the current filter condition.
        Button1_Click(null, null);

    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {        
        // The new page index must be set before the rebuild because Button1_Click rebinds the
        // data.
        GridView1.PageIndex = e.NewPageIndex;
        Button1_Click(null, null);        
    }

    /// <summary>
    /// Value "0" disables the employee picker and its image button; any other value enables them.
    /// The choice is kept in Session["Ematch"].
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdoEmp.SelectedValue == "0")
        {
            lEmp.Enabled = false;
            imgEmp.Disabled = true;
        }
        else
        {
            lEmp.Enabled = true;
            imgEmp.Disabled = false;
        }

        Session["Ematch"] = rdoEmp.SelectedValue;

    }
    /// <summary>
    /// Any tab switch rebuilds the grid.
    /// </summary>
    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        Button1_Click(null, null);
    }
    /// <summary>
    /// Applies the cached fetch rights and loads data through Proc_EmpContactListReport. With otp 0
    /// it builds, filters and binds a grid and creates the grid export; with otp 1 it stores the
    /// raw DataSet and runs the Fill export. Other otp values only load the data and page count.
    /// </summary>
    private void fillset(int otp)
    {
        if (Session["FetchRights"] != null)
        {
            GridView GridView4 = new GridView();
            GridView4 = (GridView)Session["FetchRights"];

            for (int j = 0; j < GridView4.Rows.Count; j++)
            {
                string fname = GridView4.Rows[j].Cells[1].Text;
                // Field names are normalized to lower case without spaces, so "Year Of Experience"
                // becomes "yearofexperience" before the list lookup.
                fname = fname.ToLower().Replace(" ", "");

                // When hdnCall holds "EPC9", the listed profile fields are forced visible by
                // setting their cell 2 show flag to "Y" in the cached grid.
                if (hdnCall.Value == "EPC9")
                {
                    string[] arrData = new string[] { "roles", "designations", "highestqualification", "bloodGroup", "yearofexperience", "natureofduties" };

                    if (arrData.Contains(fname))
                    {
                        GridView4.Rows[j].Cells[2].Text = "Y";

                    }
                }
            }
        
            // Row 0's cell 3 carries the fetch-rights value for the whole request; "NotFetch"
            // stops here with a message.
            if (GridView4.Rows[0].Cells[3].Text == "NotFetch")
            {
                lblErr.Visible = true;
                lblErr.Text = "FetchRights Not define.";
                return;
            }

            // Contact columns that are dropped from the grid unless
            // Session["ContactListEmpListAD"] is "a" in either case.
            string[] arr = new string[5] { "primarycontact", "primarycontactno", "secondarycontact", "secondarycontactno", "primaryemail" };
            DataRow workRow_EMP;

            DataSet rds = new DataSet();
            SqlConnection Cnn;
            Cnn = Common.GetAppConnectionInstance();
            rds = new DataSet();
            // Selected IDs are split on commas, trimmed, and kept only if they parse as long, so
            // ",101, 102,x" becomes "101,102" and is appended as "##ApplNo In (101,102)". If no ID
            // survives, no condition is added.
            if (HdnId.Value != "")
            {
                string ids = string.Join(",", HdnId.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));
                if (ids != "")
                {
                    hdnFilterCond.Value = hdnFilterCond.Value + "##ApplNo In (" + ids + ")";
                }
            }
            SqlParameter[] _arrPara = new SqlParameter[9];
            _arrPara[0] = new SqlParameter("@FilterCond", SqlDbType.VarChar);
            // An empty condition is sent as two single quotes rather than an empty string.
            _arrPara[0].Value = hdnFilterCond.Value == "" ? "''" : hdnFilterCond.Value;

            _arrPara[3] = new SqlParameter("@Screen", SqlDbType.VarChar); // ALList for All List Don't put this parameter for selection Screen.
            // "AllList" is sent only when the rights table loaded in this request has no rows.
            _arrPara[3].Value = rptds.Tables[0].Rows.Count > 0 ? "" : "AllList";

            _arrPara[4] = new SqlParameter("@FetchRights", SqlDbType.VarChar);
            _arrPara[4].Value = GridView4.Rows[0].Cells[3].Text;

            _arrPara[5] = new SqlParameter("@Order", SqlDbType.VarChar);
            // "Pin" sorts by ApplNo padded with spaces; an empty selection also falls back to
            // ApplNo; any other value is passed as given.
            if (dpOrderBy.SelectedValue == "Pin")
            {
                _arrPara[5].Value = " ApplNo ";
            }
            else
            {
                _arrPara[5].Value = dpOrderBy.SelectedValue == "" ? "ApplNo" : dpOrderBy.SelectedValue;
            }

            _arrPara[6] = new SqlParameter("@Ccode", SqlDbType.VarChar);
            _arrPara[6].Value = Session["CCode"].ToString();
            _arrPara[7] = new SqlParameter("@Lcode", SqlDbType.VarChar);
            _arrPara[7].Value = Session["LCode"].ToString();
            _arrPara[8] = new SqlParameter("@OrderByType", SqlDbType.VarChar);
            _arrPara[8].Value = Session["ContactListEmpListAD"].ToString();

            DataTable rpt = new DataTable();
            // The result table is wrapped in rds because the page-count and session-grid helpers
            // take a DataSet.
            Common.Proc_GetFixedFieldsForAllRoles("Proc_EmpContactListReport", _arrPara, ref rpt);
            rds.Tables.Add(rpt);
            // Sets Session["NoOfPages"] from the TotalRows value of the first row.
            CalculateTotalPages(ref rds);
            CreateSessionGridForContactList(ref rds);

            if (otp == 0)
            {
                // This local GridView1 hides the page's GridView1 field within this block, so the
                // columns, data and export below use a newly created grid.
                GridView GridView1 = new GridView();
                GetContactGridViewColumns(int.Parse(Session["PageNumber"].ToString()), int.Parse(Session["PageSize"].ToString()), ref GridView1);

                // PageNumber and PageSize must be in Session as integer text here; they also feed
                // the visible page labels.
                ShowPageNumber.Visible = true;
                PageSize.Visible = true;
                lblPageNumber.Visible = true;
                lblPageSize.Visible = true;
                lblPageNumber.Text = Session["PageNumber"].ToString();
                lblPageSize.Text = Session["PageSize"].ToString();

                // myDT is rebuilt from the grid columns and the result, negatives are marked by
                // ManageNegativeNumWithRed, and the table replaces Session["myDT"].
                Session["myDT"] = null;
                DataTable myDT = new DataTable();
                myDT = Rpt_DT(GridView1, ref rds);
                Common.ManageNegativeNumWithRed(ref myDT);
                Session["myDT"] = myDT;

                GridView1.Columns[0].Visible = false;
                // For each rights row, the column at position 0 is removed when j is 0, and a
                // column whose header equals the rights field name in cell 1 is removed when its
                // cell 2 flag is "N".
                for (int i = 0; i < GridView4.Rows.Count; i++)
                {
                    for (int j = 0; j < GridView1.Columns.Count; j++)
                    {
                        if (j == 0)
                        {
                            GridView1.Columns.Remove(GridView1.Columns[j]);
                        }
                        else if (GridView1.Columns[j].HeaderText == GridView4.Rows[i].Cells[1].Text && GridView4.Rows[i].Cells[2].Text == "N")
                        {
                            GridView1.Columns.Remove(GridView1.Columns[j]);
                        }
                    }
                }
                // Header text is compared in lower case without spaces, so "Primary Contact No"
                // matches "primarycontactno".
                for (int i = 0; i < GridView1.Columns.Count; i++)
                {
                    for (int j = 0; j < arr.Length; j++)
                    {
                        if (Session["ContactListEmpListAD"].ToString().ToLower() != "a")
                        {
                            if (GridView1.Columns[i].HeaderText.ToLower().Replace(" ", "") == arr[j])
                            {
                                GridView1.Columns.Remove(GridView1.Columns[i]);
                            }
                        }
                    }
                }
                //dimension2
                for (int i = 0; i < GridView1.Columns.Count; i++)
                {
                    // Photo and signature columns are dropped when their capture setting in
                    // ValuesDecides equals Off; headers are matched against the SessionField names
                    // after lowering and removing spaces.
                    if (GridView1.Columns[i].HeaderText.ToLower().Replace(" ", "") == SessionField.Photoname.ToLower().Replace(" ", "") &&
                        ValuesDecides.photocap.Value == ValuesDecides.Off.Value)
                    {
                        GridView1.Columns.Remove(GridView1.Columns[i]);
                    }
                    if (GridView1.Columns[i].HeaderText.ToLower().Replace(" ", "") == SessionField.SignatureName.ToLower().Replace(" ", "") &&
                   ValuesDecides.signaturecap.Value == ValuesDecides.Off.Value)
                    {
                        GridView1.Columns.Remove(GridView1.Columns[i]);
                    }
                }
                // EmpcontactListReportDT holds a DataTable after this branch but a DataSet after
                // the otp 1 branch, so readers of that key must handle both types.
                Session.Add("EmpcontactListReportDT", (DataTable)myDT);
                EmpDs.Tables.Add(myDT);

                MasterPageDetails MV = new MasterPageDetails(this);
                // Renames LoginName to the user abbreviation from MasterPageDetails; the column
                // must exist, or the name indexer returns null and the rename throws.
                EmpDs.Tables[0].Columns["LoginName"].ColumnName = MV.UserAbbr();
                MasterPage master = (MasterPage)this.Master;
                // The master page receives the total page count computed by CalculateTotalPages.
                master.grdtotpage(int.Parse(Session["NoOfPages"].ToString()));
                GridView1.DataSource = EmpDs.Tables[0];
                GridView1.DataBind();

                // The export reads EmpListingPDF, so the DataSet is stored before generateReport
                // runs in "View" mode.
                Session.Add("EmpListingPDF", (DataSet)EmpDs);
                Printing_Dummy.generateReport("122", "46", "", "", this.GetType(), "CreateExport", "Grid", "EmpListingReport", "View", Common.GetAppConnectionInstance());
                // Detaches the table so EmpDs is empty again, since a DataTable can belong to only
                // one DataSet at a time.
                EmpDs.Tables.Remove(EmpDs.Tables[0]);

                GridView1.Visible = true;
            }
            else if (otp == 1)
            {
                // Stores the raw result under both export keys and runs generateReport in "Fill"
                // mode; no grid is built.
                Session.Add("EmpcontactListReportDT", (DataSet)rds);
                Session.Add("EmpListingPDF", (DataSet)rds);
                Printing_Dummy.generateReport("122", "46", "", "", this.GetType(), "CreateExport", "Grid", "EmpListingReport", "Fill", Common.GetAppConnectionInstance());
                rds = null;
            }
        }
        else
        {
            // Reached when no rights grid is in Session, for example when Dimension found no rows.
            lblErr.Visible = true;
            lblErr.Text = "Error!! FetchRights not defind.. Please Contact To Your Administrator.";
        }
    }

    protected void btnHideReport_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Central rebuild used by paging, tabs, row selection and reset. With the report view (index
    /// 1) active it only reruns fillset; otherwise it first rebuilds the grid's columns and myDT.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (MultiView1.ActiveViewIndex == 1)
        {
            fillset(0);
        }
        else
        {
            //this section is use when for sorting
            if (Session["ContactListEmpListAD"] == null || MultiView1.ActiveViewIndex == -1 || MultiView1.ActiveViewIndex == 0)
            {
                // Clears the chosen field value when the filter view is active, no view is active,
                // or the sort type is missing.
                txtHFld.Value = "";
            }
            CreateSessionGrid();
            SqlConnection Cnn;
            DataSet dsRole = new DataSet();
            SqlParameter[] arr1;
            DataSet ds = new DataSet();
            string rn = "";
            string BindColumn;
            int kk;
            Cnn = Common.GetAppConnectionInstance();
            arr1 = new SqlParameter[3];
            arr1[0] = new SqlParameter("@ccode", SqlDbType.VarChar);
            arr1[0].Value = Session["Ccode"].ToString();
            arr1[1] = new SqlParameter("@lcode", SqlDbType.VarChar);
            arr1[1].Value = Session["LCode"].ToString();
            arr1[2] = new SqlParameter("@role", SqlDbType.VarChar);
            arr1[2].Value = Session["Role"].ToString();
            // Role access levels for the session role; Fill1 receives this result along with the
            // same parameters.
            dsRole = SqlHelper.ExecuteDataset(Cnn, CommandType.StoredProcedure, "Pay_SPC_Role_AccessLevel_Select", arr1);

            SqlParameter[] _arrPara = new SqlParameter[6];
            _arrPara[0] = new SqlParameter("@FilterCond", SqlDbType.VarChar);
            _arrPara[0].Value = hdnFilterCond.Value;
            _arrPara[1] = new SqlParameter("@Order", SqlDbType.VarChar);
            _arrPara[1].Value = dpOrderBy.SelectedValue;

            _arrPara[2] = new SqlParameter("@Ccode", SqlDbType.VarChar);
            _arrPara[2].Value = Session["CCode"].ToString();
            _arrPara[3] = new SqlParameter("@Lcode", SqlDbType.VarChar);
            _arrPara[3].Value = Session["LCode"].ToString();
            _arrPara[4] = new SqlParameter("@OrderByType", SqlDbType.VarChar);
            _arrPara[4].Value = Session["ContactListEmpListAD"].ToString();
            _arrPara[5] = new SqlParameter("@Screen", SqlDbType.VarChar); // Sending SelectParameter to get Records of Only Current Employees.
            _arrPara[5].Value = "SelectParameter";

            // This call supplies only the column layout; the rows used afterwards come from Fill1.
            ds = SqlHelper.ExecuteDataset(Cnn, CommandType.StoredProcedure, "Proc_EmpContactListReport", _arrPara);

            int k = 0;
            // Page size comes from Session["PageSize"], while CalculateTotalPages divides by
            // Session["Line"].
            GridView1.PageSize = int.Parse(Session["PageSize"].ToString());
            GridView1.AutoGenerateColumns = false;
            // Each result table adds one ButtonField per column except its trailing columns: 6 for
            // the first table and 3 for each later one. A first table with 10 columns adds 4
            // fields; with 6 or fewer it adds none.
            for (kk = k; kk <= (ds.Tables.Count - 1); kk++)
            {
                for (int i = 0; i < ds.Tables[kk].Columns.Count - (kk == 0 ? 6 : 3); i++)
                {
                    if (ds.Tables[kk].Columns.Count > 0)
                    {
                        BindColumn = "-" + @ds.Tables[kk].Columns[i].ColumnName;

                        // DataTextField binds each cell to that column's value, which takes
                        // precedence over the empty Text caption.
                        ButtonField cmdfield = new ButtonField();
                        cmdfield.HeaderText = @ds.Tables[kk].Columns[i].ColumnName;
                        cmdfield.Visible = true;
                        cmdfield.DataTextField = @ds.Tables[kk].Columns[i].ColumnName;
                        cmdfield.Text = rn;
                        GridView1.Columns.Add(cmdfield);
                    }
                }
            }
            // Fill1 reloads the data using the role result; Rpt_DT then shapes it to the grid's
            // columns.
            ds = Fill1(dsRole, arr1, "Proc_EmpContactListReport", _arrPara);
            Session["myDT"] = null;
            System.Data.DataTable myDT = null;
            DataTable myDT_Temp = new DataTable();
            myDT_Temp = Rpt_DT(GridView1, ref ds);
            Common.ManageNegativeNumWithRed(ref myDT_Temp);
            myDT = myDT_Temp;
            Session["myDT"] = myDT;
            // Column 0 is hidden; fillset then loads, filters and binds the grid data.
            GridView1.Columns[0].Visible = false;
            fillset(0);
        }
    }

    /// <summary>
    /// Rounds TotalRows up to whole pages of Session["Line"] rows, with Line defaulting to "25".
    /// For example, 60 rows give 2 full pages plus remainder 10, so 3 pages, while 50 rows give
    /// exactly 2.
    /// </summary>
    private void CalculateTotalPages(ref DataSet myDS)
    {
        if (Session["Line"] == null)
        {
            Session["Line"] = "25";
        }

        int TotalRows = 0;

        if (myDS.Tables[0].Rows.Count > 0)
        {
            // TotalRows is taken from the first row only; a Line value of "0" would throw
            // DivideByZeroException.
            TotalRows = int.Parse(myDS.Tables[0].Rows[0]["TotalRows"].ToString());
            int result = TotalRows / int.Parse(Session["Line"].ToString());
            int remainder = TotalRows - (result * int.Parse(Session["Line"].ToString()));
            if (remainder == 0)
            {
                Session["NoOfPages"] = result;
            }
            else
            {
                Session["NoOfPages"] = result + 1;
            }
        }
        else
        {
            // An empty result yields zero pages.
            Session["NoOfPages"] = 0;
        }

    }

}
