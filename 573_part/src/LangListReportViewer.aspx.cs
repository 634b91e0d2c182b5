/*
 * Renders a multilingual master-data list as an RDLC local report. On the first request, Page_Load
 * decodes the ReportType query value to pick a table. It then splits the Paralist query value into
 * keyed settings and calls one list method for that table. Each list method fetches a DataSet,
 * writes a record count to lblMsg and, when rows exist, points ReportViewer1 at an .rdlc file,
 * binds the first table under a fixed data-source name and passes CompanyName from session. The
 * fields that Page_Load fills are the shared state those methods read, so parsing has to finish
 * before the dispatch runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using BridaFen;

public partial class LangListReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Recreated at the start of each list method, before its try block, so the catch in
    /// MasterLangList can read its ex member.
    /// </summary>
    private LangMast objLang = null;
    /// <summary>
    /// Holds the result of the last fetch. Only Tables[0] is counted and bound to the report.
    /// </summary>
    private DataSet ds = null;
    /// <summary>
    /// Holds the decoded ReportType value. Page_Load compares it with == against fixed table names,
    /// so the match is exact and case-sensitive.
    /// </summary>
    String TableName = "";
    /// <summary>
    /// Column names set per table in Page_Load. Among these methods, only MasterLangList passes
    /// them on, to GetMasterLangList together with TableName.
    /// </summary>
    String FieldName = "";
    String FieldLangName = "";
    /// <summary>
    /// Holds the decoded Paralist query value, a run of key and value tokens separated by $.
    /// </summary>
    String Paralist = "";
    /// <summary>
    /// Holds the token that follows mReport in Paralist.
    /// </summary>
    String Report = "";
    /// <summary>
    /// Holds the token after mLang. It is passed with Rptype to each LangMast fetch and stays empty
    /// if the key is absent.
    /// </summary>
    private String Lang = "";
    /// <summary>
    /// Holds the token after mLangText. It is sent to the report as the LanguageText parameter.
    /// </summary>
    private String LangText = "";
    /// <summary>
    /// Holds the token after mReportType. It is the second argument of every LangMast fetch.
    /// </summary>
    private String Rptype = "";
    /// <summary>
    /// Only the empgrade branch in Page_Load sets this.
    /// </summary>
    String ReportName = "";
    /// <summary>
    /// Holds the token after mFilter. Together with mDesigId it is read only by AltDesigList, for
    /// the AltDesigRpt case.
    /// </summary>
    private String mFilter = "";
    private String mDesigId = "";

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned during PreInit, because ASP.NET rejects a change to
        // Page.Theme later in the page lifecycle.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The report is built only on the first request. On a postback, such as the Back button,
        // these fields keep their empty defaults and nothing is fetched or rebound.
        if (!IsPostBack)
        {
            // If ReportType is missing, TableName stays empty, no branch below matches, and the
            // page renders without a report.
            if (Request["ReportType"] != null)
            {
                TableName = General.DecodeData(Request["ReportType"]);
            }

            String[] sep = { "$" };
            // If the decoded value is null, the check below skips both parsing and dispatch.
            Paralist = General.DecodeData(Request.QueryString["Paralist"]);

            if (Paralist != null)
            {
                // StringSplitOptions.None keeps empty entries, so keys and values keep their
                // positions. For example, "mLang$2$mLangText$French" gives
                // ["mLang","2","mLangText","French"], which sets Lang to "2" and LangText to
                // "French".
                String[] temp = Paralist.Split(sep, StringSplitOptions.None);
                // Every index is visited, values included, so a value that equals a key name is
                // also treated as a key. Unknown tokens are ignored, and a repeated key keeps its
                // last value.
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] == "mReport")
                    {
                        Report = temp[i + 1];
                    }
                    else if (temp[i] == "mLang")
                    {
                        Lang = temp[i + 1];
                    }
                    else if (temp[i] == "mLangText")
                    {
                        LangText = temp[i + 1];
                    }
                    else if (temp[i] == "mReportType")
                    {
                        Rptype = temp[i + 1];
                    }
                    else if (temp[i] == "mFilter")
                    {
                        mFilter = temp[i + 1];
                    }
                    else if (temp[i] == "mDesigId")
                    {
                        mDesigId = temp[i + 1];
                    }
                }

                // Dispatches on the exact table name. A name not listed here produces no report
                // and leaves lblMsg as declared in the markup.
                if (TableName == "empinfo")
                {
                    FieldName = "emp_code";
                    FieldLangName = "emp_name";
                    EmployeeNameList();
                }
                else if (TableName == "empgrade")
                {
                    FieldName = "grade";
                    FieldLangName = "grade";
                    // GradeList maps its own literal path and does not read ReportName.
                    ReportName = "~/Reports/LangReports/GradeListRpt.rdlc";
                    GradeList();
                }
                else if (TableName == "desigmaster")
                {
                    FieldName = "desigid";
                    DesigList();
                }
                else if (TableName == "divisionmaster")
                {
                    FieldName = "divisionid";
                    DivisionList();
                }
                else if (TableName == "empbranch")
                {
                    FieldName = "branch";
                    BranchList();
                }
                else if (TableName == "empcategory")
                {
                    FieldName = "categoryid";
                    CategoryList();
                }
                else if (TableName == "empdept")
                {
                    FieldName = "dept";
                    DepartmentList();
                }
                else if (TableName == "empgroup")
                {
                    FieldName = "groupid";
                    GroupList();
                }
                else if (TableName == "empunit")
                {
                    FieldName = "unitid";
                    UnitList();
                }
                else if (TableName == "user_info")
                {
                    FieldName = "compid";
                    UserInfoList();
                }
                else if (TableName == "col_mast")
                {
                    FieldName = "col_code";
                    ColMastList();
                }
                else if (TableName == "AltDesigRpt")
                {
                    // This branch sets no field names. AltDesigList uses mFilter and mDesigId
                    // instead of Lang and Rptype.
                    AltDesigList();
                }
            }
        }
    }

    /// <summary>
    /// Fetches employee names for Lang and Rptype and renders EmpNameListRpt.rdlc, bound as
    /// LangReport_EmployeeNameList. The table-specific list methods below repeat these steps, each
    /// with its own fetch call, .rdlc file and data-source name.
    /// </summary>
    public void EmployeeNameList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang .GetEmployeeLangList(Lang,Rptype);

            // A null DataSet shows "Cannot load report.". A DataSet with no tables throws on
            // Tables[0] and ends in the catch block.
            if (ds != null)
            {
                // The count is written first and replaced below when it is zero. So "Total Records
                // : 12" stays only when there are rows to show.
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // MapPath turns the app-relative path into the physical file path that
                    // LocalReport loads.
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/EmpNameListRpt.rdlc");
                    // This name has to match the dataset name defined inside the .rdlc, or the
                    // report cannot find its data.
                    ReportDataSource RSource = new ReportDataSource("LangReport_EmployeeNameList", ds.Tables[0]);
                    // LocalReport.SetParameters fails for names the report does not define, so
                    // EmpNameListRpt.rdlc must declare both CompanyName and LanguageText.
                    ReportParameter[] obj = new ReportParameter[2];
                    // Convert.ToString turns a missing session entry into an empty string rather
                    // than null, so the parameter always has a value.
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    // Clearing first leaves exactly one bound data source, replacing any left from
                    // an earlier render.
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    // Refresh makes the viewer render again with the new path, parameters and
                    // data.
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            // Any failure, whether in the fetch or in report binding, is recorded in a static
            // field and the user is sent to the error page instead of seeing a message in lblMsg.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Generic variant that fetches rows by TableName, FieldName and FieldLangName. It hands
    /// rendering to ShowReport using the employee-name layout and data-source name.
    /// </summary>
    public void MasterLangList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetMasterLangList(TableName, FieldName,FieldLangName,Lang,Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // ShowReport does the same binding as the inline methods and also makes the
                    // viewer visible.
                    ShowReport("~/Reports/LangReports/EmpNameListRpt.rdlc", "LangReport_EmployeeNameList", ds.Tables[0],LangText);
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception)
        {
            SpineCommon.GlobalFunctions.gException = objLang.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the EmployeeNameList flow, using GetGradeLangList, GradeListRpt.rdlc and the
    /// LangReport_GradeList data source.
    /// </summary>
    public void GradeList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetGradeLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/GradeListRpt.rdlc");
                    // The layout's dataset has to be named LangReport_GradeList for this binding
                    // to work.
                    ReportDataSource RSource = new ReportDataSource("LangReport_GradeList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for designations, using GetDesigLangList, DesigListRpt.rdlc and
    /// LangReport_DesigList.
    /// </summary>
    public void DesigList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetDesigLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/DesigListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_DesigList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for divisions, using GetDivisionLangList, DivisionListRpt.rdlc and
    /// LangReport_DivisionList.
    /// </summary>
    public void DivisionList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetDivisionLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/DivisionListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_DivisionList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for branches, using GetBranchLangList, BranchListRpt.rdlc and
    /// LangReport_BranchList.
    /// </summary>
    public void BranchList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetBranchLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/BranchListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_BranchList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for categories, using GetCategoryLangList, CategoryListRpt.rdlc and
    /// LangReport_CategoryList.
    /// </summary>
    public void CategoryList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetCategoryLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/CategoryListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_CategoryList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for departments, using GetDeptLangList, DeptListRpt.rdlc and
    /// LangReport_DeptList. Note the shortened Dept names.
    /// </summary>
    public void DepartmentList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetDeptLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/DeptListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_DeptList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for groups, using GetGrpLangList, GrpListRpt.rdlc and
    /// LangReport_GrpList.
    /// </summary>
    public void GroupList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetGrpLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/GrpListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_GrpList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for units, using GetUnitLangList, UnitListRpt.rdlc and
    /// LangReport_UnitList.
    /// </summary>
    public void UnitList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetUnitLangList(Lang,Rptype);

            if (ds !=null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/UnitListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_UnitList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for user records, using GetUserInfoLangList, UserInfoListRpt.rdlc and
    /// LangReport_UserInfoList.
    /// </summary>
    public void UserInfoList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetUserInfoLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/UserInfoListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_UserInfoList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Follows the same flow for col_mast rows, using GetColMastLangList, ColMastListRpt.rdlc and
    /// LangReport_ColMastList.
    /// </summary>
    public void ColMastList()
    {
        objLang = new LangMast();

        try
        {
            ds = objLang.GetColMastLangList(Lang, Rptype);

            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/ColMastListRpt.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_ColMastList", ds.Tables[0]);
                    ReportParameter[] obj = new ReportParameter[2];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                    obj[1] = new ReportParameter("LanguageText", LangText);
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds CopySuccessorAnlysisReport.rdlc from DraroTro.DesigMaster, which is constructed with
    /// the session Provider value and filtered by mFilter and mDesigId. It uses neither LangMast
    /// nor the language settings.
    /// </summary>
    private void AltDesigList()
    {
        DraroTro.DesigMaster objAlt = new DraroTro.DesigMaster(Convert.ToString(Session["Provider"]));

        try
        {
	    ds=objAlt.GetAltDesigList(mFilter,mDesigId);
            if (ds != null)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/LangReports/CopySuccessorAnlysisReport.rdlc");
                    ReportDataSource RSource = new ReportDataSource("LangReport_AltDesigList", ds.Tables[0]);
                    // Only CompanyName is passed here, so this layout must not require a
                    // LanguageText parameter.
                    ReportParameter[] obj = new ReportParameter[1];
                    obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                   
                    ReportViewer1.LocalReport.SetParameters(obj);

                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(RSource);
                    ReportViewer1.LocalReport.Refresh();
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception)
        {
            // Unlike the other list methods, a failure here only shows "Cannot load report." on
            // the page and does not redirect.
            lblMsg.Text = "Cannot load report.";
        }
    }

    /// <summary>
    /// Shared rendering step. It maps reportName to a file, binds dsSource under the DatasetXsd
    /// name, and sets CompanyName from session and LanguageText from mLangText.
    /// </summary>
    private void ShowReport(String reportName, String DatasetXsd, DataTable dsSource, String mLangText)
    {
        // The inline list methods never set Visible, so only this path explicitly shows the
        // viewer.
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource RSource = new ReportDataSource(DatasetXsd, dsSource);
        ReportParameter[] obj = null;

        obj = new ReportParameter[2];

        obj[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        obj[1] = new ReportParameter("LanguageText", mLangText);

        ReportViewer1.LocalReport.SetParameters(obj);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(RSource);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Redirects to the page stored in hdnBackPage only when the trimmed value is non-empty and
    /// passes IsLocalUrl. Otherwise the click leaves the user on this page.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value.Trim() != "" && IsLocalUrl(hdnBackPage.Value.Trim()))
        {
            Response.Redirect(hdnBackPage.Value.Trim());
        }
    }

    /// <summary>
    /// Returns true only for a non-empty relative URL that has no control characters, no backslash
    /// and no leading //.
    /// </summary>
    private static bool IsLocalUrl(String url)
    {
        if (String.IsNullOrEmpty(url))
        {
            return false;
        }
        foreach (char c in url)
        {
            // Characters below a space are control characters such as tab or newline. A backslash
            // is rejected because browsers may treat it like a forward slash.
            if (c < ' ' || c == '\\')
            {
                return false;
            }
        }
        // A leading // is a protocol-relative URL that points at another host, even though it
        // parses as relative.
        if (url.StartsWith("//"))
        {
            return false;
        }
        Uri uri;
        return Uri.TryCreate(url, UriKind.Relative, out uri);
    }
}
