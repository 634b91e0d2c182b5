/*
 * Renders a flexi basket list page that reads its grade, branch and department filters from
 * lookups and binds the matching rows to a grid. Init checks for the auth cookie and, on the first
 * request only, copies the Code and Comp query-string values into session. Load then fills the
 * three filter labels, locks grade and branch when a session employee code exists, and calls
 * FillGridFlexiList. Each fill method creates its own clsFlexibasket and stores it in oclsFlexi.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RenlaFen;
using System.Data.OleDb;

public partial class Reim_FlexiBasketList : System.Web.UI.Page
{
    
    #region variabledefine

    private static string Page_Size_Key = "pgSize";
    private static string Page_Name_Key = "pgName";
    private static DataSet SearchDS;
    #endregion


    protected void Page_Init(object sender, EventArgs e)
    {
        try
        {
            IDList = Constants.General.IDList;

            //read the auth cookie for the session
            string cookieName = "AuthCookie";
            HttpCookie authCookie = Request.Cookies[cookieName];
            // Without the auth cookie the request is redirected to the session-expiry page, so the
            // query-string handling below does not run.
            if (authCookie == null)
                Response.Redirect("~/SessionExpiry.htm");

            // Session values are written only on the first GET, so postbacks keep the employee and
            // company taken when the page opened.
            if (!IsPostBack)
            {

                // The literal strings "null" and "undefined" count as missing, which leaves any
                // earlier session value unchanged.
                if (Request.QueryString["Code"] != null && Request.QueryString["Code"].ToString() != "null" && Request.QueryString["Code"].ToString() != "undefined")
                {
                    var _CurrEmp_Code = Request.QueryString["Code"].ToString();

                    Session["CurrEmp_Code"] = _CurrEmp_Code;
                }

                if (Request.QueryString["Comp"] != null && Request.QueryString["Comp"].ToString() != "null" && Request.QueryString["Comp"].ToString() != "undefined")
                {
                    var _CurrEmp_Company = Request.QueryString["Comp"].ToString();

                    Session["CurrEmp_Company"] = _CurrEmp_Company;
                }

            }



        }
        catch (Exception ex)
        {
            LogError.LogErrorMessage(clsEmployeeMaster.DSSPINETHR_ERR_PAGELOAD, "Employee", ex.Message, Session[clsEmployeeMaster.DSSPINETHR_USERCODE].ToString());
            lblMsgHR.Text = clsEmployeeMaster.DSSPINETHR_MSG_FAILED;
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {

        Label2.Text = "Flexi Basket List";

        // Pressing Enter in the form fires btnSendRequest.
        Page.Form.DefaultButton = btnSendRequest.UniqueID;

        if (!IsPostBack)
        {

            oclsFlexi = new clsFlexibasket();

            FillGrade();
            FillBranch();
            FillDepartment();

            // A session employee code fixes grade and branch from session and disables both
            // controls; this branch requires CurrEmp_Company to be set as well, since ToString is
            // called on it.
            if (string.IsNullOrEmpty(Convert.ToString(Session["CurrEmp_Code"])) != true)
            {
                oclsFlexi.Grade = Session["CurrEmp_Code"].ToString();
                oclsFlexi.HdnGrade = Session["CurrEmp_Code"].ToString();
                lGrade.Enabled = false;

                oclsFlexi.Branch = Session["CurrEmp_Company"].ToString();
                oclsFlexi.HdnBranch = Session["CurrEmp_Company"].ToString();
                lBranch.Enabled = false;
            }

            FillGridFlexiList();

           

        }

    }

    protected void FillGridFlexiList()
    {

        // A new instance is created here, so the filters passed below are whatever this instance
        // holds, not the values set in Page_Load.
        oclsFlexi = new clsFlexibasket();

        // With a session employee code, the grade filter is sent as null.
        if (!string.IsNullOrEmpty(Convert.ToString(Session["CurrEmp_Code"])))
        {
            oclsFlexi.HdnGrade = null;

        }


        DataSet _ds = oclsFlexi.get_FlexibasketList(oclsFlexi.HdnGrade, oclsFlexi.HdnBranch, oclsFlexi.HdnDept);

        // The grid is bound only when the first table has rows; otherwise it is left unbound.
        if (_ds != null)
        {
            if (_ds.Tables.Count > 0)
            {

                if (_ds.Tables[0].Rows.Count > 0)
                {
                    GvInProcess.DataSource = _ds;
                    GvInProcess.DataBind();
                }
            }
        }
    }

    #region CmbBoxFIllEvents
    /// <summary>
    /// Shows the first lookup row's GradeName in lGrade and keeps its GradeCode in HdnGrade; if the
    /// table has no rows, Rows[0] throws and the catch logs it and shows the failure message.
    /// </summary>
    private void FillGrade()
    {
        try
        {
            DataSet _ds = new DataSet();

            oclsFlexi = new clsFlexibasket();

            _ds = oclsFlexi.get_dsGrade();

            if (_ds != null)
            {
                if (_ds.Tables.Count > 0)
                {
                    lGrade.Text = _ds.Tables[0].Rows[0]["GradeName"].ToString();
                    oclsFlexi.HdnGrade = _ds.Tables[0].Rows[0]["GradeCode"].ToString();
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are logged with the leave-encashment constants and module name, the same as
            // in FillBranch and FillDepartment.
            LogError.LogErrorMessage(clsLeaveEncashmentReq.DSSPINETHR_ERR_FILLPAYPERIOD, "LeaveEncashmentReq", ex.Message, Session[clsLeaveEncashmentReq.DSSPINETHR_USERCODE].ToString());
            lblMsgHR.Text = clsLeaveEncashmentReq.DSSPINETHR_MSG_FAILED;
        }
    }

    /// <summary>
    /// Works like FillGrade, using the first row's CompanyName and CompanyCode for lBranch and
    /// HdnBranch.
    /// </summary>
    private void FillBranch()
    {
        try
        {
            DataSet _ds = new DataSet();

            oclsFlexi = new clsFlexibasket();

            _ds = oclsFlexi.get_dsBranch();

            if (_ds != null)
            {
                if (_ds.Tables.Count > 0)
                {
                    lBranch.Text = _ds.Tables[0].Rows[0]["CompanyName"].ToString();
                    oclsFlexi.HdnBranch = _ds.Tables[0].Rows[0]["CompanyCode"].ToString();
                }
            }
        }
        catch (Exception ex)
        {
            LogError.LogErrorMessage(clsLeaveEncashmentReq.DSSPINETHR_ERR_FILLPAYPERIOD, "LeaveEncashmentReq", ex.Message, Session[clsLeaveEncashmentReq.DSSPINETHR_USERCODE].ToString());
            lblMsgHR.Text = clsLeaveEncashmentReq.DSSPINETHR_MSG_FAILED;
        }
    }

    /// <summary>
    /// Works like FillGrade, using the first row's Deptname and DeptCode for lDept and HdnDept.
    /// </summary>
    private void FillDepartment()
    {
        try
        {
            DataSet _ds = new DataSet();

            oclsFlexi = new clsFlexibasket();

            _ds = oclsFlexi.get_dsDepartment();

            if (_ds != null)
            {
                if (_ds.Tables.Count > 0)
                {
                    lDept.Text = _ds.Tables[0].Rows[0]["Deptname"].ToString();
                    oclsFlexi.HdnDept = _ds.Tables[0].Rows[0]["DeptCode"].ToString();
                }
            }
        }
        catch (Exception ex)
        {
            LogError.LogErrorMessage(clsLeaveEncashmentReq.DSSPINETHR_ERR_FILLPAYPERIOD, "LeaveEncashmentReq", ex.Message, Session[clsLeaveEncashmentReq.DSSPINETHR_USERCODE].ToString());
            lblMsgHR.Text = clsLeaveEncashmentReq.DSSPINETHR_MSG_FAILED;
        }
    }

    #endregion


}
