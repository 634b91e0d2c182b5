/*
 * Shows a manager's pending training requests, filtered by a module chosen in a dropdown. After
 * the session check, the first load asks EssScreens for the screen's permission string and uses it
 * to preselect a module. ModuleChange then rebinds the dropdown and fills the reporting-employee
 * fields, and TrainingList points SqlDataSource1 at a SELECT statement returned by the database.
 * Changing the dropdown or either hidden field reruns TrainingList, so the grid source always
 * reflects the current dropdown value.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;

using Microsoft.VisualBasic;
using HRLeave;

public partial class ManagerDeskTop : System.Web.UI.Page
{
    #region PageLoad
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Without a user id the session is treated as expired, and nothing else runs.
            if (Session["userid"] == null)
            {
                Response.Redirect("../frmlogin.aspx?sessionexpired=Y");
            }
            else
            {
                if (!Page.IsPostBack)
                {
                    string id = string.Empty;
                    id = Session["userid"].ToString();

                    // The ScrID query value replaces the user id assigned just above; without it,
                    // screen "433" is used.
                    if (Request.QueryString["ScrID"] != null)
                    {
                        id = Request.QueryString["ScrID"].ToString();
                    }
                    else
                    { id = "433"; }

                    if (!IsPostBack)
                    {
                        spine spine = new spine();
                        spine.strErr = string.Empty;

                        string ScreenPermissions;
                        EssScreens EssScrns = new EssScreens();
                        string spPrimaryKey = string.Empty;

                        string RejectedCaption;
                        string RejectedCaptionValue;

                        int retVal;
                        retVal = EssScrns.GetScreenContent(Convert.ToInt32(id), Convert.ToString(Session["useremail"]), out ScreenPermissions, out spPrimaryKey, out RejectedCaption, out RejectedCaptionValue);

                        if (retVal == 1)
                        {
                            // For example, "a¿531,x" splits to "531,x", so "531" becomes the
                            // preselected module; a string with no '¿' throws here and goes to
                            // Handle.
                            string[] strscrInfo = ScreenPermissions.Split('¿');
                            string[] strarrIns = strscrInfo[1].Split(',');

                            drpModules.SelectedValue = strarrIns[0];

                            // ModuleChange clears and rebinds drpModules, so TrainingList reads
                            // whatever selection exists after that rebind.
                            ModuleChange();

                            TrainingList();
                        }
                    }

                    // This runs only on the first load; drpModules_SelectedIndexChanged repeats
                    // the same check on postbacks.
                    if (drpModules.SelectedItem.Value == "531")
                    {
                        lEmpName.Visible = true;
                    }
                    else
                    {
                        lEmpName.Visible = false;
                    }

                   
                }
            }
        }
        catch (Exception ex)
        {
            Handle(ex);
        }
    }
    #endregion PageLoad

    #region Methods
    /// <summary>
    /// Loads key/value settings through the FillDataTable procedure and copies selected keys into
    /// session.
    /// </summary>
    public void HR_GetKeyValue()
    {
        DataTable tbl;
        SqlCommand cmd = new SqlCommand();
        SpineCommon clsDBConnectionObj = new SpineCommon();
        Session["exchange"] = clsEssCommon.CurrencyConversion;
        cmd.Parameters.Add("@Param1", SqlDbType.VarChar).Value = Session["strDataBase"].ToString();
        cmd.Parameters.Add("@Param2", SqlDbType.VarChar).Value = "1";
        cmd.Parameters.Add("@Param3", SqlDbType.VarChar).Value = "";
        cmd.Parameters.Add("@Param4", SqlDbType.VarChar).Value = "";
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "FillDataTable";

        tbl = clsDBConnectionObj.GetDataTable(cmd);

        // Each value is reset first, so a missing key leaves an empty string rather than a value
        // from an earlier call.
        Session["CSR_LEAVEBAL"] = "";
        Session["CSR_LEAVEITEM"] = "";
        Session["CSR_ITEMTYPE"] = "";

        // When a key name appears in several rows, the last matching row wins.
        for (int m = 0; m < tbl.Rows.Count; m++)
        {
            if (tbl.Rows[m]["KEYNAME"].ToString() == "LEAVEBAL")
            {
                Session["CSR_LEAVEBAL"] = tbl.Rows[m]["KEY1_VALUE"].ToString();
            }


            if (tbl.Rows[m]["KEYNAME"].ToString() == "Leave_ItemCode")
            {
                Session["CSR_LEAVEITEM"] = tbl.Rows[m]["KEY1_VALUE"].ToString();

                Session["CSR_ITEMTYPE"] = tbl.Rows[m]["KEY2_VALUE"].ToString();
            }
        }
    }
    private void ModuleChange()
    {
        try
        {
            DataTable Tbl = new DataTable();
            // The selected value goes straight into the SQL text; each single quote is doubled so
            // it stays inside the string literal.
            string strquery = @"select SCREENID,SCREENNAME from SMS_MENUS where SCREENNAME not in ('Basic Information')
                                and MENUPARENTID='" + drpModules.SelectedValue.Replace("'", "''") + "' and visible ='Y' order by SCREENNAME";
            SpineCommon dba = new SpineCommon();
            Tbl = dba.GetDataTableHaving(strquery);

            string eid = Session["userid"].ToString();

            string empshistory, empshistoryvalue;
            EssATT resultSet = new EssATT();

            int retVal = resultSet.EmployeeReportingTo(eid, out empshistory, out empshistoryvalue);

            string[] strempinfo;

            if (retVal == 1)
            {
                // The reporting-to value is expected as "id~name": element 0 goes into both id
                // fields and element 1 is the displayed name.
                strempinfo = empshistoryvalue.Split('~');

                HdnEmp1.Value = strempinfo[1];
                txtHFld.Value = strempinfo[0];
                HdnEmp.Value = strempinfo[0];
                // The name is HTML-encoded before it is shown in the label.
                lEmpName.Text = HttpUtility.HtmlEncode(strempinfo[1]);
            }

            
            // A "Select" row with a null SCREENID is inserted at the top, so the first item has an
            // empty value.
            DataRow dr = Tbl.NewRow();
            dr["SCREENID"] = null;
            dr["SCREENNAME"] = "Select";
            Tbl.Rows.InsertAt(dr, 0);
            drpModules.Items.Clear();

            drpModules.DataSource = Tbl;
            drpModules.DataTextField = "SCREENNAME";
            drpModules.DataValueField = "SCREENID";
            drpModules.DataBind();
        }
        catch (Exception ex)
        {
            Handle(ex);
        }
    }
    private void TrainingList()
    {
        try
        {
            string MODULE;

            // A value of "-1" sends a null MODULEID; any other value, including an empty one, is
            // passed through unchanged.
            if (drpModules.SelectedValue == "-1")
            {
                MODULE = null;
            }
            else
            {
                MODULE = drpModules.SelectedValue;
            }

            string eid = Session["userid"].ToString();

            EssScreens MgrTrn = new EssScreens();
            Int32 intRes;
            SqlCommand cmdTab = new SqlCommand();

            cmdTab.Parameters.Add("@EMPID", SqlDbType.VarChar).Value = eid;
            cmdTab.Parameters.Add("@MODULEID", SqlDbType.VarChar).Value = MODULE;

            DataTable tblTab = new DataTable();
            DataSet dsLEAVEAPPROVAL = new DataSet();
            // The returned table must have at least one row with a SELECTCOMMAND column; an empty
            // table throws when it is read below and is passed to Handle.
            intRes = MgrTrn.MgrTrainingRequests(cmdTab, out tblTab);

            dsLEAVEAPPROVAL.Tables.Add(tblTab);

            SqlDataSource1.SelectCommandType = SqlDataSourceCommandType.Text;
            // The data source runs the returned text as a plain SQL command against the connection
            // string held in session.
            SqlDataSource1.ConnectionString = HttpContext.Current.Session["Datacontext"].ToString();
            SqlDataSource1.SelectCommand = tblTab.Rows[0]["SELECTCOMMAND"].ToString();
        }
        catch (SqlException sqlex)
        {
            // SQL errors are rethrown with a " --Training" suffix instead of going to Handle, so
            // they reach the caller of TrainingList.
            throw new Exception(sqlex.Message + " --Training");
        }
        catch (Exception ex)
        {
            Handle(ex);
        }
    }
    #endregion Methods

    #region Event Handlers
   
    protected void Page_Unload(object sender, EventArgs e)
    {}

    protected void drpModules_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpModules.SelectedItem.Value == "531")
        {
            lEmpName.Visible = true;
        }
        else
        {
            lEmpName.Visible = false;
        }

        ModuleChange();
        TrainingList();
    }
    #endregion Event Handlers

    #region HiddenEmpEvents
    protected void HdnEmp1_ValueChanged(object sender, EventArgs e)
    {
        // The hidden value is read as "id~name"; a value without '~' throws here, because this
        // handler has no try block.
        string[] strempInfo = HdnEmp1.Value.Split('~');
        string eid = strempInfo[0];
        lEmpName.Text = HttpUtility.HtmlEncode(strempInfo[1]);

        string empshistory, empshistoryvalue;

        EssATT resultSet = new EssATT();
        int retVal = resultSet.EmployeeReportingTo(eid, out empshistory, out empshistoryvalue);

        string[] strempinfo;

        if (retVal == 1)
        {
            strempinfo = empshistoryvalue.Split('~');

            // After this line HdnEmp1 holds only element 1 of the reporting-to value, not an
            // "id~name" pair.
            HdnEmp1.Value = strempinfo[1];
            HdnEmp.Value = strempinfo[0];

            // The grid is refreshed only when the reporting-to lookup succeeds.
            TrainingList();
        }
    }

    protected void HdnModule_ValueChanged(object sender, EventArgs e)
    {
        TrainingList();
    }

    #endregion HiddenEmpEvents
}
