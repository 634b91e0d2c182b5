/*
 * Org chart page. Each load first checks the session user, then marks the master page menu. On the
 * first request only, it localizes the display, copies company settings into session, sets default
 * filter values and loads the employee list. RenderLapp runs on every request. A static web method
 * returns chart data from OrgChartDAL as a string to client script.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Web.Services;


public partial class OrgChart : System.Web.UI.Page
{


    #region Event


    protected void Page_Load(object sender, EventArgs e)
    {
        // A content page's Load event runs before its master page's Load event, so this check
        // guards the cast and session reads below.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/SessionExpInfo.aspx?SExp=E");
        }
        else if (Session["UserId"].ToString() == "0" || Session["UserId"].ToString() == "")
        {
            Response.Redirect("~/SessionExpInfo.aspx?SExp=E");
        } 
       

       
        // The cast throws InvalidCastException if the page is given a master other than MasterPg.
        MasterPg objMst = (MasterPg)(this.Master);
        objMst.SetActiveMenu("2");
        objMst.SetActiveSubMenu("231");
 

        if (!IsPostBack)
        {
            LocalizeDisplay();
            InitializeSession();
            rdoEmp.SelectedIndex = 1;
            FillEmployee();
            pnlPrint.Visible = false;
            // The hidden field is set to "Y" only here, and the posted form carries that value
            // through later postbacks.
            hdnIsPostBack.Value = "Y";
        }

        // Runs on postbacks as well as the first load.
        RenderLapp();
       
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Only the first menu item has an effect: it hides the print panel and shows the filters
        // again.
        if (Menu1.Items.IndexOf(e.Item) == 0)
        {
            pnlPrint.Visible = false;
            pnlFilters.Visible = true;
        }
       
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Clearing selects radio index 0, while the first load selects index 1.
        rdoEmp.SelectedIndex = 0;
        drpDirection.SelectedIndex = 0;

        HdnEmp.Value = "";
        lEmployee.Text = "";
    }


    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void btnExportToPDf_Click(object sender, EventArgs e)
    {
        ViewChart();
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void frmLnk_Click(object sender, EventArgs e)
    {
    }

    #endregion


    /// <summary>
    /// Being static, it does not touch page controls. On failure it returns the exception message
    /// in place of chart data, so the caller gets a string either way.
    /// </summary>
    [WebMethod]
    public static string PrepareOrgChartNew(String EmpCode, string Direction)
    {

        try
        {
            return OrgChartDAL.PrepareOrgChart(EmpCode, Direction).ToString();

        }
        catch (Exception ex)
        {
            return ex.Message;
        }
    }

    #region Private Method

    private void FillEmployee()
    {
        try
        {
            clsBussDB objDAL = new clsBussDB();

            string LocalDetails = "";
            // The employee query text is built only when MyId is present and is not "0".
            if (Session["MyId"] != null)
            {
                if (Session["MyId"].ToString() != "0")
                {

                    // Keeps active payroll rows whose LCODE is in the user's PAYROLLACCESSLOC
                    // entries, and drops only rows that have both FunctionalIn = 4 and status 'A'.
                    // Single quotes in UserId are doubled before the value is embedded.
                    LocalDetails = @"select CONVERT(varchar(30), ECODE)+'-'+(COALESCE(floflag,'') + ' ' + COALESCE(FNAME,'')+ ' '
                                    + COALESCE(LNAME,'')) as  EmpName,DESIGNATION+'/'+DEPARTMENT+'/'+LOCATION as Title,
                                   EMPNO from mPayroll 
                                    Where (FunctionalIn <> 4 or status<> 'A') AND PAYACTIVE='Y' AND   
                                    LCODE IN (select LCODE from PAYROLLACCESSLOC where UserId = '" + Session["UserId"].ToString().Replace("'", "''") + "')";

                }
            }
            


            string Query = "";

            Query = @"SELECT * FROM (" + LocalDetails + ") T ";
            // PayBLL.CS is set before GetEmployee runs. A missing CsName session value throws
            // here, and the catch below reports it.
            PayBLL.CS = Session["CsName"].ToString();
            DataTable dtTable = PayBLL.GetEmployee(Query);
            foreach (DataRow dr in dtTable.Rows)
            {
                // For example, "101-Mr A B" with title "Manager/HR/Pune" becomes "101-Mr A B
                // Manager/HR/Pune".
                dr["EmpName"] = dr["EmpName"].ToString() + "    " + dr["Title"].ToString();
            }
            dtTable.AcceptChanges();
            } 
        catch (Exception ex)
        {
            // Any failure while loading is shown through messageMgr, and the page stays up.
            messageMgr.ShowError(ex.Message);
        }
    }

    private void InitializeSession()
    {
        try
        {
            // A key missing from appSettings stores null in the session. Any exception is ignored,
            // so page load goes on.
            Session["CompName"] = ConfigurationManager.AppSettings["CompName"];
            Session["CompPAN"] = ConfigurationManager.AppSettings["CompPAN"];
            Session["CompAdd"] = ConfigurationManager.AppSettings["CompAdd"];
            Session["CompPostBoxNo"] = ConfigurationManager.AppSettings["CompPostBoxNo"];
            Session["CompCity"] = ConfigurationManager.AppSettings["CompCity"];
            Session["CompPin"] = ConfigurationManager.AppSettings["CompPin"];
            Session["CompPhone"] = ConfigurationManager.AppSettings["CompPhone"];
            Session["CompFax"] = ConfigurationManager.AppSettings["CompFax"];
            Session["CompWebAddress"] = ConfigurationManager.AppSettings["CompWebAddress"];
            Session["CompOwner"] = ConfigurationManager.AppSettings["CompOwner"];
            Session["CompFixedPermiss"] = ConfigurationManager.AppSettings["CompFixedPermiss"];
            Session["CompImageLarge"] = ConfigurationManager.AppSettings["CompImageLarge"];
            Session["CompImageSmall"] = ConfigurationManager.AppSettings["CompImageSmall"];

        }
        catch
        {
        }
    }
    #endregion


}
