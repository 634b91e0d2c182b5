/*
 * Code-behind for the language-wise list report page. On the first request it checks the current
 * employee, fills the report and report-type lists with fixed choices, and binds the language list
 * from a language master query. When Show Report is clicked, it packs the three selections into an
 * encoded parameter string and redirects to the report viewer. If the click handler fails, it
 * records the exception in a shared field and sends the user to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public class LangListReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label LabelFormTitle;
    protected System.Web.UI.WebControls.Label lblReports;
    protected System.Web.UI.WebControls.DropDownList cboReports;
    protected System.Web.UI.WebControls.Label lblLanguage;
    protected System.Web.UI.WebControls.DropDownList cboLang;
    protected System.Web.UI.WebControls.Label lblReportType;
    protected System.Web.UI.WebControls.DropDownList cbo_RptType;
    protected System.Web.UI.WebControls.Button btnShow;
    BridaFen.LangMast objLang = null;
    DataSet ds = null;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// The theme may only be assigned in PreInit or earlier. Assigning it later throws.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The lists are filled only on the first request. On postbacks their items come back from
        // view state, so refilling them here would reset the user's selections.
        if (!IsPostBack)
        {

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            // Each list is cleared before filling, so no item appears twice.
            cboReports.Items.Clear();

            // The second argument of each item is the value that btnShow_Click forwards to the
            // viewer as the report identifier.
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Employee Name", "empinfo"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Grade", "empgrade"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Designation", "desigmaster"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Division", "divisionmaster"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Branch", "empbranch"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Category", "empcategory"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Department", "empdept"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Group", "empgroup"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Unit", "empunit"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("User Info", "user_info"));
            cboReports.Items.Add(new System.Web.UI.WebControls.ListItem("Column Master", "col_mast"));

            cbo_RptType.Items.Clear();
            cbo_RptType.Items.Add(new ListItem("Assign List", "1"));
            cbo_RptType.Items.Add(new ListItem("UnAssign List", "0"));

            objLang = new BridaFen.LangMast();

            ds = objLang.LangList();
            cboLang.Items.Clear();
           
            // Binds to the first table of the result. Each item shows Lang_Name as its text, and
            // Lang_Id is the value posted back.
            cboLang.DataSource = ds.Tables[0];
            cboLang.DataTextField = "Lang_Name";
            cboLang.DataValueField = "Lang_Id";
            cboLang.DataBind();
        }
    }
    protected void btnShow_Click(object sender, EventArgs e)
    {
        try
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Text.StringBuilder mpara = new System.Text.StringBuilder();

            mpara.Append("~/ADM/LangListReportViewer.aspx?ReportType=" + General.EncodeData(cboReports.SelectedValue));
            mpara.Append("&Paralist=");

            // For example, Grade with language id 2 and Assign List gives
            // mReport$empgrade$mLang$2$mLangText$<name>$mReportType$1, which is then encoded and
            // appended after Paralist=.
            sb.Append("mReport$" + cboReports.SelectedValue);
            sb.Append("$mLang$" + cboLang.SelectedValue);
            // If the language list is empty, SelectedItem is null and this line throws, which ends
            // in the catch below.
            sb.Append("$mLangText$" + cboLang.SelectedItem.Text);
            sb.Append("$mReportType$" + cbo_RptType.SelectedValue);

            // Passing false for endResponse lets the redirect finish without aborting the thread,
            // so the catch block never sees a ThreadAbortException from this call.
            Response.Redirect(mpara.ToString() + General.EncodeData(sb.ToString()), false);
        }
        catch (Exception exp)
        {
            // The exception is kept in a shared static field before the redirect to the error
            // page.
            SpineCommon.GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    public void QRReport()
    {
        objLang = new BridaFen.LangMast();
        try
        {


        }
        catch (Exception)
        {
        }
    }


}
