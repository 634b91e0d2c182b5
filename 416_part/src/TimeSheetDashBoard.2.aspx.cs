/*
 * Backs a timesheet dashboard page. On the first request it fills five period drop-downs and three
 * banks of five grouping drop-downs from one filter dataset. It then fills the approver employee
 * list from a SQL query chosen by a type argument. Two static page methods serve client-side
 * autocomplete: each builds a LIKE query from the typed text, runs it through GetDataset and
 * returns the rows as a string from GetStringJsonFromDataSet, or null if anything throws.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;

public partial class Atten_TimeSheet_TimeSheetDashBoard : System.Web.UI.Page
{

    #region "GlobalDeclaration"

    /// <summary>
    /// These are static, so one instance of each is shared by every request and every user of the
    /// page in the application domain, not held per page instance.
    /// </summary>
    public static DataSet MainDs;
    public static DataTable MainDt;
    public static DataView MainDv;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Everything is built only on the first GET, so a postback does not rebind these lists
            // here.
            if (!IsPostBack)
            {
                // The "BodyColor" key lets ASP.NET skip a second registration of the same startup
                // script on one page.
                ScriptManager.RegisterStartupScript(this, GetType(), "BodyColor", "document.body.className ='paceLoadReady';", true);

                setModulePageAttributes("TSD", "TimeSheet DashBoard");

                lblMsg1.Visible = true;
                Label21.Visible = false;

                DataSet ds1 = new DataSet();

                // A missing Session["sEmpCode"] throws here and goes to the outer catch before any
                // list is filled. A DataSet bound with no DataMember supplies its first table, so
                // every list below reads its columns (yearcount, GRPSBU, GRPCUSTOMER and so on)
                // from that same table.
                ds1 = AttendanceGateway.GetTimeSheetDashBoardFilterRPT(Session["sEmpCode"].ToString(), 
                    "TSD", "TSD", Sys_Filter1.ToString(), Sys_Filter2.ToString(), Sys_Filter3.ToString());
                ddlMainFilter1.DataSource = ds1;
                ddlMainFilter1.DataTextField = "yearcount";
                ddlMainFilter1.DataValueField = "yearcount";
                ddlMainFilter1.DataBind();

                // Setting SelectedValue to a value the list does not hold throws, so the empty
                // catch keeps the default first item when the current year is absent.
                try
                {
                    ddlMainFilter1.SelectedValue = DateTime.Now.Year.ToString();
                }
                catch { }

                ddlMainFilter5.DataSource = ds1;
                ddlMainFilter5.DataTextField = "yearcount";
                ddlMainFilter5.DataValueField = "yearcount";
                ddlMainFilter5.DataBind();

                // Filter5 is tried twice and the later match wins: in 2024 it first tries "2024",
                // then "2023-2024". If neither is present the default selection stays.
                try
                {
                    ddlMainFilter5.SelectedValue = DateTime.Now.Year.ToString();
                }
                catch { }

                try
                {
                    ddlMainFilter5.SelectedValue = DateTime.Now.Year - 1 + "-" + DateTime.Now.Year;
                }
                catch { }

                ddlMainFilter2.DataSource = ds1;
                ddlMainFilter2.DataTextField = "yearcount";
                ddlMainFilter2.DataValueField = "yearcount";
                ddlMainFilter2.DataBind();

                try
                {
                    // "MMM-yyyy" gives a value such as "Mar-2024", with the month abbreviation
                    // taken from the current culture.
                    ddlMainFilter2.SelectedValue = DateTime.Now.ToString("MMM-yyyy");
                }
                catch { }

                ddlMainFilter3.DataSource = ds1;
                ddlMainFilter3.DataTextField = "yearcount";
                ddlMainFilter3.DataValueField = "yearcount";
                ddlMainFilter3.DataBind();

                try
                {
                    ddlMainFilter3.SelectedValue = DateTime.Now.ToString("MMM-yyyy");
                }
                catch { }

                ddlMainFilter4.DataSource = ds1;
                ddlMainFilter4.DataTextField = "yearcount";
                ddlMainFilter4.DataValueField = "yearcount";
                ddlMainFilter4.DataBind();

                try
                {
                    ddlMainFilter4.SelectedValue = DateTime.Now.ToString("MMM-yyyy");
                }
                catch { }

                // Passing "HOD" means only the non-HR query in fillAdDropDownList runs on this
                // path.
                fillAdDropDownList("HOD");

                lblGrpAcc1.Text = "SBU";
                ddlGroupAccNo1.DataSource = ds1;
                ddlGroupAccNo1.DataTextField = "GRPSBU";
                ddlGroupAccNo1.DataValueField = "GRPSBU";
                ddlGroupAccNo1.DataBind();
                // The placeholder is inserted after each DataBind because binding replaces the
                // existing items. Index 0 keeps it above the data rows.
                ListItem item = new ListItem("Not Selected", "Not Selected");
                ddlGroupAccNo1.Items.Insert(0, item);
                lblGrpAcc2.Text = "Customer";
                ddlGroupAccNo2.DataSource = ds1;
                ddlGroupAccNo2.DataTextField = "GRPCUSTOMER";
                ddlGroupAccNo2.DataValueField = "GRPCUSTOMER";
                ddlGroupAccNo2.DataBind();
                ddlGroupAccNo2.Items.Insert(0, item);
                lblGrpAcc3.Text = "Resource Type";
                ddlGroupAccNo3.DataSource = ds1;
                ddlGroupAccNo3.DataTextField = "GRPTYPE";
                ddlGroupAccNo3.DataValueField = "GRPTYPE";
                ddlGroupAccNo3.DataBind();
                ddlGroupAccNo3.Items.Insert(0, item);
                lblGrpAcc4.Text = "IO";
                ddlGroupAccNo4.DataSource = ds1;
                ddlGroupAccNo4.DataTextField = "GRPIO";
                ddlGroupAccNo4.DataValueField = "GRPIO";
                ddlGroupAccNo4.DataBind();
                ddlGroupAccNo4.Items.Insert(0, item);
                lblGrpAcc5.Text = "Supervisor";
                ddlGroupAccNo5.DataSource = ds1;
                ddlGroupAccNo5.DataTextField = "GRPSUPERVISOR";
                ddlGroupAccNo5.DataValueField = "GRPSUPERVISOR";
                ddlGroupAccNo5.DataBind();
                ddlGroupAccNo5.Items.Insert(0, item);

                // The second bank uses the same five columns and placeholder as the first.
                GroupAccNo1.DataSource = ds1;
                GroupAccNo1.DataTextField = "GRPSBU";
                GroupAccNo1.DataValueField = "GRPSBU";
                GroupAccNo1.DataBind();
                GroupAccNo1.Items.Insert(0, item);
                GroupAccNo2.DataSource = ds1;
                GroupAccNo2.DataTextField = "GRPCUSTOMER";
                GroupAccNo2.DataValueField = "GRPCUSTOMER";
                GroupAccNo2.DataBind();
                GroupAccNo2.Items.Insert(0, item);
                GroupAccNo3.DataSource = ds1;
                GroupAccNo3.DataTextField = "GRPTYPE";
                GroupAccNo3.DataValueField = "GRPTYPE";
                GroupAccNo3.DataBind();
                GroupAccNo3.Items.Insert(0, item);
                GroupAccNo4.DataSource = ds1;
                GroupAccNo4.DataTextField = "GRPIO";
                GroupAccNo4.DataValueField = "GRPIO";
                GroupAccNo4.DataBind();
                GroupAccNo4.Items.Insert(0, item);
                GroupAccNo5.DataSource = ds1;
                GroupAccNo5.DataTextField = "GRPSUPERVISOR";
                GroupAccNo5.DataValueField = "GRPSUPERVISOR";
                GroupAccNo5.DataBind();
                GroupAccNo5.Items.Insert(0, item);

                // The third bank repeats the same columns for the HOD controls.
                HODGroupAccNo1.DataSource = ds1;
                HODGroupAccNo1.DataTextField = "GRPSBU";
                HODGroupAccNo1.DataValueField = "GRPSBU";
                HODGroupAccNo1.DataBind();
                HODGroupAccNo1.Items.Insert(0, item);
                HODGroupAccNo2.DataSource = ds1;
                HODGroupAccNo2.DataTextField = "GRPCUSTOMER";
                HODGroupAccNo2.DataValueField = "GRPCUSTOMER";
                HODGroupAccNo2.DataBind();
                HODGroupAccNo2.Items.Insert(0, item);
                HODGroupAccNo3.DataSource = ds1;
                HODGroupAccNo3.DataTextField = "GRPTYPE";
                HODGroupAccNo3.DataValueField = "GRPTYPE";
                HODGroupAccNo3.DataBind();
                HODGroupAccNo3.Items.Insert(0, item);
                HODGroupAccNo4.DataSource = ds1;
                HODGroupAccNo4.DataTextField = "GRPIO";
                HODGroupAccNo4.DataValueField = "GRPIO";
                HODGroupAccNo4.DataBind();
                HODGroupAccNo4.Items.Insert(0, item);
                HODGroupAccNo5.DataSource = ds1;
                HODGroupAccNo5.DataTextField = "GRPSUPERVISOR";
                HODGroupAccNo5.DataValueField = "GRPSUPERVISOR";
                HODGroupAccNo5.DataBind();
                HODGroupAccNo5.Items.Insert(0, item);

            }
        }
        catch (Exception ex)
        {
            // The true flag passed here differs from the false that fillAdDropDownList passes.
            ErrorRoutine(true, ex);
        }
    }

    /// <summary>
    /// Fills drpApr_Emp_Code with employee code values and "Name(Code)" text, using a query chosen
    /// by hodtype.
    /// </summary>
    private void fillAdDropDownList(string hodtype)
    {
        try
        {
            string strSql;
            DataSet DS;

            // The HR query unions trainees with employees whose vendor contract is 'Sub.
            // Contract'. DISTINCT applies to the whole selected row, so an employee found by both
            // halves appears once.
            if (hodtype == "HR")
            {
                strSql = @"
                        select distinct(x.EmpCode),x.EmpName [Dtls] from
                        (
                        select EmpCode,EmpName+'('+EmpCode+')' EmpName from SpineHR.dbo.Vw_Emp_Dtls where COALESCE(Custom1,'')='Trainee'
                        union all
select EmpCode,EmpName+'('+EmpCode+')' EmpName from SpineHR.dbo.Vw_Emp_Dtls 
left join SpineHR.Vendor.BulkEmployee1001 b on b.EMPID=EmpCode where COALESCE(b.CONTRACT,'')='Sub. Contract'
                        ) x
                        order by x.EmpName";
                DS = GetDataset(strSql);
            }
            else
            {
                // Trainee and sub-contract types are excluded. An employee is kept if they report
                // to '4000', or if the current user is their approver and their district is '237',
                // and only within the session's company code. Session values have single quotes
                // doubled before they are placed in the literal.
                strSql = @"select b.EmpCode,b.EmpName+'('+b.empcode+')' Dtls from Vw_Emp_Dtls b                           
                            where 
                            b.emptype!='Trainee'
                            and b.emptype!='Sub Contract'
                            and COALESCE(Custom1,'')!='Trainee'
                            and (ReportingTo='4000' OR (b.approver='" + Session["sEmpCode"].ToString().Replace("'", "''") + @"' and b.district='237')) 
                            and COALESCE(b.Company_Code,'')='" + Session["Company_Code"].ToString().Replace("'", "''") + "'";

                // For these four payroll paths only active staff and those relieved within the
                // last 180 days are listed. The other branch also admits 'Yet to Join'.
                if ((Session["PayrollPath"] == "SPINEHRDUBAI") || (Session["PayrollPath"] == "SPINEHRQATAR")
                                    || (Session["PayrollPath"] == "SPINEHRINDIA") || (Session["PayrollPath"] == "VENDORHRDUBAI"))
                {
                    strSql += @" AND (Emp_Status='Active' or (Emp_Status='Relived' and DOL>DATEADD(dd,-180,GETDATE())))
                            order by b.EmpName ";
                }
                else
                {
                    strSql += " AND (Emp_Status='Yet to Join' or Emp_Status='Active' or (Emp_Status='Relived' and DOL>DATEADD(dd,-180,GETDATE())))" +
                            " order by b.EmpName";
                }

                DS = GetDataset(strSql);
            }

            drpApr_Emp_Code.DataSource = DS;
            drpApr_Emp_Code.DataTextField = "Dtls";
            drpApr_Emp_Code.DataValueField = "EmpCode";
            drpApr_Emp_Code.DataBind();

            System.Web.UI.WebControls.ListItem OItem = new System.Web.UI.WebControls.ListItem();
            // With more than one row an "All"/"ALL" entry goes first. Otherwise the first data row
            // is copied to index 0. With zero rows, Rows[0] throws and the catch reports it.
            if (drpApr_Emp_Code.Items.Count > 1)
            {
                OItem.Text = "All";
                OItem.Value = "ALL";
                drpApr_Emp_Code.Items.Insert(0, OItem);
            }
            else
            {
                OItem.Text = DS.Tables[0].Rows[0].Field<String>("Dtls");
                OItem.Value = DS.Tables[0].Rows[0].Field<String>("EmpCode");
                drpApr_Emp_Code.Items.Insert(0, OItem);
            }
            // Index 0 is always the inserted item, either "All" or the copied first row.
            drpApr_Emp_Code.SelectedIndex = 0;
        }
        catch(Exception ex)
        {
            ErrorRoutine(false,ex);
        }

    }

    /// <summary>
    /// As a static page method it is callable from client script, but it has no access to the
    /// page's controls or instance state.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string SearchEmployeeName(string prefixText)
    {
        try
        {
            // Apostrophes become spaces, and the text is wrapped in % for a contains match:
            // "o'neil" becomes "%o neil%".
            prefixText = prefixText.Replace("'", " ");
            prefixText = "%" + prefixText + "%";
            // CROSS APPLY pairs each employee who reports to '4000' with that manager's name as
            // SearchWord. Employees whose manager row is not found drop out. A match on either the
            // manager's name or "Name(Code)" qualifies, and at most 10 distinct rows return.
            string strSql = @"select distinct top 10 * from 
                            (select a.EmpName+'('+a.EMPCode+')' EmpName,b.SearchWord from VW_EMP_DTLS a
                            cross apply (select top 1 b.EmpName [SearchWord] from VW_EMP_DTLS b where b.EmpCode=a.ReportingTo) b where a.ReportingTo='4000') lcm
                            where lcm.SearchWord like '" + prefixText + "' or lcm.EmpName like '" + prefixText + "'";

            DataSet DS = GetDataset(strSql);

            return GetStringJsonFromDataSet(DS);
        }
        catch
        {
            // Any failure, including a null prefixText, yields null to the client instead of an
            // error.
            return null;
        }
    }

    [System.Web.Services.WebMethod]
    public static string SearchProjectName(string prefixText)
    {
        try
        {
            // Unlike the employee search this is a starts-with match: "AB" becomes "AB%".
            prefixText = prefixText.Replace("'", " ");
            // Rows with a null custom9 are excluded. Each label has the form code ( name (name) ),
            // and at most 10 distinct labels return.
            string strSql = @"select distinct top 10 * from (
                                select custom9+' ( '+custom9Name+' ('+custom9Name+') )' ProjectName from 
                                SpineERPIN.dbo.Vw_Inv_ContractNos where custom9 like '"+prefixText+@"%' 
                                and custom9 is not null) ss";

            DataSet DS = GetDataset(strSql);

            return GetStringJsonFromDataSet(DS);
        }
        catch
        {
            // Failures return null, as in SearchEmployeeName.
            return null;
        }
    }
}
