/*
 * Serves a page that re-initiates onboarding activity for employees chosen by filters such as
 * grade, branch, department, division, group, category, unit, employee and job status. On the
 * first request it checks the session user, points its control fields at the handler page's
 * controls, fills the module drop-down and stores the employee's onboarding module codes in
 * hdnModules. The filters live in hidden fields: their ValueChanged handlers show a looked-up name
 * in a paired text box, and the radio list clears them all. The static web method receives the
 * filters from a client-side call and runs spUPD_ReinitiateOnBoardActivity, while the reset button
 * runs the same procedure with three empty values.
 */
using BridaFen;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Web.Services;

public partial class ReInitiateOnboard : System.Web.UI.Page
{
    /// <summary>
    /// Data-access object for the instance methods; the static web method cannot reach instance
    /// fields, so it creates its own ESSData.
    /// </summary>
    ESSData EssData = new ESSData();
    FormInfo formInfo = new FormInfo();
    /// <summary>
    /// Used by every ValueChanged handler to turn a hidden field's code into the name shown to the
    /// user.
    /// </summary>
    CommonLogic Clogic = new CommonLogic();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request runs the session check and loading steps; postbacks go straight
        // to the event handlers.
        if (!IsPostBack)
        {
            // A null session user and an empty one both send the browser to the login page;
            // Response.Redirect with one argument ends the response, so the loading steps below do
            // not run.
            if (Session["eSSUser"] == null)
            {
                Response.Redirect("login.aspx?sessionOut=true");
            }
            else if (Session["eSSUser"].ToString() == "")
            {
                Response.Redirect("login.aspx?sessionOut=true");
            }

            else
            {

                // The same code "30" is the one GetModules shows as "Relieve Employee Data" and
                // GetModulesStatusByEmp rewrites to "MOD_30".
                formInfo.FormId = "30"; // Form Id                 

                // FnGetControls runs first so the control fields point at the handler page's
                // controls before GetModules adds items to ddlWebStatus.
                FnGetControls();
                BindGrade();
                GetModules();
                GetModulesStatusByEmp();
            }

        }
    }
    #region Events
    /// <summary>
    /// Sends only grade, branch and department, all empty, to the procedure; the success message
    /// appears only when it returns at least one row, otherwise the label stays hidden.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lblMsg.Visible = false;
        ESSData Ess = new ESSData();

        object[] objParam1 = new object[3];
        object[] objValue1 = new object[3];
        objParam1[0] = "strGrade";
        objValue1[0] = "";
        objParam1[1] = "strBranch";
        objValue1[1] = "";
        objParam1[2] = "strDept";
        objValue1[2] = "";


        DataTable dt3 = Ess.GetDataTableWithSPCommandType("spUPD_ReinitiateOnBoardActivity", objParam1, objValue1);

        if (dt3.Rows.Count > 0)
        {
            lblMsg.Visible = true;
            lblMsg.Text = "Request process completed successfully.";
        }
    }
    /// <summary>
    /// The three options clear the same hidden fields and text boxes and differ only in
    /// hdnEmpStatus: index 0 sets "", 1 sets "Current", 2 sets "Left"; any other index changes
    /// nothing.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (rdoEmp.SelectedIndex)
        {
            case 0:
                {
                    // All
                    HdnEmp.Value = "";
                    hdnEmpStatus.Value = "";
                    HdnGrade.Value = "";
                    HdnBranch.Value = "";
                    HdnDept.Value = "";
                    HdnDivision.Value = "";
                    HdnUnit.Value = "";
                    HdnCategory.Value = "";
                    HdnGroup.Value = "";
                    lBranch.Text = "";
                    lDept.Text = "";
                    lDivision.Text = "";
                    lCategory.Text = "";
                    lGroup.Text = "";
                    lUnit.Text = "";
                    lGrade.Text = "";
                    hdnFilterCond.Value = "";
                    lEmployee.Text = "";
                    break;
                }
            case 1:
                {
                    // Current
                    HdnEmp.Value = "";
                    hdnEmpStatus.Value = "Current";
                    HdnGrade.Value = "";
                    HdnBranch.Value = "";
                    HdnDept.Value = "";
                    HdnDivision.Value = "";
                    HdnUnit.Value = "";
                    HdnCategory.Value = "";
                    HdnGroup.Value = "";
                    lBranch.Text = "";
                    lDept.Text = "";
                    lDivision.Text = "";
                    lCategory.Text = "";
                    lGroup.Text = "";
                    lUnit.Text = "";
                    lGrade.Text = "";
                    hdnFilterCond.Value = "";
                    lEmployee.Text = "";
                    break;
                }
            case 2:
                {
                    // Left
                    HdnEmp.Value = "";
                    hdnEmpStatus.Value = "Left";
                    HdnGrade.Value = "";
                    HdnBranch.Value = "";
                    HdnDept.Value = "";
                    HdnDivision.Value = "";
                    HdnUnit.Value = "";
                    HdnCategory.Value = "";
                    HdnGroup.Value = "";
                    lBranch.Text = "";
                    lDept.Text = "";
                    lDivision.Text = "";
                    lCategory.Text = "";
                    lGroup.Text = "";
                    lUnit.Text = "";
                    lGrade.Text = "";
                    hdnFilterCond.Value = "";
                    lEmployee.Text = "";
                    break;
                }
        }

    }
    /// <summary>
    /// An empty value leaves the text box as it was; clearing the text boxes is done by
    /// rdoEmp_SelectedIndexChanged. The other ValueChanged handlers below follow the same pattern
    /// for their own field.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        if (HdnEmp.Value != "")
        {
            lEmployee.Text = Clogic.GetLookupName(HdnEmp.Value).ToString();
        }
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGrade.Value != "")
        {
            lGrade.Text = Clogic.GetLookupName(HdnGrade.Value).ToString();
        }
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (HdnBranch.Value != "")
        {
            lBranch.Text = Clogic.GetLookupName(HdnBranch.Value).ToString();
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDept.Value != "")
        {
            lDept.Text = Clogic.GetLookupName(HdnDept.Value).ToString();
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDivision.Value != "")
        {
            lDivision.Text = Clogic.GetLookupName(HdnDivision.Value).ToString();
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCategory.Value != "")
        {
            lCategory.Text = Clogic.GetLookupName(HdnCategory.Value).ToString();
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGroup.Value != "")
        {
            lGroup.Text = Clogic.GetLookupName(HdnGroup.Value).ToString();
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (HdnUnit.Value != "")
        {
            lUnit.Text = Clogic.GetLookupName(HdnUnit.Value).ToString();
        }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Reassigns each control field to the control with the same ID found on the page in
    /// Context.Handler. An ID that FindControl does not find sets the field to null, and any
    /// exception, such as a control of another type, is caught, keeping the fields assigned before
    /// it.
    /// </summary>
    private void FnGetControls()
    {
        try
        {
            Page previousPage = (Page)Context.Handler;
            lGrade = ((TextBox)previousPage.FindControl("lGrade"));
            HdnGrade = ((HiddenField)previousPage.FindControl("HdnGrade"));
            lBranch = ((TextBox)previousPage.FindControl("lBranch"));
            HdnBranch = ((HiddenField)previousPage.FindControl("HdnBranch"));
            lDept = ((TextBox)previousPage.FindControl("lDept"));
            HdnDept = ((HiddenField)previousPage.FindControl("HdnDept"));
            lDivision = ((TextBox)previousPage.FindControl("lDivision"));
            HdnDivision = ((HiddenField)previousPage.FindControl("HdnDivision"));
            lCategory = ((TextBox)previousPage.FindControl("lCategory"));
            HdnCategory = ((HiddenField)previousPage.FindControl("HdnCategory"));
            lGroup = ((TextBox)previousPage.FindControl("lGroup"));
            HdnGroup = ((HiddenField)previousPage.FindControl("HdnGroup"));
            lUnit = ((TextBox)previousPage.FindControl("lUnit"));
            HdnUnit = ((HiddenField)previousPage.FindControl("HdnUnit"));
            ddlWebStatus = ((DropDownList)previousPage.FindControl("ddlWebStatus"));
            btnReinitate = ((HtmlInputButton)previousPage.FindControl("btnReinitate"));
            btnReset = ((Button)previousPage.FindControl("btnReset"));
            rdoEmp = ((RadioButtonList)previousPage.FindControl("rdoEmp"));
            lblHeader = ((Label)previousPage.FindControl("lblHeader"));
            lEmployee = ((TextBox)previousPage.FindControl("lEmployee"));
            HdnEmp = ((HiddenField)previousPage.FindControl("HdnEmp"));
            hdnFilterCond = ((HiddenField)previousPage.FindControl("hdnFilterCond"));
            hdnEmpStatus = ((HiddenField)previousPage.FindControl("hdnEmpStatus"));
        }
        catch (Exception Ex)
        {
        }
    }
    #endregion

    /// <summary>
    /// Maps WebFlag "1" to status "Y" and "0" to "N"; any other value, empty included, leaves
    /// status "". strAllowWeb is always "2" and strDomainID always empty. Exceptions are caught, so
    /// dt3 stays the empty table and the caller still gets IsSuccess true with Count "0". Example:
    /// WebFlag "1" and a procedure result of 3 rows give status "Y" and Count "3".
    /// </summary>
    [WebMethod]
    public static ReturnResponse Re_InitiateOnBoardActivity(string Grade, string Branch, string Dept, String Division, String Group, String Category, String Unit, String Employee, String Module, string WebFlag, string EmpStatus)
    {
        ESSData EssData = new ESSData();
        DataTable dt3 = new DataTable();
        try
        {
            var status = "";

            if (WebFlag != "")
            {
                if (WebFlag == "1")
                    status = "Y";

                if (WebFlag == "0")
                    status = "N";
            }

            // Names and values are parallel arrays: the name at each index pairs with the value at
            // the same index, so both must keep the same length and order.
            object[] objParam1 = new object[13];
            object[] objValue1 = new object[13];
            objParam1[0] = "strGrade";
            objValue1[0] = Grade;
            objParam1[1] = "strBranch";
            objValue1[1] = Branch;
            objParam1[2] = "strDept";
            objValue1[2] = Dept;
            objParam1[3] = "strDivision";
            objValue1[3] = Division;
            objParam1[4] = "strGroup";
            objValue1[4] = Group;
            objParam1[5] = "strCategory";
            objValue1[5] = Category;
            objParam1[6] = "strUnit";
            objValue1[6] = Unit;
            objParam1[7] = "strEmployee";
            objValue1[7] = Employee;
            objParam1[8] = "strModule";
            objValue1[8] = Module;
            objParam1[9] = "strAllowWeb";
            objValue1[9] = "2";
            objParam1[10] = "strWebStatus";
            objValue1[10] = status;
            objParam1[11] = "strDomainID";
            objValue1[11] = "";
            objParam1[12] = "strJobstatus";
            objValue1[12] = EmpStatus;


            dt3 = EssData.GetDataTableWithSPCommandType("spUPD_ReinitiateOnBoardActivity", objParam1, objValue1);
        }
        catch (Exception ex)
        {
        }

        // Count is the number of rows the procedure returned, sent as text.
        return new ReturnResponse { IsSuccess = true, Count = dt3.Rows.Count.ToString() };
    }
    /// <summary>
    /// Runs SPR_GetGrade with no parameters and builds one ListItem per row, using the Grade column
    /// as text and Alt_Code as value.
    /// </summary>
    private void BindGrade()
    {
        DataTable dt = new DataTable();
        object[] objParam = new object[0];
        object[] objValue = new object[0];
        dt = EssData.GetDataTableWithSPCommandType("SPR_GetGrade", objParam, objValue);

        if (dt.Rows.Count > 0)
        {
            ListItem lt;
            var arr = dt.AsEnumerable().ToList();
            foreach (DataRow row in arr)
            {
                lt = new ListItem();
                lt.Text = row["Grade"].ToString();
                lt.Value = row["Alt_Code"].ToString();
            }
        }
    }
    /// <summary>
    /// Splits each returned row's comma-separated Formlist and adds a drop-down item only for codes
    /// 30, 98, 99 and 100. Example: "12,30,99" adds "Relieve Employee Data" and "Privacy Policy".
    /// Items are not trimmed, so " 30" does not match, and a code appearing in two rows is added
    /// twice.
    /// </summary>
    private void GetModules()
    {
        hdnModules.Value = "";
        object[] objParam = new object[2];
        object[] objValue = new object[2];
        objParam[0] = "DomainId";
        // A missing DomainId app setting makes ToString throw here, before the procedure runs.
        objValue[0] = System.Configuration.ConfigurationManager.AppSettings["DomainId"].ToString();
        objParam[1] = "UserType";
        // Session["eSSUser"] was checked non-empty in Page_Load, the only caller.
        objValue[1] = Session["eSSUser"].ToString();
        DataTable dt_Module = EssData.GetDataTableWithSPCommandType("WSP_GetEssTransModule", objParam, objValue);

        for (int i = 0; i < dt_Module.Rows.Count; i++)
        {
            string[] arrForm = dt_Module.Rows[i]["Formlist"].ToString().Split(',');
            for (int j = 0; j < arrForm.Length; j++)
            {
                if (arrForm[j] == "30" || arrForm[j] == "98" || arrForm[j] == "99" || arrForm[j] == "100")
                {
                    if (arrForm[j] == "30")
                    {
                        ListItem item = new ListItem("Relieve Employee Data", "30");
                        ddlWebStatus.Items.Add(item);
                    }
                    if (arrForm[j] == "98")
                    {
                        ListItem item = new ListItem("User Agreement", "98");
                        ddlWebStatus.Items.Add(item);
                    }
                    if (arrForm[j] == "99")
                    {
                        ListItem item = new ListItem("Privacy Policy", "99");
                        ddlWebStatus.Items.Add(item);
                    }
                    if (arrForm[j] == "100")
                    {
                        ListItem item = new ListItem("Disclaimer", "100");
                        ddlWebStatus.Items.Add(item);
                    }

                }

            }
        }
    }

    /// <summary>
    /// Queries onboarding module status for the session user, rewrites Alt_Code "30" to "MOD_30"
    /// and joins every row's Alt_Code with commas into hdnModules. Example: rows with "30" and "98"
    /// give "MOD_30,98"; with no rows, modules stays null.
    /// </summary>
    private void GetModulesStatusByEmp()
    {
        DataTable dt = new DataTable();
        object[] objParam = new object[3];
        object[] objValue = new object[3];

        objParam[0] = "DomainId";
        objValue[0] = System.Configuration.ConfigurationManager.AppSettings["DomainId"].ToString();
        objParam[1] = "ModuleType";
        objValue[1] = "OnBoard";
        objParam[2] = "UserType";
        objValue[2] = Session["eSSUser"].ToString();
        dt = EssData.GetDataTableWithSPCommandType("SPR_GetEmployeeByModuleStaus", objParam, objValue);

        foreach (DataRow dr in dt.Rows)
        {
            if (dr["Alt_Code"].ToString() == "30")
            {
                dr["Alt_Code"] = "MOD_30";
            }
        }
        if (dt.Rows.Count > 0)
        {
            // Commits the rewritten codes as the rows' accepted values before they are read below.
            dt.AcceptChanges();
        }

        string modules = null;

        // modules is null only before the first row, so the first code gets no leading comma.
        foreach (DataRow dr in dt.Select().ToList())
        {
            if (modules != null)
                modules += "," + dr["Alt_Code"].ToString();
            else
                modules = dr["Alt_Code"].ToString();

        }
        hdnModules.Value = modules;
    }

    /// <summary>
    /// Result returned to the web method's caller; Count carries the row count as a string.
    /// </summary>
    public class ReturnResponse
    {
        public Boolean IsSuccess;
        public string Count;
    }

}
