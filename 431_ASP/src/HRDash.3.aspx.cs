/*
 * Loads HR dashboard data through stored procedures and rebinds the page's charts from it. On the
 * first request, Page_Load reads the card id and sidebar option from the first two query-string
 * values, sets titles by card id, then calls GenData for the unfiltered data. Refresh runs the
 * filtered procedure using the two filter dropdowns, recording its parameters in a view-state
 * object. The main dropdown's handler repopulates the second dropdown; the Filter button calls
 * Refresh, while Reset and the view-by radio list call GenData again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineUserSetup;
using System.Transactions;
using System.Web.DynamicData;
using BridaFen;


public partial class HRDash : System.Web.UI.Page
{
    /// <summary>
    /// Holds the latest query result; it is a field of the page instance, so it is rebuilt by
    /// GenData or Refresh on each request that needs it.
    /// </summary>
    DataSet ds;
    SqlDBAccess db;
 
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            // Query-string values are read by position, so the card id must come first and the
            // sidebar option second.
            ViewState["CardId"] = Page.Request.QueryString[0];
            hdnvCardId.Value = Page.Request.QueryString[0];
            hdnvSideBarOption.Value = Page.Request.QueryString[1];


            // Only the exact value "1S" gives the local titles; any other card id, including an
            // empty one, gets the foreign titles.
            if (hdnvCardId.Value == "1S")
            {

                Label1.Text = "Local Employee Dashboard";
                lblGenderTitle.Text = "Employee Group By Gender";
            }
            else
            {
                Label1.Text = "Foreign Employee Dashboard";
                lblGenderTitle.Text = "Worker Group By Gender";
            }

            lblFilterHead.Text = "Position Category";

            GenData();
        }
        // Runs on every request, postbacks included, so the sort pattern never survives a round
        // trip.
        hdnvSortPattern.Value = string.Empty;
    }

    protected void GenData()
    {
        db = new SqlDBAccess();
        Ques.AppPath.Db_TimeValue = ConfigurationManager.AppSettings["Db_TimeValue"];
        ds = db.GetDataSet("[p_Get_BasicDetails]", new SqlParameter("@UserId", Ques.UserInfo.UserId)
                                                , new SqlParameter("@ViewBy", rblViewBy.SelectedValue)
                                                , new SqlParameter("@CardId", hdnvCardId.Value  ));

        // Charts are rebound only when std.hasData is true; otherwise no chart is bound in this
        // call.
        Str std = new Str(ds);

        // Called before the data check, so the filter panel refreshes even when no chart is
        // rebound.
        UpdatePanel3.Update();

        if (std.hasData)
        {
            Chart_GenderGrowth.DataBind();
            Chart_RegGrowth.DataBind();
            Chart_EmpGrowth.DataBind();

            Chart_Race.DataBind();
            Chart_Religion.DataBind();
            Chart_Nationality.DataBind();

            Chart_Age.DataBind();

            // Mirrors the "1S" split in Page_Load: local cards bind the two month-difference
            // charts, every other card binds the trade charts.
            if (hdnvCardId.Value == "1S")
            {
                Chart_MonthDiff_Prob.DataBind();
                Chart_MonthDiff_Serv.DataBind();
            }
            else
            {
                Chart_MonthDiff_Trade.DataBind();
                Chart_TradeDept.DataBind();
            }

            Chart_Nationality_Age.DataBind();
        }
    }

    protected void Refresh()
    {
        db = new SqlDBAccess();
        // Reuses the object kept in view state, creating and storing a new one when none exists;
        // because the stored reference is the same object, the assignments below update it.
        HRDashViewState spvs = ViewState["ListData"] as HRDashViewState;

        if (ViewState["ListData"] == null || ViewState["ListData"] == "")
        {
            spvs = new HRDashViewState();
            ViewState["ListData"] = spvs;
        }

        spvs.UserId = Ques.UserInfo.UserId;
        spvs.CompanyId = Ques.UserInfo.CompanyId;
        spvs.EmployeeId = Ques.UserInfo.Employee_Id;
        spvs.ViewBy = rblViewBy.SelectedValue;              //Count / Percentage

        spvs.CardId = Convert.ToInt32( hdnvCardId.Value);

        // The sub-filter selection goes to FilterHead and the main category to FilterByCategory.
        spvs.FilterHead = ddlFilter1.SelectedValue;        
        spvs.FilterByCategory = ddlMainFilter1.SelectedValue;

        // @CardId is sent as the raw hidden-field string rather than the converted spvs.CardId.
        ds = db.GetDataSet("[p_Get_FilteredChart]", new SqlParameter("@UserId", spvs.UserId)
                                                , new SqlParameter("@ViewBy", spvs.ViewBy)
                                                , new SqlParameter("@FilterHead", spvs.FilterHead)
                                                , new SqlParameter("@FilterByCategory", spvs.FilterByCategory)
                                                    , new SqlParameter("@CardId", hdnvCardId.Value));
        Str std = new Str(ds);

        

        if (std.hasData)
        {
            Chart_GenderGrowth.DataBind();
            Chart_RegGrowth.DataBind();
            Chart_EmpGrowth.DataBind();

            Chart_Race.DataBind();
            Chart_Religion.DataBind();
            Chart_Nationality.DataBind();

            // Unlike GenData, this binds all four month-difference and trade charts whatever the
            // card id.
            Chart_MonthDiff_Prob.DataBind();
            Chart_MonthDiff_Serv.DataBind();
            Chart_MonthDiff_Trade.DataBind();
            Chart_TradeDept.DataBind();

            Chart_Nationality_Age.DataBind();
        }
        UpdatePanel3.Update();
    }

    
    protected void ddlMainFilter1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Each category code picks its own lookup source; EXAM, DEG and INST take no company id,
        // and any unmatched code leaves only a single "ALL" item.
        if (ddlMainFilter1.SelectedValue == "POS")
            ddlFilter1.DataSource = Ques.Util.GetPosGrpDD(Ques.UserInfo.CompanyId);        //Position
        else if (ddlMainFilter1.SelectedValue == "DEPT")
            ddlFilter1.DataSource = Ques.Util.GetDepartmentDD(Ques.UserInfo.CompanyId);    //Department
        else if (ddlMainFilter1.SelectedValue == "DIV")
            ddlFilter1.DataSource = Ques.Util.GetDivisionDD(Ques.UserInfo.CompanyId);    //Division
        else if (ddlMainFilter1.SelectedValue == "SCHEME")
            ddlFilter1.DataSource = Ques.Util.GetSchemeDD(Ques.UserInfo.CompanyId);    //SCHEME
        else if (ddlMainFilter1.SelectedValue == "TRADE")
            ddlFilter1.DataSource = Ques.Util.GetTradeDD(Ques.UserInfo.CompanyId);    //TRADE
        else if (ddlMainFilter1.SelectedValue == "TEAM")
            ddlFilter1.DataSource = Ques.Util.GetTeamDD(Ques.UserInfo.CompanyId);      //Team
        else if (ddlMainFilter1.SelectedValue == "LOCATION")
            ddlFilter1.DataSource = Ques.Util.GetLocationDD(Ques.UserInfo.CompanyId);  //LOCATION  

        else if (ddlMainFilter1.SelectedValue == "BRANCH")
            ddlFilter1.DataSource = Ques.Util.GetCenterDD(Ques.UserInfo.CompanyId);    //Center

        else if (ddlMainFilter1.SelectedValue == "NAT")
            ddlFilter1.DataSource = Ques.Util.GetNationalityDD(Ques.UserInfo.CompanyId);    //NATIONALITY
        else if (ddlMainFilter1.SelectedValue == "RACE")
            ddlFilter1.DataSource = Ques.Util.GetRaceDD(Ques.UserInfo.CompanyId);    //RACE

        else if (ddlMainFilter1.SelectedValue == "EXAM")
            ddlFilter1.DataSource = Ques.Util.GetExamDD();    //EXAM

        else if (ddlMainFilter1.SelectedValue == "DEG")
            ddlFilter1.DataSource = Ques.Util.GetDegreeDD();    //DEGREE
        else if (ddlMainFilter1.SelectedValue == "INST")
            ddlFilter1.DataSource = Ques.Util.GetInstitutionDD();    //INSTITUTION

        else if (ddlMainFilter1.SelectedValue == "REL")
            ddlFilter1.DataSource = Ques.Util.GetReligionDD(Ques.UserInfo.CompanyId);    //RELIGION


        
        else
        {
            ddlFilter1.Items.Clear();

            ListItem listItem = new ListItem();
            listItem.Text = "ALL";
            listItem.Value = "ALL";

            ddlFilter1.Items.Add(listItem);
        }


        // Every lookup source must expose "value" and "text" fields for the bind to succeed.
        ddlFilter1.DataValueField = "value";
        ddlFilter1.DataTextField = "text";

        ddlFilter1.DataBind();
    }

    protected void btnFilter1_Click(object sender, EventArgs e)
    {
        Refresh();
        UpdatePanel3.Update();
    }

    protected void btnReset1_Click(object sender, EventArgs e)
    {
        // Reruns the unfiltered query; the dropdown selections themselves are left as they are.
        GenData();
    }

    protected void rblViewBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Switching between Count and Percentage reruns the unfiltered query, so a filter applied
        // through Refresh is not carried over.
        GenData();
    }
}
