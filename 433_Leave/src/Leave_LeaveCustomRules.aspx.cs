/*
 * Runs a web page for maintaining leave rules. A grid lists the saved rules. An editor builds a
 * rule condition and an optional criteria string from drop-downs. An import screen loads rules
 * from an .xlsx sheet, and an export writes them back out. MultiView1 switches between the list
 * (view 0), the editor (view 1) and the import screen (view 2). Every read and save goes through
 * an EmpLeaveApp built from the session's provider string, which carries rule fields in and out as
 * properties. In a condition, field names sit between @@ markers, typed dates between #D markers
 * and strings in double quotes; the same text checks run on manual save and on each imported row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using SpineCommon;
using HRUserSetup;
using SpineAttendance;
using HRLeave;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Text;
using BridaFen;
using SpineWorkFlow;
using System.Collections;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

public partial class Leave_LeaveCustomRules : System.Web.UI.Page
{
    #region "Variables & Constants"
    //Document saving location
    private const string CustomLeaveRules_DocPath = "CustomLeaveRules";
    /// <summary>
    /// Folder under the user data path that holds uploaded import workbooks and the _log.txt files
    /// written beside them. CustomLeaveRules_DocPath above is where exported workbooks are written.
    /// </summary>
    private const string CustomLeaveRulesImport_DocPath = "CustomLeaveRulesImport";

    /// <summary>
    /// Business objects are rebuilt from Session["Provider"] in each method that needs them. These
    /// fields only hold the latest instance, and ASP.NET creates a new Page object for every
    /// request, so nothing here carries over between postbacks.
    /// </summary>
    private EmpLeaveApp objEmpLeaveApp = null;
    private WebSetUp objWebSetUp = null;
    private DailyAttendance objDailyAttendance = null;

    /// <summary>
    /// Counters for the import summary "N records saved out of M". totalRecords is the number of
    /// data rows read from the sheet, and savedRecords grows by one for each row SaveCustomRules
    /// accepts. Both start at zero on every request.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;

    /// <summary>
    /// Collects import error lines, each ending in a newline. ProcessCompletionStatus appends the
    /// finished text to the upload's log file.
    /// </summary>
    StringBuilder ErrorMessage = null;

    /// <summary>
    /// Maps an upper-cased user leave type to the spine type it belongs to. It stays null until
    /// fillLeaveTypes finds at least one allowed type. Import checks and maps each row's User Leave
    /// Type through it.
    /// </summary>
    Dictionary<string, string> dictLeaveTypes =null;



    /// <summary>
    /// Maximum length for each import column, keyed by the upper-cased header so ValidateImportData
    /// can look it up with strUpper. Order No and Allow Leave are skipped by that check and have no
    /// entry. The numbers match the Type and Size column that displayFormat shows.
    /// </summary>
    Dictionary<string, int> dictNameSize = new Dictionary<string, int>() { { "USER LEAVE TYPE", 3 }, { "RULE NAME", 40 }, 
        { "RULE USER MESSAGE", 100 }, { "ALLOW LEAVE", 3 }, { "RULE CONDITION", 255 }, { "RULE DESCRIPTION", 255 },{ "RULE CRITERIA", 2000 } };

    //Exporting purpose only
    private const int cId = 2, cRuleName = 3, cSpineLeaveType = 4, cUserLeaveType = 5, cRuleDesc = 6, cAllowLeave = 7, cOrderNo = 8;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are blanked on every request so text from an earlier postback does not linger
        // on the page.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        // The heading comes from the menu entry named in the mnusr query value; a missing value is
        // passed as an empty string.
        lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        if (!IsPostBack)
        {
            lblErrMsg.Text = "Invalid Request.";
            // On the first GET no view is active (index -1), so the grid is bound but none of the
            // three views is shown until a button or menu item picks one.
            MultiView1.ActiveViewIndex = -1;
            FillGrid();
            // Both hidden fields receive the same import folder path.
            hdnUploadFilePath.Value = General.GetUserDataPath(CustomLeaveRulesImport_DocPath);
            hdnUploadErrorFilePath.Value = General.GetUserDataPath(CustomLeaveRulesImport_DocPath);
            // The size note reads its figure from Session["FileUploadSize"], while btnUpload_Click
            // tests against its own fixed byte count.
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
        }
    }
    
    // Apply user Theme
    private void Page_PreInit(object sender, EventArgs e)
    {
        // A theme can only be assigned in PreInit; ASP.NET throws if Page.Theme is changed later
        // in the page life cycle.
        this.Page.Theme = General.LoadTheme();
    }
    protected void btnClearCustomFilter_Click(object sender, EventArgs e)
    {

    }
    #region "Grid Events"
    /// <summary>
    /// The export button is offered only while the grid shows at least one rule.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "Details not available.";
            btnExport.Visible = false;
        }

        else
        {
            lblMsg.Text = "";
            btnExport.Visible = true;
        }
    }
    /// <summary>
    /// Cells are addressed by position: index 2 holds the rule id and 3 to 8 the visible rule
    /// columns. The header row gets readable titles.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[3].Text = "Rule Name";
            e.Row.Cells[6].Text = "Rule Description";
            e.Row.Cells[4].Text = "Spine Leave Type";
            e.Row.Cells[5].Text = "User Leave Type";
            e.Row.Cells[7].Text = "Allow Leave";
            e.Row.Cells[8].Text = "Order No.";
        }
        else
        {
            // Allow Leave is stored as a number and shown as Yes when the cell text is exactly
            // "1", and as No for anything else, including an empty cell.
            e.Row.Cells[7].Text = e.Row.Cells[7].Text == "1" ? "Yes" : "No";
            e.Row.Cells[6].CssClass = "custDescp";
        }

        // The id cell is hidden on every row, header included, but FillEditView and DeleteRules
        // still read its Text on the server.
        e.Row.Cells[2].Visible = false;
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillEditView();
    }

    /// <summary>
    /// Opens the editor for the selected grid row. FillDDL must run first because it rebuilds every
    /// list the later assignments select from.
    /// </summary>
    private void FillEditView()
    {

        MultiView1.ActiveViewIndex = 1;
        FillDDL();

        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));

        //Fill Value
        objEmpLeaveApp.RuleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text ?? ""));
        // The rule id is parsed with Val from hidden cell 2, so non-numeric text gives 0.
        // CallFillCustomLeaveRules then loads the rule into objEmpLeaveApp's properties, which the
        // lines below copy into the controls.
        objEmpLeaveApp.CallFillCustomLeaveRules();
        // This runs while ddlFieldName sits on its blank first item, so it only resets the
        // operator list and hides the value row.
        toggleRightHandValue();
        // Leave type and rule name are locked in edit mode, so a saved edit keeps the rule's
        // identity fields.
        ddlUserLeaveType.Enabled = txtRuleName.Enabled = rdbLeaveType.Enabled = ddlSpnLeaveType.Enabled = false;

        // SaveRules reads the id back from hdnRuleId on the save postback. After Add New the field
        // is empty and parses to 0.
        hdnRuleId.Value = Convert.ToString(objEmpLeaveApp.RuleId);

        string strSpnLeaveType = objEmpLeaveApp.SpineLeaveType;

        ddlUserLeaveType.SelectedItem.Text = objEmpLeaveApp.UserLeaveType;
        ddlSpnLeaveType.SelectedValue = strSpnLeaveType;
        
        txtRuleName.Text = objEmpLeaveApp.RuleName;
        txtDescp.Text = objEmpLeaveApp.RuleDesc;
        txtCustomFilterCondn.Text = objEmpLeaveApp.RuleCondition;
        txtRuleMsgUser.Text = objEmpLeaveApp.RuleMsgUser;
        ddlAllowLeave.SelectedValue = Convert.ToString(objEmpLeaveApp.AllowLeave);
        txtOrderNo.Text = Convert.ToString(objEmpLeaveApp.OrderNo);
        txtCriteria.Text = objEmpLeaveApp.RuleCriteria;
        // FillDDL may have shown the Copy From controls; they are hidden again here, so copying is
        // reachable only through Add New.
        lblCopyFrom.Visible = ddlCopyFrom.Visible = btnCopy.Visible = false;
    }
    #endregion
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu items are told apart by their trimmed display text, so renaming an item in the
        // markup changes which branch runs.
        if (e.Item.Text.Trim() == "Add New")
        {
            MultiView1.ActiveViewIndex = 1;
            FillDDL();
            Reset();
            ddlUserLeaveType.Enabled = txtRuleName.Enabled = rdbLeaveType.Enabled = ddlSpnLeaveType.Enabled = true;
            // Order No is pre-filled with the value EmpLeaveApp reports. It is left empty if that
            // value is above 999.
            txtOrderNo.Text = getMaxOrdeNo();
        }

        else if (e.Item.Text.Trim() == "Delete")
        {
            DeleteRules();
        }
    }
    /// <summary>
    /// getCustomLeaveRulesMaxOrderNo leaves its result in OrderNo. Above 999 this method returns an
    /// empty string and reports the problem only through lblErrMsg. ValidateImportData detects it
    /// by comparing that exact text, so the message and the comparison must stay identical.
    /// </summary>
    private string getMaxOrdeNo()
    {
        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
        objEmpLeaveApp.getCustomLeaveRulesMaxOrderNo();

        string strMaxOrderNo = "";
        if (objEmpLeaveApp.OrderNo > 999)
        { lblErrMsg.Text = "Maximum order reached for order no."; }
        else
        { strMaxOrderNo = Convert.ToString(objEmpLeaveApp.OrderNo);}

        return strMaxOrderNo;
    }
    /// <summary>
    /// Deletes each enabled, checked row by the id in its hidden cell 2, and stops at the first
    /// failed delete. The grid is rebound whenever at least one box was checked, so rows deleted
    /// before a failure still disappear from the list. With nothing checked, only the prompt is
    /// shown.
    /// </summary>
    private void DeleteRules()
    {
        bool retVal = false;
        bool isItemChecked = false;

        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
        CheckBox chkSelect = null;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // Getting Selected checkbox data in Grid View 

            chkSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkSelect.Enabled == true)
            {
                if (chkSelect.Checked)
                {
                    isItemChecked = true;
                    retVal = true;
                    // retVal is overwritten by the delete result; the true set just above has no
                    // effect of its own.
                    retVal = objEmpLeaveApp.DeleteCustomRules((Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[2].Text))));
                    if (!retVal)
                    {
                        lblErrMsg.Text = "Something went wrong while deleteing data.";
                        break;
                    }
                

                }
            }
        }
        if (!isItemChecked)
        {lblErrMsg.Text = "* Please select a record."; }
        else
        { FillGrid(); }

    }
    private void FillGrid()
    {
        try
        {
            objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
            // GetCustomLeaveRules configures SqlDataSource1, passed by ref, and DataBind then runs
            // its select to fill the grid.
            objEmpLeaveApp.GetCustomLeaveRules(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // The exception is parked in GlobalFunctions.gException for the error page. Passing
            // false lets the current request finish instead of aborting the thread.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Rebuilds every editor list in a fixed order. Leave types come first, and fillLeaveTypes also
    /// fills dictLeaveTypes. Both type lists then get a blank first item, so index 0 means no
    /// choice.
    /// </summary>
    private void FillDDL()
    {
        try
        {
            DataTable dt = null;
            ddlFieldName.Items.Clear();
            ddlSpnLeaveType.Items.Clear();
            ddlUserLeaveType.Items.Clear();

            //Fill Leave Types
            fillLeaveTypes();
            ddlSpnLeaveType.Items.Insert(0,new ListItem("",""));
            ddlUserLeaveType.Items.Insert(0,new ListItem("",""));

            // FillOperators runs while ddlFieldName is still empty. Its selected value therefore
            // splits to an empty type, and all six operators are added. Criteria operators are
            // fixed to == and !=.
            FillOperators();
            ddlOperatorCriteria.Items.Clear();
            ddlOperatorCriteria.Items.Add("==");
            ddlOperatorCriteria.Items.Add("!=");

            // ddlFieldName receives the rule fields and ddlMaster the emp-prefixed ones. Both get
            // a blank first item, which the add buttons treat as nothing chosen.
            FillDropDownFromClass(ddlFieldName, "ALL");
            ddlFieldName.Items.Insert(0, new ListItem("",""));
            ddlMaster.Items.Insert(0, new ListItem("", ""));


            objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
            dt = objEmpLeaveApp.GetRuleCopyFrom();
            ddlCopyFrom.Items.Clear();

            if (dt != null && dt.Rows.Count > 0)
            {
                ddlCopyFrom.DataSource = dt;
                ddlCopyFrom.DataValueField = "id";
                ddlCopyFrom.DataTextField = "RuleName";
                ddlCopyFrom.DataBind();
            }
            ddlCopyFrom.Items.Insert(0, new ListItem("", ""));

            // Once the blank item is inserted, fewer than two items means there is no existing
            // rule to copy from, so the Copy From controls are hidden.
            if (ddlCopyFrom.Items.Count < 2)
            {
                lblCopyFrom.Visible = ddlCopyFrom.Visible = btnCopy.Visible = false;
            }
            else
            {
                lblCopyFrom.Visible = ddlCopyFrom.Visible = btnCopy.Visible = true;
            }
        }
        catch (Exception)
        { lblErrMsg.Text = "Something Went Wrong while getting Data!"; }
    }

    /// <summary>
    /// Loads the allowed spine leave types and, through GetUserLeaveType, the user types under
    /// each. When the settings return an empty string, both drop-downs stay empty and
    /// dictLeaveTypes is not created, so it stays null on a fresh request.
    /// </summary>
    private void fillLeaveTypes()
    {
        objWebSetUp = new WebSetUp(Convert.ToString(Session["Provider"]));

        string lvtype = objWebSetUp.GetAllAllowedLeaveTypes_LeaveSettings("");

        ddlSpnLeaveType.Items.Clear();
        ddlUserLeaveType.Items.Clear();

        if (lvtype != string.Empty)
        {
            // The settings value is a comma-separated list; empty entries, for example from a
            // trailing comma, are dropped by the split.
            string[] strArLvType = lvtype.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            dictLeaveTypes = new Dictionary<string, string>();
            for (int i = 0; i < strArLvType.Length; i++)
            {
                // The spine type CO- is listed as CO. GetUserLeaveType turns it back into CO- for
                // its lookup.
                if(Convert.ToString(strArLvType[i])== "CO-")
                {
                    strArLvType[i] = "CO";
                }
                ddlSpnLeaveType.Items.Add(new ListItem(Convert.ToString(strArLvType[i]).ToUpper()));
                // With ForSave false, each matching user type is added both to ddlUserLeaveType
                // and to dictLeaveTypes.
                GetUserLeaveType(Convert.ToString(strArLvType[i]), false);
                

            }
        }
    }
    /// <summary>
    /// Reflects over the public properties of LeaveRuleMacro. Each item gets the value
    /// "&lt;property type&gt;_&lt;name&gt;", so a DateTime property P becomes "System.DateTime_P",
    /// and callers recover the type with Split('_')[0]. With "ALL", names starting with emp, other
    /// than empgender and empdob, go to ddlMaster for criteria and the rest to ddl. With
    /// "System.DateTime", only the other DateTime properties are added, which gives the macro list
    /// for a date field without the field itself.
    /// </summary>
    private void FillDropDownFromClass(DropDownList ddl, string strFillType)  //for fetching properties from a class
    {
        string ddlValue = "";
        ddl.Items.Clear();
        if (strFillType == "ALL")
        { ddlMaster.Items.Clear(); }

        foreach (var p in typeof(BridaFen.LeaveRuleMacro).GetProperties())
        {
            ddlValue = Convert.ToString(p.PropertyType);
            if (strFillType == "System.DateTime")
            {
                if (ddlValue == strFillType && ddlFieldName.SelectedItem.Text != p.Name)
                {
                    ddl.Items.Add(new ListItem(p.Name, ddlValue + "_" + p.Name));
                }
            }
            else
            {
                if (p.Name.ToLower().StartsWith("emp") && p.Name.ToLower() != "empgender" && p.Name.ToLower() != "empdob")
                {
                    ddlMaster.Items.Add(new ListItem(p.Name, ddlValue + "_" + p.Name));
                }
                else
                {
                    ddl.Items.Add(new ListItem(p.Name, ddlValue + "_" + p.Name));
                }
            }

        }
    }
    /// <summary>
    /// Operator text and value are the same string. String fields get only == and !=. Every other
    /// type, including the empty type of an unselected field, gets all six comparisons.
    /// </summary>
    private void FillOperators(string CustomCall = "")
    {
        ddlOperator.Items.Clear();
        Dictionary<string, string> dict = new Dictionary<string, string>();
        dict.Add(">", ">");
        dict.Add(">=", ">=");
        dict.Add("<", "<");
        dict.Add("<=", "<=");
        dict.Add("==", "==");
        dict.Add("!=", "!=");

        // The part before the first underscore of the item value is the property's type name, as
        // set by FillDropDownFromClass.
        string ddlType = ddlFieldName.SelectedValue.Split('_')[0];

        foreach (KeyValuePair<string, string> entry in dict)
        {
            if (ddlType != "System.String")
            {
                ddlOperator.Items.Add(new ListItem(entry.Value, entry.Key));
            }
            else
            {
                if (entry.Value == "==" || entry.Value == "!=")
                {
                    ddlOperator.Items.Add(new ListItem(entry.Value, entry.Key));
                }
            }


           
        }
    }
    /// <summary>
    /// Looks up the user attendance types that belong to one spine type. With ForSave false, every
    /// match is added to ddlUserLeaveType (text = user type, value = spine type, both upper case)
    /// and to dictLeaveTypes. With ForSave true, the first match's name is returned and nothing is
    /// added. No match returns an empty string.
    /// </summary>
    private string GetUserLeaveType(string mSpineType, bool ForSave)
    {
        DataTable dt = new DataTable();
        DataView dv = new DataView();
        string chkTypeName = "";

        // The attendance type table is fetched once and then kept in ViewState["AttenType"], so
        // later postbacks filter the cached copy instead of querying again.
        if (ViewState["AttenType"] != null)
        {
            dv.Table = (DataTable)ViewState["AttenType"];
        }
        else
        {
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            dv.Table = objDailyAttendance.FillAttenType(false).Tables[0];
            ViewState["AttenType"] = dv.Table;
        }
        
        if (dv.Count > 0)
        {
            if (mSpineType == "CO")
            {
                mSpineType = "CO-";
            }
            // The DataView filter compares the SpineType column with a quoted literal, for example
            // SpineType='CO-'. CurrentRows keeps deleted rows out of the count.
            dv.RowFilter = "SpineType='" + mSpineType + "'";
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            for (int i = 0; i < dv.Count; i++)
            {
                // The value stored in the lists is adjusted after filtering: OD rows carry an
                // empty spine value, and CO- rows carry CO.
                if (mSpineType == "OD")
                {
                    mSpineType = "";
                }
                if (mSpineType == "CO-")
                {
                    mSpineType = "CO";
                }
                if (!ForSave)
                {
                    ddlUserLeaveType.Items.Add(new ListItem(Convert.ToString(dv[i]["UserAttenType"]).ToUpper(), mSpineType.ToUpper()));
                    dictLeaveTypes.Add(Convert.ToString(dv[i]["UserAttenType"]).ToUpper(), mSpineType.ToUpper());
                }
                
                if (ForSave)
                {
                    chkTypeName = Convert.ToString(dv[i]["UserAttenType"]).ToUpper();
                    break;
                }
            }
        }

        return chkTypeName;
    }

    #region "Criteria Fields"
    /// <summary>
    /// Choosing another field clears any value picked through the popup and rebuilds the value
    /// controls for the new field.
    /// </summary>
    protected void ddlFieldName_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnPopUpVal.Value = "";
        txtPopupVal.Text = "";
        toggleRightHandValue();
    }
    /// <summary>
    /// Decides which value control the user sees for the chosen field. getRightHandValue reads
    /// whichever of the three divs is visible, so all three are hidden before one is shown. A field
    /// that matches no branch leaves none visible.
    /// </summary>
    private void toggleRightHandValue()  
    {
        //ddlOperator visibility
        FillOperators();
        string ddlType = ddlFieldName.SelectedValue.Split('_')[0];


        if (ddlFieldName.SelectedIndex == 0)
        {
            trValue.Visible = false;
        }
        else
        {
            trValue.Visible = true;
            divCommonDDL.Visible = false;
            divCommonDateType.Visible = false;
            divtxtNumeric.Visible = false;

            // Branches are tested in order, so a name check placed before the type checks wins
            // over the field's type.
            if (ddlFieldName.SelectedItem.Text == "EmpGender")
            {
                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();
                ddlCommon.Items.Add(new ListItem("Male", "M"));
                ddlCommon.Items.Add(new ListItem("Female", "F"));
            }
            else if (ddlType == "System.DateTime")
            {
                // A DateTime field can take either another date macro or a typed date. The macro
                // list starts visible, matching ddlEmpChoice's first item.
                divCommonDateType.Visible = true;
                ddlEmpChoice.Items.Clear();
                ddlEmpChoice.Items.Add(new ListItem("Select Macro", "Macro"));
                ddlEmpChoice.Items.Add(new ListItem("Select Date", "Date"));

                FillDropDownFromClass(ddlMacro, "System.DateTime");
                ddlMacro.Visible = true;

                txtEmpChoiceDate.Text = "";
                txtEmpChoiceDate.Visible = false;
                calImage.Visible = false;
            }
            else if (ddlFieldName.SelectedItem.Text == "LeaveFromDateMonth" || ddlFieldName.SelectedItem.Text == "LeaveToDateMonth")
            {
                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();

                string[] dateMonths = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

                for (int i = 0; i < dateMonths.Length; i++)
                {
                    // Month items keep the short name as text and 1 to 12 as value; for example,
                    // Mar gives value "3".
                    ddlCommon.Items.Add(new ListItem(dateMonths[i], Convert.ToString(i + 1)));
                }
            }
            else if (ddlFieldName.SelectedItem.Text == "LeaveFromDateDay" || ddlFieldName.SelectedItem.Text == "LeaveToDateDay")
            {
                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();
                // Days 1 to 31 are offered whatever the month; text and value are the same number.
                for (int i = 0; i < 31; i++)
                {
                    ddlCommon.Items.Add(Convert.ToString(i + 1));
                }

            }
            else if (ddlType == "System.Single")
            {
                txtNumericValue.Text = "";
                divtxtNumeric.Visible = true;
            }
            else if (ddlFieldName.SelectedItem.Text == "Type1" || ddlFieldName.SelectedItem.Text == "Type2")
            {
                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();
                ddlCommon.Items.Add(new ListItem("Full", "F"));
                ddlCommon.Items.Add(new ListItem("Half", "H"));
            }
            else if (ddlFieldName.SelectedItem.Text == "HalfType1" || ddlFieldName.SelectedItem.Text == "HalfType2")
            {
                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();
                ddlCommon.Items.Add(new ListItem("First", "F"));
                ddlCommon.Items.Add(new ListItem("Second", "S"));
            }
            else if (ddlFieldName.SelectedItem.Text == "LeaveToDateDayName" || ddlFieldName.SelectedItem.Text == "LeaveFromDateDayName")
            {
                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();

                string[] wdays = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

                for (int i = 0; i < wdays.Length; i++)
                {
                    // Day names keep the full name as text and the first three letters as value;
                    // for example, Wednesday gives "Wed".
                    ddlCommon.Items.Add(new ListItem(wdays[i], wdays[i].Substring(0, 3)));
                }
            }
            else if (ddlFieldName.SelectedItem.Text == "LeaveCategory")
            {
                
                string mLeaveType = "";
                // The reason list depends on the leave type already chosen. Radio index 0 means
                // the spine type list, and any other index means the user type list.
                mLeaveType = rdbLeaveType.SelectedIndex == 0 ? ddlSpnLeaveType.SelectedValue : ddlUserLeaveType.SelectedValue; 
                
                int mModule = Convert.ToInt32((int)WorkFlowRules.Modules.Leave);
                SqlDataSource SqlDataSource1 = new SqlDataSource();

                // Without a leave type, the field choice is reset to blank and the method returns,
                // so no reason list is bound.
                if (mLeaveType == "")
                {
                    lblErrMsg.Text = "Please select leave type.";
                    ddlFieldName.SelectedIndex = 0;
                    return;
                }

                divCommonDDL.Visible = true;
                ddlCommon.Items.Clear();

                objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
                
                // CO+ reads reasons of Type C, OD reads Type O, and any other leave type reads
                // Type L. The local SqlDataSource1 shadows the page control of the same name.
                if (mLeaveType == "CO+")
                {
                    objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, mModule, " and Type='C' ");
                }
                else if (mLeaveType == "OD")
                {
                    objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, mModule, " and Type='O' ");
                }
                else
                {
                    objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource1, mModule, " and Type='L' ");
                }
                ddlCommon.DataSource = SqlDataSource1;
                ddlCommon.DataTextField = "Remark";
                ddlCommon.DataValueField = "ReasonId";
                ddlCommon.DataBind();

            }
        }

    }
    protected void hdnPopUpVal_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field's new value is copied into txtPopupVal, which is where
        // getRightHandValue reads a criteria value.
        txtPopupVal.Text = hdnPopUpVal.Value;
    }

    protected void btnAddCriteria_Click(object sender, EventArgs e)
    {
        // Criteria need a master field from ddlMaster. The value comes from the popup (intFor 1)
        // and is joined with ddlJoinCriteria.
        if (ddlMaster.SelectedIndex == 0)
        { lblErrMsg.Text = "Please Select Master."; }
        else
            addConditon(ddlMaster, ddlOperatorCriteria, ddlJoinCriteria, txtCriteria, 1);
    }
    protected void btnAddFilter_Click(object sender, EventArgs e)
    {
        // ValidateAdd writes its own message, so a failure only needs to return.
        if (!ValidateAdd())
        {
            return;
        }

        addConditon(ddlFieldName, ddlOperator, ddlJon, txtCustomFilterCondn, 2);
    }
    private bool addConditon(DropDownList ddl, DropDownList ddlOper, DropDownList ddlJoin, TextBox txtbox, int intFor)
    {
        bool Allow = true;

        string strComb = "";
        string lblStr = "@@" + ddl.SelectedItem.Text + "@@";
        string ddlOperStr = ddlOper.SelectedValue;
        string rtVal = ""; 
        StringBuilder stb = new StringBuilder();

        // The join word is used only when the box already holds text, so the first clause starts
        // with blanks instead of a dangling connector.
        if (txtbox.Text.Trim() != "")
        {
            strComb = ddlJoin.SelectedValue;
        }

        rtVal = getRightHandValue(intFor, ddl);
        if (rtVal != "" && lblStr != "")
        {
            lblErrMsg.Text = "";

            stb.Append(" ");
            stb.Append(strComb);
            stb.Append(" ");
            stb.Append(lblStr);
            stb.Append(" ");
            stb.Append(ddlOperStr);
            stb.Append(" ");
            stb.Append(rtVal);
            txtbox.Text += stb.ToString();
        }
        else
        {
            lblErrMsg.Text = "Please enter all fields to add rule.";
            Allow = false;
        }
        return Allow;
    }
    /// <summary>
    /// Every check runs even after one fails, so lblErrMsg ends with the last failing message, and
    /// the result is false if any check failed.
    /// </summary>
    private bool ValidateAdd()
    {
        bool retVal = true;
        string ddlType = ddlFieldName.SelectedValue.Split('_')[0];

        if (ddlFieldName.SelectedIndex == 0)
        {
            lblErrMsg.Text = "Please select field name.";
            retVal = false;
        }
        //Numeric Value - Credit Debit
        if (ddlFieldName.SelectedItem.Text == "AppDay")
        {
            // AppDay allows at most one dot, and any fraction must be written as 25, 50 or 75. So
            // 1.50 passes, while 1.5 and 1.2.3 fail.
            if (txtNumericValue.Text.Trim().Split('.').Length > 2)
            {
                lblErrMsg.Text = "Invalid Numeric Value!";
                retVal = false;
            }
            if (txtNumericValue.Text.Trim().Split('.').Length > 1)
            {
                string decVal = txtNumericValue.Text.Trim().Split('.')[1];
                if (decVal != "25" && decVal != "50" && decVal != "75")
                {
                    lblErrMsg.Text = "Decimal value should either be .25 or .50 or .75 only.";
                    retVal = false;
                }
            }
        }

        // A date field compared against a macro may not name itself as that macro.
        if (ddlType == "System.DateTime" && ddlEmpChoice.SelectedIndex == 0
               && ddlFieldName.SelectedItem.Text == ddlMacro.SelectedItem.Text)
        {
            lblErrMsg.Text = "Field name and value macro cannot be same.";
            retVal = false;
        }
        if (ddlFieldName.SelectedItem.Text == "LeaveCategory")
        {
            // The reason text is inserted into the rule as written, so it must pass the same
            // character pattern that ValidateAllowedChars applies to whole rules.
            Regex objAlphaCharExcSpace = new Regex("^[a-zA-z0-9 .<>()!/%_=\"@#\\-\\*\\+]+$");
            if (!objAlphaCharExcSpace.IsMatch(ddlCommon.SelectedItem.Text))
            {
                lblErrMsg.Text = "In Leave Category following special characters are not allowed ~ ` [ ] { } $ ^ ' ; : , ";  
                retVal = false;
            }
        }
        

        return retVal;
    }
    /// <summary>
    /// Builds the right-hand side of a clause. For criteria (intFor 1) it takes the popup text.
    /// When the master's index is 3 or more and a hyphen appears after the first character, the
    /// text is cut at the last hyphen, so "10-North" becomes "10".
    /// </summary>
    private string getRightHandValue(int intFor, DropDownList ddl)
    {
        string rtVal = "";
        if (intFor == 1)
        {
            if (txtPopupVal.Text.LastIndexOf('-') > 0 && ddl.SelectedIndex >= 3)
            {
                rtVal = txtPopupVal.Text.Trim().Substring(0, txtPopupVal.Text.LastIndexOf('-'));
            }
            else
            {
              rtVal = txtPopupVal.Text.Trim();  
            }
        }
        else
        {
            if (divCommonDDL.Visible)
            {
                // For rules the value comes from the visible control. A drop-down gives its value,
                // except LeaveCategory, which gives the reason text.
                rtVal = ddlCommon.SelectedValue;
                if (ddlFieldName.SelectedItem.Text == "LeaveCategory")
                {
                    rtVal = ddlCommon.SelectedItem.Text;
                }
            }
            else if (divCommonDateType.Visible)
            {
                // Index 0 is Select Macro. The macro name gets @@ markers like a field, and a
                // typed date is enclosed in #D markers, both counted by PairValidation.
                if(ddlEmpChoice.SelectedIndex==0)
                {rtVal ="@@"+ ddlMacro.SelectedItem.Text + "@@";}
                else
                { rtVal = "#D" + txtEmpChoiceDate.Text + "#D"; }
            }
            else if (divtxtNumeric.Visible)
            {
                rtVal = txtNumericValue.Text;
            }
        }

        string ddlType = ddl.SelectedValue.Split('_')[0];
        // If the field's type is System.String, the result is wrapped in double quotes, so F
        // becomes "F"; an empty value becomes "".
        if (ddlType == "System.String")
        {
            rtVal = "\"" + rtVal + "\"";
        }
        return rtVal;
    }
    #endregion 
    #region "Save"
    /// <summary>
    /// ValidateSave writes its own message. SaveCustomRules may return an error text through err,
    /// and a failure with no text gets a generic message. On success the editor is cleared and the
    /// list is shown again.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (!ValidateSave())
        {
            return;
        }
        bool retVal = false;
        string err = "";

        retVal = SaveRules(ref err);
        if (!retVal) 
        {
            lblErrMsg.Text = err;
            lblMsg.Text = "";
            if (err == "")
            { lblErrMsg.Text = "Data not saved."; }
        }
        else
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "Data saved successfully!";
            Reset();
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
    }
    /// <summary>
    /// Copies the editor into EmpLeaveApp and saves it. The rule id comes from hdnRuleId through
    /// Val, so the empty field left by Add New gives 0.
    /// </summary>
    private bool SaveRules(ref string Err)
    {
        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));

        objEmpLeaveApp.RuleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnRuleId.Value ?? ""));
        // The spine type is taken from the value of the selected user leave type item, which
        // GetUserLeaveType set to that type's spine type.
        objEmpLeaveApp.SpineLeaveType = ddlUserLeaveType.SelectedValue;
        objEmpLeaveApp.UserLeaveType = ddlUserLeaveType.SelectedItem.Text;
        objEmpLeaveApp.RuleName = txtRuleName.Text.Trim();
        objEmpLeaveApp.RuleDesc = txtDescp.Text.Trim();
        objEmpLeaveApp.RuleCondition = txtCustomFilterCondn.Text.Trim();
        objEmpLeaveApp.RuleMsgUser = txtRuleMsgUser.Text;
        objEmpLeaveApp.AllowLeave = Convert.ToInt16(ddlAllowLeave.SelectedValue);
        // SelLeaveType sends which radio choice was active (0 or 1); import always sends 1.
        objEmpLeaveApp.SelLeaveType = Convert.ToInt16(rdbLeaveType.SelectedIndex);
        objEmpLeaveApp.OrderNo = Convert.ToInt32(txtOrderNo.Text);
        objEmpLeaveApp.RuleCriteria = txtCriteria.Text;
        
        bool retVal = objEmpLeaveApp.SaveCustomRules(ref Err);
        return retVal;

    }
    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, each with its own message. The
    /// order is: leave type, rule name, description length, user message, order number, and rule
    /// text present and at most 255 characters. Then come @/#D/quote pairing, bracket counts, a
    /// rule name starting with a letter, allowed characters, backslash, the [ ] ` characters, and
    /// ValidateRules.
    /// </summary>
    private bool ValidateSave()
    {
        bool Allow = true;
        string chkVal;

        // A leave type is missing only when both type lists are on their blank first item.
        if (ddlSpnLeaveType.SelectedIndex == 0 && ddlUserLeaveType.SelectedIndex == 0)
        {
            lblErrMsg.Text = "Please Select Leave Type."; 
            Allow = false; 
        }
        else if (txtRuleName.Text.Trim() == "") 
        { 
            lblErrMsg.Text = "Rule name cannot be blank."; 
            Allow = false; 
        }
        else if (txtDescp.Text.Length > 255) 
        { 
            lblErrMsg.Text = "Rule Description characters cannot be more than 255."; 
            Allow = false; 
        }
        else if (txtRuleMsgUser.Text.Trim() == "") 
        { 
            lblErrMsg.Text = "User rule message cannot be blank."; 
            Allow = false; 
        }
        else if (txtOrderNo.Text == "") 
        { 
            lblErrMsg.Text = "Order No. cannot be blank."; 
            Allow = false; 
        }
        else if (txtCustomFilterCondn.Text == "") 
        { 
            lblErrMsg.Text = "Rule cannot be blank."; Allow = false; 
        }
        else if (txtCustomFilterCondn.Text.Length > 255) 
        { 
            lblErrMsg.Text = "Rule characters cannot be more than 255."; 
            Allow = false; 
        }
        else
        {
            chkVal = PairValidation(txtCustomFilterCondn.Text);
            if (chkVal != "") 
            { 
                lblErrMsg.Text = "Invalid rule please remove extra " + chkVal + " from Add Rule."; 
                Allow = false; 
            }
            else
            {

                chkVal = PairValidation(txtCriteria.Text);
                if (chkVal != "") 
                { 
                    lblErrMsg.Text = "Invalid rule please remove extra " + chkVal + " from for Criteria."; 
                    Allow = false; 
                }
                else
                {
                    //check if brackets are formed correctly
                    Allow = ValidateBraces(txtCriteria.Text);
                    if (!Allow) { lblErrMsg.Text = "Invalid rule brackets () not formed properly in For Criteria."; Allow = false; }
                    else
                    {
                        Allow = ValidateBraces(txtCustomFilterCondn.Text);
                        if (!Allow) { lblErrMsg.Text = "Invalid rule brackets () not formed properly in For Add Rule."; Allow = false; }
                        else
                        {
                            Allow = RuleNameStartsAlphabetsOnly(txtRuleName.Text);
                            if (!Allow) { lblErrMsg.Text = "Rule Name should start with alphabets only."; Allow = false; }
                            else
                            {
                                //Only include special characters ( )+-*/%_=<>!"@#
                                Allow = ValidateAllowedChars(txtCustomFilterCondn.Text);
                                if (!Allow) { lblErrMsg.Text = "In Add Rules following special characters are not allowed ~ ` [ ] { } $ ^ ' ; : , "; Allow = false; }
                                else
                                {
                                    // ValidateAllowedChars rejects an empty string because its
                                    // pattern needs at least one character, so blank criteria skip
                                    // this check.
                                    Allow = (txtCriteria.Text.Trim() != "")?ValidateAllowedChars(txtCriteria.Text):true;
                                    if (!Allow) { lblErrMsg.Text = "In For Criteria following special characters are not allowed ~ ` [ ] { } $ ^ ' ; : , "; Allow = false; }
                                    else
                                    {
                                        Allow = !ValidateBackslash(txtCustomFilterCondn.Text);
                                        if (!Allow) { lblErrMsg.Text = @"Backslash \ not allowed in Add Rule."; Allow = false; }
                                        else
                                        {
                                            Allow = !ValidateBackslash(txtCriteria.Text);
                                            if (!Allow) { lblErrMsg.Text = @"Backslash \ not allowed in For Criteria."; Allow = false; }
                                            else
                                            {
                                                Allow = !ValidateAllowedCharsMore(txtCustomFilterCondn.Text);
                                                if (!Allow) { lblErrMsg.Text = "In Add Rule following special characters are not allowed [ ] ` "; Allow = false; }
                                                else
                                                {
                                                    Allow = !ValidateAllowedCharsMore(txtCriteria.Text);
                                                    if (!Allow) { lblErrMsg.Text = "In Add Criteria following special characters are not allowed [ ] ` "; Allow = false; }
                                                    else
                                                    {
                                                        Allow = ValidateRules(txtCustomFilterCondn.Text);
                                                        if (!Allow) { lblErrMsg.Text = "Rule Condition Message "; Allow = false; }
                                                        else
                                                        {
                                                            Allow = (txtCriteria.Text.Trim() != "")?ValidateRules(txtCriteria.Text):true;
                                                            if (!Allow) { lblErrMsg.Text = "Criteria Condition Message "; Allow = false; }
                                                        }
                                                        
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return Allow;
    }
    private bool ValidateBackslash(string strVal)
    {
        // Returns true when the text contains a backslash, so callers negate the result.
        return (strVal.Contains(@"\"));
    }
    private bool ValidateAllowedChars(string strVal)
    {
        bool Allow = true;

        // Whole-string match against the character class in the pattern. The + quantifier means an
        // empty string does not match, which is why callers guard blank criteria.
        Regex regValidate = new Regex("^[a-zA-z0-9 .<>()!/%_=\"@#\\-\\*\\+]+$");
        Allow = regValidate.IsMatch(strVal);

        return Allow;
    }
    private bool ValidateAllowedCharsMore(string strVal)
    {
        bool retVal = false;
        // Returns true when any of [ ] or ` occurs; callers treat true as a failure.
        if (strVal.Contains("[") || strVal.Contains("]") || strVal.Contains("`"))
        {
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Compares how many ( and ) the text holds: splitting on a character gives one more piece than
    /// there are occurrences. Example: "(a)(b" has two opening and one closing bracket, so it
    /// fails. Only the counts are compared, not the order.
    /// </summary>
    private bool ValidateBraces(string strVal)
    {
        bool retVal = true;
        int val1 = 0, val2 = 0;
        val1 = strVal.Split('(').Length - 1;
        val2 = strVal.Split(')').Length - 1;

        if (val1 != val2)
        {
            retVal = false;
        }

        return retVal;
    }
    private bool RuleNameStartsAlphabetsOnly(string val)
    {
        bool retVal = true;

        // Only the first character is tested and it must be an ASCII letter, so "1Rule", " Rule"
        // and an empty name all fail.
        Regex regValidate = new Regex("^[a-zA-Z]");
        retVal = regValidate.IsMatch(val);

        return retVal;
    }
    private string PairValidation(string strVal)
    {
        string strRetVal = "";
        string[] toCheck = { "@", "#D", "\"" };
        int count = 0;

        for (int i = 0; i < toCheck.Length; i++)
        {
            count = strVal.Split(new string[] { toCheck[i] }, StringSplitOptions.None).Length - 1;
            
            if (count % 2 != 0)
            {
                strRetVal = toCheck[i];
            }
        }

        return strRetVal;
    }
    #endregion 
    #region "Cancel"
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Reset();
        MultiView1.ActiveViewIndex = 0;
        FillGrid();
    }
    /// <summary>
    /// Clears the editor inputs and hidden fields, including hdnRuleId, so the next save sends id
    /// 0. SelectedIndex -1 clears each list's selection. ValidateImportData also calls this after
    /// each saved row.
    /// </summary>
    private void Reset()
    {
        txtRuleName.Text = txtDescp.Text = txtRuleMsgUser.Text = txtCustomFilterCondn.Text = txtOrderNo.Text = txtCriteria.Text = txtPopupVal.Text = String.Empty;
        ddlSpnLeaveType.SelectedIndex = ddlUserLeaveType.SelectedIndex = ddlOperator.SelectedIndex = ddlJon.SelectedIndex = ddlAllowLeave.SelectedIndex =-1 ;
        txtHFld.Value = hdnRuleId.Value = hdnPopUpVal.Value = string.Empty;
        trValue.Visible = false;
    }
    #endregion 
    
    protected void ddlEmpChoice_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 shows the macro list, otherwise the date box and its calendar image.
        // getRightHandValue picks its value by the same index.
        if (ddlEmpChoice.SelectedIndex == 0)  //Select Macro
        {
            ddlMacro.Visible = true;
            txtEmpChoiceDate.Visible = false;
            calImage.Visible = false;
        }
        else
        {
            ddlMacro.Visible = false;
            txtEmpChoiceDate.Visible = true;
            calImage.Visible = true;
        }
    }
    /// <summary>
    /// Fills the editor from the rule chosen in Copy From, which CallFillCopyFromCLR loads into
    /// EmpLeaveApp. Rule name, leave types and order number keep what the user entered.
    /// </summary>
    protected void btnCopy_Click(object sender, EventArgs e)
    {
        if (ddlCopyFrom.SelectedIndex == 0)
        {
            lblErrMsg.Text = "Please select a value from Copy From dropdown to copy.";
            return;
        }
        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
        // The list value is the rule id bound from the id column in FillDDL; the blank first item
        // is excluded above.
        objEmpLeaveApp.RuleId = Convert.ToInt32(ddlCopyFrom.SelectedValue);
        objEmpLeaveApp.CallFillCopyFromCLR();
        txtDescp.Text = objEmpLeaveApp.RuleDesc;
        txtCustomFilterCondn.Text = objEmpLeaveApp.RuleCondition;
        txtRuleMsgUser.Text = objEmpLeaveApp.RuleMsgUser;
        ddlAllowLeave.SelectedValue = Convert.ToString(objEmpLeaveApp.AllowLeave);
        txtCriteria.Text = objEmpLeaveApp.RuleCriteria;
    }
    #region  "Import/Export of Custom Lv Rules"
    //Export Button Click
    protected void btnExport_Click(System.Object sender, System.EventArgs e)
    {

        objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
        DataTableToExcel(objEmpLeaveApp.ExportCustomLeaveRules());
    }
    /// <summary>
    /// Writes the exported rules to an .xlsx file in the export folder and streams it to the
    /// browser. Nothing happens when the table is null or has no rows.
    /// </summary>
    public void DataTableToExcel(DataTable tbl)  //Use for Exporting
    {
        try
        {
            if (tbl != null && tbl.Rows.Count > 0)
            {
                string strFilePath = General.GetUserDataPath(CustomLeaveRules_DocPath);
                // The file name carries the day, month, year and 12-hour time down to the minute.
                string Filename = "CustomLeaveRule" + string.Format("{0:ddMMyyyyhhmm}", System.DateTime.Now) + ".xlsx";

                //Added for header
                tbl.Columns.Add("Rule Name", typeof(string)).SetOrdinal(1);

                // A new empty text column titled Rule Name is inserted at position 1. The other
                // columns are renamed to the titles that displayFormat shows and ValidateImport
                // checks.
                tbl.Columns["UserLeaveType"].ColumnName = "User Leave Type";
                tbl.Columns["RuleDesc"].ColumnName = "Rule Description";
                tbl.Columns["RuleMsgUser"].ColumnName = "Rule User Message";
                tbl.Columns["AllowLeave"].ColumnName = "Allow Leave";
                tbl.Columns["OrderNo"].ColumnName = "Order No";
                tbl.Columns["RuleCriteria"].ColumnName = "Rule Criteria";
                tbl.Columns["RuleCondition"].ColumnName = "Rule Condition";
                // Binding to a throwaway GridView turns every value into rendered cell text for
                // the loops below. HtmlDecode undoes the HTML encoding, and an empty cell,
                // rendered as &nbsp;, becomes a non-breaking space rather than an empty string.
                GridView gvDynamicGrid = new GridView();
                gvDynamicGrid.DataSource = tbl;
                gvDynamicGrid.DataBind();

                //Create atleast one sheet and assign it's data from datatable
                if (!General.CreateDirectory(strFilePath))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }

                // One workbook part, one worksheet part and one sheet named LeaveRules that points
                // at the worksheet through its relationship id. The workbook is saved once the
                // sheet is registered and again after the rows are added.
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(strFilePath + Filename, SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart workbookPart = document.AddWorkbookPart();
                    workbookPart.Workbook = new Workbook();

                    WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    worksheetPart.Worksheet = new Worksheet();

                    Sheets sheets = workbookPart.Workbook.AppendChild<Sheets>(new Sheets());
                    Sheet sheet = new Sheet()
                    {
                        Id = workbookPart.GetIdOfPart(worksheetPart),
                        SheetId = 1,
                        Name = "LeaveRules"
                    };
                    sheets.Append(sheet);

                    workbookPart.Workbook.Save();

                    //Adding Header
                    SheetData sheetData = worksheetPart.Worksheet.AppendChild(new SheetData());
                    Row rowHeader = new Row();
                    // The header row sets the column count for every data row, and every value,
                    // numbers included, is written as a string cell.
                    for (int i = 0; i < gvDynamicGrid.HeaderRow.Cells.Count; i++)
                    {
                        rowHeader.Append(ConstructExcelCell(Server.HtmlDecode(gvDynamicGrid.HeaderRow.Cells[i].Text), CellValues.String));
                    }
                    sheetData.AppendChild(rowHeader);

                    Row row = new Row();
                    //Adding Record
                    for (int i = 0; i < gvDynamicGrid.Rows.Count; i++)
                    {
                        row = new Row();
                        for (int j = 0; j < gvDynamicGrid.HeaderRow.Cells.Count; j++)
                        {
                            row.Append(ConstructExcelCell(Server.HtmlDecode(gvDynamicGrid.Rows[i].Cells[j].Text), CellValues.String));
                        }
                        sheetData.AppendChild(row);

                    }




                    workbookPart.Workbook.Save();
                }
                FileInfo myfile = new FileInfo(strFilePath + Filename);
                if (myfile.Exists)
                {

                    // The response is cleared before the file is sent, so no page markup ends up
                    // in the download. End stops the rest of the page from rendering.
                    HttpResponse response = HttpContext.Current.Response;
                    // clear the current output content from the buffer
                    response.ClearContent();
                    response.Clear();

                    // send the file stream to the client
                    response.ContentType = "text/plain";
                    response.AddHeader("Content-Disposition", "attachment; filename=" + Filename + ";");

                    response.TransmitFile(strFilePath + Filename);
                    response.Flush();
                    response.End();
                }

            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "Something went wrong while exporting data.";
        }
    }

    /// <summary>
    /// Creates a cell without a cell reference. Such cells are taken in the order they are appended
    /// to the row.
    /// </summary>
    private Cell ConstructExcelCell(string value, CellValues dataType)
    {
        Cell cel = new Cell();
        cel.CellValue = new CellValue(value);
        cel.DataType = new EnumValue<CellValues>(dataType);
        return (Cell)cel;
    }
    /// <summary>
    /// Turns the letters of a cell reference into a zero-based column index and stops at the first
    /// non-letter. For C5 the loop reads C, sets 2, then returns at the digit 5. ReadAsDataTable
    /// uses it to put each cell in its column.
    /// </summary>
    private static int CellReferenceToIndex(Cell cell)
    {
        int result = 0;

        string reference = cell.CellReference.ToString().ToUpper();

        const int A = (int)'A';
        const int Z = (int)'Z';
        const int NumberOfLetters = Z - A + 1;

        foreach (char letter in reference)
        {
            if (char.IsLetter(letter))
            {
                int value = (int)letter - A;

                result = (result == 0) ? value : ((result + 1) * NumberOfLetters) + value;
            }
            else
            {
                return result;
            }
        }

        return result;

    }
    #endregion 

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Reset();
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Stores an uploaded workbook in the import folder under a stamped name, then switches the
    /// view to offer Import. Checks run in this order: a file is present, the extension is .xlsx,
    /// the stamped name is a plain file name, no file of that name exists yet, and the size is at
    /// most 2 * 1024 * 1024 = 2,097,152 bytes.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        
        try
        {
            // State from an earlier upload is cleared first, so a failed upload does not leave an
            // old name or log link on screen.
            hdnUploadedFile.Value = string.Empty;
            pnlErrorlnk.Visible = false;
            lnkErrorLog.NavigateUrl = string.Empty;
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    string strUploadFilePath = General.GetUserDataPath(CustomLeaveRulesImport_DocPath);
                    if (!General.CheckDirectoryExists_Create(strUploadFilePath))
                    {
                        Message.ShowError(this, "Directory not created.", "Error");
                        return;
                    }
                    string sNewFileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    // The stamp is added after the full client name, extension included, and
                    // Path.GetFileName drops any folder part sent with the name.
                    hdnUploadedFile.Value = (Path.GetFileName(FileUpload1.FileName) + "_" + sNewFileName).Trim();
                    FileInfo f1 = new FileInfo(FileUpload1.FileName);
                    if (f1.Extension.ToLower() != ".xlsx")
                    {
                        lblErrMsg.Text = "Invalid file format, file can not be uploaded.";
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    if (!IsPlainFileName(hdnUploadedFile.Value))
                    {
                        lblErrMsg.Text = "Invalid file format, file can not be uploaded.";
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    if (General.CheckFileExists(strUploadFilePath + hdnUploadedFile.Value))
                    {
                        lblErrMsg.Text = FileUpload1.FileName + ", File with same name already exists.";
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    if (FileUpload1.PostedFile.ContentLength > (2 * 1024 * 1024))
                    {
                        lblErrMsg.Text = "File size should not exceed, 2 MB.";
                        return;
                    }
                    try
                    {
                        // Moves the extension to the end: rules.xlsx_<stamp> becomes
                        // rules_<stamp>, then rules_<stamp>.xlsx, which is the name saved and
                        // later read by the import.
                        hdnUploadedFile.Value = hdnUploadedFile.Value.Replace(".xlsx", "");
                        hdnUploadedFile.Value +=".xlsx";
                        if (!General.SaveFile(FileUpload1, General.GetUserDataPath(CustomLeaveRulesImport_DocPath, hdnUploadedFile.Value)))
                        {
                            Message.ShowError(this, "File not uploaded.", "Error");
                            hdnUploadedFile.Value = string.Empty;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        lblErrMsg.Text = "file not uploaded.";
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    // With hdnUploadedFile now set, ShowDocLink offers View Document, delete and
                    // Import, and locks the upload control.
                    ShowDocLink();                   
                }
            }
            else
            {
                lblErrMsg.Text = "* Please select a file.";
            }            
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void imgDelFile_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        // After a successful delete the stored name is cleared, so ShowDocLink returns the page to
        // the choose-file state.
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }
    /// <summary>
    /// Rejects empty names and anything IsPlainFileName refuses before touching the disk, so the
    /// path handed to CheckFileExists_Delete is built from a bare file name. Any exception is
    /// reported as false.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }
            if (!IsPlainFileName(fileName))
            {
                return false;
            }
            string strErr = string.Empty;
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(CustomLeaveRulesImport_DocPath, fileName), ref strErr))
            {
                Message.ShowError(this, "File not deleted.", "Error");
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        // Opens the import view in its choose-file state, renders the file format table, and adds
        // a suffix to the heading for this view.
        lnkDoc.Visible = imgDelFile.Visible = pnlErrorlnk.Visible = false;
        FileUpload1.Enabled = true;
        btnImportData.Visible = false;
        btnUpload.Visible = true;
        MultiView1.ActiveViewIndex = 2;
        displayFormat();        
        lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Custom Leave Rules Import");
    }
    protected void btnImportData_Click(object sender, EventArgs e)
    {
        try
        {
            string strUploadedFile = hdnUploadedFile.Value;
            // A name that is not plain is not read at all. An unreadable workbook also yields
            // null, so both end with the same message as a sheet that holds only a header.
            DataTable dtException = IsPlainFileName(strUploadedFile)
                ? ReadAsDataTable(General.GetUserDataPath(CustomLeaveRulesImport_DocPath) + strUploadedFile)
                : null;
            
            if (dtException != null)
            {
                if (dtException.Rows.Count > 0)
                {
                    // totalRecords counts every data row read, whether or not it later passes
                    // validation.
                    totalRecords = dtException.Rows.Count;

                    ValidateImport(dtException);
                }
                else
                { lblErrMsg.Text = "Data no found."; }
            }
            else
            { lblErrMsg.Text = "Data no found."; }
        }
        catch (Exception ex)
        {
            lnkDoc.Visible = imgDelFile.Visible = false;
            btnUpload.Visible = true;
            FileUpload1.Enabled = true;
            btnImportData.Visible = false;
            lblErrMsg.Text = "Something went wrong while importing data.";
        }

    }
    /// <summary>
    /// Checks the header row before any data. The sheet must have between 5 and 8 columns. The
    /// first five titles must be User Leave Type, Rule Name, Rule User Message, Allow Leave and
    /// Rule Condition in that order, ignoring case and outer spaces.
    /// </summary>
    private void ValidateImport(DataTable dtExcelData)
    {
        string[] strArrColName ={ "User Leave Type", "Rule Name", "Rule User Message", "Allow Leave", "Rule Condition", "Rule Description", "Order No","Rule Criteria"};

        
        bool invalidCol = false;

        List<string> lstHeaders = new List<string>(strArrColName);

       

        ErrorMessage = new StringBuilder();
        if (dtExcelData.Columns.Count <= 8)
        {
            if (dtExcelData.Columns.Count >= 5)
            {
                
                for (int i = 0; i < strArrColName.Length; i++)
                {
                    if (i < 5)
                    {
                        invalidCol = CheckHeader(dtExcelData, strArrColName, invalidCol, ErrorMessage, i);
                    }
                    else
                    {
                        // Order No is added as an empty column when absent, so the later Order No
                        // handling always finds the column.
                        if (!dtExcelData.Columns.Contains("Order No"))
                            dtExcelData.Columns.Add("Order No");

                        // An absent optional column is dropped from the name list, and the
                        // shortened list is what ValidateImportData receives as the column names.
                        // A present one is checked by position like the first five.
                        if (!dtExcelData.Columns.Contains(strArrColName[i].Trim()))
                        {
                            lstHeaders.Remove(strArrColName[i]);
                            strArrColName = lstHeaders.ToArray();
                           
                        }
                        else
                        {
                            invalidCol = CheckHeader(dtExcelData, strArrColName, invalidCol, ErrorMessage, i);
                        }
                    }
                }
            }
            else
            {
                ErrorMessage.Append("Columns Missing In Line No. 1 ");
                ErrorMessage.Append(Environment.NewLine);
                invalidCol = true;
            }
        }
        else
        {
            ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect In Line No. 1 ");
            ErrorMessage.Append(Environment.NewLine);
            invalidCol = true;
        }
        if (!invalidCol)
        {
            // Data rows are validated and saved only when every header check passed; otherwise the
            // log gets the header errors and nothing is saved.
            ValidateImportData(dtExcelData, strArrColName);    
        }
        else
        {
            ErrorMessage.Append(Environment.NewLine);
            ErrorMessage.Append("Invalid data in file.");
            ProcessCompletionStatus(ErrorMessage.ToString());
        }
    }
    /// <summary>
    /// Compares the expected title at position i with the sheet's column at the same position,
    /// ignoring case and outer spaces. On a mismatch it appends a message and returns true.
    /// Otherwise it returns the flag it was given, so one failure stays set through later calls.
    /// </summary>
    private static bool CheckHeader(DataTable dtExcelData, string[] strColNames, bool isInvalidCol, StringBuilder ErrorMessage, int i)
    {
        if (strColNames[i].Trim().ToUpper() != dtExcelData.Columns[i].ColumnName.Trim().ToUpper())
        {
            ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect : " + strColNames[i] + " in Line No. 1");
            ErrorMessage.Append(Environment.NewLine);
            isInvalidCol = true;
        }

        return isInvalidCol;
    }
    /// <summary>
    /// Validates every data row, collects the passing rows in dtClone and then saves them one by
    /// one. Every check on a row runs, so each problem gets its own log line, and a row is kept
    /// only if none failed. isError starts true and turns false on the first invalid row or failed
    /// save, which adds the closing "Invalid data in file." line.
    /// </summary>
    private void ValidateImportData(DataTable dt, string[] strCols)
    {
        DataRow dr = null;
        DataColumn dc = null;
        String str = "";
        bool isDataValid = true;
        bool isError = true;
        string err = "";
        string strUpper = ""; int totalLength = 0;
        ErrorMessage = new StringBuilder();
        // Refills dictLeaveTypes from the settings so each row's User Leave Type can be checked
        // and mapped to its spine type.
        fillLeaveTypes();

        DataTable dtClone = new DataTable();

        for (int col = 0; col < strCols.Length; col++)
        {
            dtClone.Columns.Add(strCols[col]);
        }
        dtClone.Columns.Add("LineNo");
        dt.Columns.Add("LineNo");
        //row by row
        for (int row = 0; row < dt.Rows.Count; row++)
        {
            dr = dt.Rows[row];
            dr["LineNo"] = (row + 1).ToString();
            isDataValid = true;
            for (int col = 0; col < dt.Columns.Count - 1; col++)
            {
                dc = dt.Columns[col];
                strUpper = dc.ColumnName.ToUpper().Trim();
                str = Convert.ToString(dr[dc]);

                //Mandatory
                if (col < 5)
                {
                    // The first five columns, the ones fixed in order by ValidateImport, may not
                    // be empty.
                    if (str == "")
                    {
                        ErrorMessage.Append("Enter " + strCols[col] + "  in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                }

                //User Leave Type
                if (strUpper == "USER LEAVE TYPE")
                {
                    // The row's user leave type is matched in upper case against the keys built by
                    // fillLeaveTypes.
                    if(!dictLeaveTypes.ContainsKey(str.ToUpper()))
                    {
                        ErrorMessage.Append("User leave type not found in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    
                    }
                }
                //Rule Name
                if (strUpper == "RULE NAME")
                {
                    if (!RuleNameStartsAlphabetsOnly(str.Trim()))
                    {
                        ErrorMessage.Append("Rule Name should start with alphabets only in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                }
                
                //Allow Leave
                if (strUpper == "ALLOW LEAVE" && (str.ToUpper().Trim() != "YES" && str.ToUpper().Trim() != "NO"))
                {
                    // Only Yes or No is accepted, in any case and with outer spaces allowed. The
                    // save step later sends 1 for Yes and 0 otherwise.
                    ErrorMessage.Append("Invalid value for Allow Leave in Line No: ");
                    ErrorMessage.Append(row + 1);
                    ErrorMessage.Append(Environment.NewLine);
                    isDataValid = false;
                }

                //Order No
                if (strUpper == "ORDER NO")
                {
                    if (str != "")
                    {
                        // Val reads the leading number, so "12abc" gives 12 and "abc" gives 0.
                        // Zero is rejected as not a number, and values above 999 are rejected too.
                        int ordr = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(str ?? ""));
                        if (ordr==0)
                        {
                            ErrorMessage.Append("Enter number only in Order No. in Line No: ");
                            ErrorMessage.Append(row + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isDataValid = false;
                        }

                        if (ordr>999)
                        {
                            ErrorMessage.Append("Order No. should be less than 999 in Line No: ");
                            ErrorMessage.Append(row + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isDataValid = false;
                        }
                    }
                    else
                    {
                        // A blank Order No is filled from getMaxOrdeNo, which signals overflow
                        // only through lblErrMsg. That text is compared, cleared and turned into a
                        // row error here.
                        dr[dc] = getMaxOrdeNo();

                        if (lblErrMsg.Text == "Maximum order reached for order no.")
                        {
                            lblErrMsg.Text = "";
                            ErrorMessage.Append("Maximum order reached for order no. in Line No: ");
                            ErrorMessage.Append(Convert.ToString(dr["LineNo"]));
                            ErrorMessage.Append(Environment.NewLine);
                            isDataValid = false;
                        }
                    }
                }


                //rule condition validations
                if (strUpper == "RULE CONDITION")
                {
                    //Special Char
                    if (!ValidateAllowedChars(str))
                    {
                        // Rule Condition gets the same character, backslash, pairing and bracket
                        // checks as the editor's rule text, but here they all run and each failure
                        // adds its own line.
                        ErrorMessage.Append("In Rule Condition following special characters are not allowed ~ ` [ ] { } ? $ ^ ' ; : , | // in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    if (ValidateAllowedCharsMore(str))
                    {
                        ErrorMessage.Append("In Rule Condition following special characters are not allowed [ ] ` in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    if (ValidateBackslash(str))
                    {
                        ErrorMessage.Append(@"Backslash \ not allowed in Rule Condition in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    string chkVal = PairValidation(str);
                    if (chkVal != "")
                    {
                        ErrorMessage.Append("Invalid rule please remove extra ");
                        ErrorMessage.Append(chkVal);
                        ErrorMessage.Append(" from Rule Condition in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    //Brackets
                    if (!ValidateBraces(str))
                    {
                        ErrorMessage.Append("Invalid rule brackets () not formed properly in Rule Condition in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                   
                    //Calling ValidateRules to check if all codes are correct
                    if (!ValidateRules(str))
                    {
                        ErrorMessage.Append("DummyMessage Rule Condition in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                }

                //rule criteria validations
                if (strUpper == "RULE CRITERIA" && str !="")
                {
                    //Special Char
                    if (!ValidateAllowedChars(str))
                    {
                        // Rule Criteria is optional: an empty value skips these checks, which
                        // matters because ValidateAllowedChars rejects an empty string.
                        ErrorMessage.Append("In Rule Criteria following special characters are not allowed ~ ` [ ] { } ? $ ^ ' ; : , | // in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    if (ValidateAllowedCharsMore(str))
                    {
                        ErrorMessage.Append("In Rule Criteria following special characters are not allowed [ ] ` in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    if (ValidateBackslash(str))
                    {
                        ErrorMessage.Append(@"Backslash \ not allowed in Rule Criteria in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    string chkVal = PairValidation(str);
                    if (chkVal != "")
                    {
                        ErrorMessage.Append("Invalid rule please remove extra ");
                        ErrorMessage.Append(chkVal);
                        ErrorMessage.Append(" from Rule Criteria in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                    //Brackets
                    if (!ValidateBraces(str))
                    {
                        ErrorMessage.Append("Invalid rule brackets () not formed properly in Rule Criteria in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                  
                    //Calling ValidateRules to check if all codes are correct
                    if (!ValidateRules(str))
                    {
                        ErrorMessage.Append("DummyMessage Rule Criteria in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                }

                //Name Size Check
                if (strUpper != "ORDER NO" && strUpper != "ALLOW LEAVE")
                {
                    // The upper-cased header is the key into dictNameSize; for example, a
                    // 41-character Rule Name exceeds the limit of 40 and is logged.
                    totalLength = dictNameSize[strUpper];
                    if (str.Length > totalLength)
                    {
                        ErrorMessage.Append(dc.ColumnName);
                        ErrorMessage.Append(" characters cannot be more than ");
                        ErrorMessage.Append(Convert.ToString(totalLength));
                        ErrorMessage.Append(" in Line No: ");
                        ErrorMessage.Append(row + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        isDataValid = false;
                    }
                }
            }
            //Final
            if (isDataValid)
            { dtClone.ImportRow(dr); }

            // isError only moves from true to false, so one invalid row is enough to mark the
            // whole file.
            if (isError) //For Final Message
            {
                if (!isDataValid) isError = false;
            }
        }
        // dtClone was filled by ImportRow, which copies values by column name, so its columns
        // named from strCols hold the row's values and LineNo.
        if (dtClone.Rows.Count > 0 && dtClone != null)
        {
            for (int k = 0; k < dtClone.Rows.Count; k++)
            {
                dr = dtClone.Rows[k];
                objEmpLeaveApp = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
                // The five mandatory values are read by position, which ValidateImport fixed, and
                // the optional ones by name. The spine type is looked up from the upper-cased user
                // type in dictLeaveTypes.
                objEmpLeaveApp.SpineLeaveType = dictLeaveTypes[Convert.ToString(dr[0]).ToUpper()]; 
                objEmpLeaveApp.UserLeaveType = Convert.ToString(dr[0]).ToUpper();
                objEmpLeaveApp.RuleName = Convert.ToString(dr[1]);
                objEmpLeaveApp.RuleMsgUser = Convert.ToString(dr[2]);
                objEmpLeaveApp.AllowLeave = (Convert.ToString(dr[3]).ToUpper() == "YES")?Convert.ToInt16(1):Convert.ToInt16(0);
                objEmpLeaveApp.RuleCondition = Convert.ToString(dr[4]);
                objEmpLeaveApp.OrderNo = Convert.ToInt32(dr["Order No"]); 

                if (dr.Table.Columns.Contains("Rule Description"))
                { objEmpLeaveApp.RuleDesc = Convert.ToString(dr["Rule Description"]); }
                else
                { objEmpLeaveApp.RuleDesc = ""; }

                if (dr.Table.Columns.Contains("Rule Criteria"))
                { objEmpLeaveApp.RuleCriteria = Convert.ToString(dr["Rule Criteria"]); }
                else
                { objEmpLeaveApp.RuleCriteria = ""; }
                
                
                // Every imported rule is sent with RuleId 0 and SelLeaveType 1, the user leave
                // type choice.
                objEmpLeaveApp.SelLeaveType = 1; //For Import only (user Leave Type)
                objEmpLeaveApp.RuleId = 0;
                
                bool retVal = objEmpLeaveApp.SaveCustomRules(ref err);
                if (!retVal)
                {
                    // A save error containing a </br> separator is split, and its first two parts
                    // are logged as separate lines, each tagged with the row's line number.
                    if (err.Split(new string[] { "</br>" }, StringSplitOptions.None).Count() > 1)
                    {
                        ErrorMessage.Append(err.Split(new string[] { "</br>" }, StringSplitOptions.None)[0]);
                        ErrorMessage.Append(" in Line No: ");
                        ErrorMessage.Append(Convert.ToString(dr["LineNo"]));
                        ErrorMessage.Append(Environment.NewLine);
                        ErrorMessage.Append(err.Split(new string[] { "</br>" }, StringSplitOptions.None)[1]);
                        ErrorMessage.Append(" in Line No: ");
                        ErrorMessage.Append(Convert.ToString(dr["LineNo"]));
                        ErrorMessage.Append(Environment.NewLine);
                    }
                    else
                    {
                        ErrorMessage.Append(err);
                        ErrorMessage.Append(" in Line No: ");
                        ErrorMessage.Append(Convert.ToString(dr["LineNo"]));
                        ErrorMessage.Append(Environment.NewLine);
                    }
                    isError = false;
                }
                else
                {
                    // Reset only clears the editor controls; the rows still waiting in dtClone are
                    // not affected.
                    savedRecords++;
                    Reset();
                }

            }
        }
        if (!isError)
        {
          ErrorMessage.Append(Environment.NewLine);
          ErrorMessage.Append("Invalid data in file.");      
        }

        ProcessCompletionStatus(ErrorMessage.ToString());
        

    }
    private static bool IsPlainFileName(string fileName)
    {
        // True only for a non-empty name that has no characters invalid in file names, no folder
        // part, and is not made of dots alone. For example, "a/b.xlsx", ".." and "" are rejected.
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName == Path.GetFileName(fileName)
            && fileName.Trim('.') != string.Empty;
    }
    private bool ValidateRules(string strVal)  
    {
        bool Allow = true;

        return Allow;
    }
    /// <summary>
    /// Shows the saved count and appends the error text to "&lt;upload name&gt;_log.txt" in the
    /// import folder, with a link to it. When there is no error text, or the name is not plain, no
    /// log is written.
    /// </summary>
    private void ProcessCompletionStatus(String errLog)
    {
        lblMsg.Text = (savedRecords).ToString() + " records saved out of " + totalRecords;
        string strErrorFolder = General.GetUserDataPath(CustomLeaveRulesImport_DocPath);
        string strFilePath = strErrorFolder + hdnUploadedFile.Value + "_log.txt";
        if (errLog.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
        {
            System.IO.Directory.CreateDirectory(strErrorFolder);
            using (System.IO.StreamWriter sw = System.IO.File.AppendText(strFilePath))
            {
                sw.WriteLine(errLog);
                // ShowErrorLogLink builds its link from hdnUploadedFile, so it must run before the
                // field is cleared below. Clearing it then lets ShowDocLink return the page to the
                // choose-file state.
                ShowErrorLogLink(strFilePath);
            }
        }
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }
    /// <summary>
    /// Builds a link to fdm.aspx with the log's folder-relative path and file name, each passed
    /// through General.EncodeData. The path given as the argument only decides whether the link is
    /// shown; the URL is rebuilt from hdnUploadedFile.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder strURL = new StringBuilder();
                strURL.Append("~/fdm.aspx?fpath=");
                strURL.Append(General.EncodeData("CustomLeaveRulesImport/" + this.hdnUploadedFile.Value + "_log.txt"));
                strURL.Append("&fname=");
                strURL.Append(General.EncodeData(Convert.ToString(this.hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = strURL.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorlnk.Visible = true;
            }
            else
            {
                pnlErrorlnk.Visible = false;
                lnkErrorLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads the first sheet of the workbook into a DataTable of strings. Cells of the first row
    /// become the column names. Every row, header included, is then added as a data row, and the
    /// header row is removed at the end. Any error while opening or reading returns null.
    /// </summary>
    public static DataTable ReadAsDataTable(string fileName)
    {
        DataTable dataTable = new DataTable();
        try
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(fileName, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                IEnumerable<Sheet> sheets = document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>();
                string relationshipId = sheets.First().Id.Value;

                WorksheetPart worksheetPart = (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                Worksheet workSheet = worksheetPart.Worksheet;
                SheetData sheetData = workSheet.GetFirstChild<SheetData>();
                IEnumerable<Row> rows = sheetData.Descendants<Row>();

                // Column names come from the header cells; a repeated header text makes
                // Columns.Add throw, which ends as null.
                foreach (Cell cell in rows.ElementAt(0))
                {
                    dataTable.Columns.Add(GetCellValue(document, cell));
                }

                foreach (Row row in rows)
                {
                    DataRow dataRow = dataTable.NewRow();
                    for (int i = 0; i < row.Descendants<Cell>().Count(); i++)
                    {
                        try
                        {
                            Cell cell = row.Descendants<Cell>().ElementAt(i);
                            // Each cell is placed by its reference, so a row whose XML leaves out
                            // empty cells still fills the right columns. If that placement throws,
                            // the cell's position within the row is used instead.
                            int colIndex = CellReferenceToIndex(cell);
                            dataRow[colIndex] = GetCellValue(document, cell);
                        }
                        catch (Exception ex)
                        {
                            dataRow[i] = GetCellValue(document, row.Descendants<Cell>().ElementAt(i));
                        }
                    }    
                    dataTable.Rows.Add(dataRow);
                }
            }
            //remove header row
            dataTable.Rows.RemoveAt(0);
            return dataTable;

        }
        catch (Exception Ex)
        {
            dataTable = null;
            return null;
        }
    }
    private static string GetCellValue(SpreadsheetDocument document, Cell cell)
    {
        try
        {
            SharedStringTablePart stringTablePart = document.WorkbookPart.SharedStringTablePart;
            string value = cell.CellValue.InnerXml;

            // Text cells keep their text in the shared string table and hold only an index into
            // it. Other cells return the value as written in the file, so numbers come back as
            // their digits.
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                return stringTablePart.SharedStringTable.ChildElements[Int32.Parse(value)].InnerText;
            }

            return value;
        }
        catch (Exception ex)
        {
            // A cell with no value has a null CellValue, and the resulting exception yields an
            // empty string.
            return "";
        }
    }
    /// <summary>
    /// hdnUploadedFile is the single switch for the import view. With a stored name, the page
    /// offers View Document, delete and Import and locks the upload. With an empty name, it offers
    /// the upload again.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder strURL = new StringBuilder();
                strURL.Append("~/fdm.aspx?fpath=");
                strURL.Append(General.EncodeData("CustomLeaveRulesImport/" + this.hdnUploadedFile.Value));
                strURL.Append("&fname=");
                strURL.Append(General.EncodeData(Convert.ToString(this.hdnUploadedFile.Value)));
                lnkDoc.NavigateUrl = strURL.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = imgDelFile.Visible = true;
                btnUpload.Visible = false;
                FileUpload1.Enabled = false;
                btnImportData.Visible = true;
            }
            else
            {
                lnkDoc.Visible = imgDelFile.Visible = false;
                btnUpload.Visible = true;
                FileUpload1.Enabled = true;
                btnImportData.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Renders the expected import layout as an HTML table. Any error leaves N.A in place of the
    /// table.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            string strHead = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            strHead = "File Format Structure";
            DataTable dt = new DataTable();
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");
            dt.Columns.Add("Mandatory");
            getFormatDT(ref dt, "1", "User Leave Type", "Text (3)", "", "1");
            getFormatDT(ref dt, "2", "Rule Name", "Text (40)", "", "1");
            getFormatDT(ref dt, "3", "Rule User Message", "Text (100)", "", "1");
            getFormatDT(ref dt, "4", "Allow Leave", "Text (3)", "Yes/No", "1");
            getFormatDT(ref dt, "5", "Rule Condition", "Text (255)", "", "1");
            getFormatDT(ref dt, "6", "Rule Description", "Text (255)", "", "0");
            getFormatDT(ref dt, "7", "Order No", "Number", "", "0");
            getFormatDT(ref dt, "8", "Rule Criteria", "Text (2000)", "", "0");
            if (dt != null && dt.Rows.Count > 0)
            {
                System.Text.StringBuilder sb = new StringBuilder();

                sb.Append("<table class='tableBordered' width='400px'>");
                sb.Append("<tr>");
                sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                sb.Append("Custom Leave Rules Import<span style='font-size: 15px'> ");
                sb.Append(" </span>");
                sb.Append("</td>");
                sb.Append("</tr>");
                sb.Append("<tr >");
                sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                sb.Append(" Mandatory Fields</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='font-weight:bold;'>");
                // The Mandatory column is not shown, since the loops stop one short, which is why
                // the header spans four columns.
                for (int i = 0; i < dt.Columns.Count - 1; i++)
                {
                    sb.Append("<td style='white-space: nowrap;'>");
                    sb.Append(Convert.ToString(dt.Columns[i].ColumnName ?? ""));
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // A Mandatory value of "1" colours the row green.
                    if (Convert.ToString(dt.Rows[j][dt.Columns[4].ColumnName]) == "1")
                    {
                        sb.Append("<tr style='background-color: #DFFFDF;'>");
                    }
                    else
                    {
                        sb.Append("<tr>");
                    }
                    for (int i = 0; i < dt.Columns.Count - 1; i++)
                    {
                        sb.Append("<td>");
                        sb.Append(Convert.ToString(dt.Rows[j][dt.Columns[i].ColumnName]));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
                ltrFileFormatDisp.Text = sb.ToString();
            }
        }
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    /// <summary>
    /// Adds one row to the format table; Mandatory is "1" for required fields and "0" otherwise.
    /// </summary>
    private void getFormatDT(ref DataTable dtFormat, string No, string Field, string TypeAndSize, string Remark, string Mandatory)
    {
        DataRow dr = dtFormat.NewRow();
        dr["No."] = No;
        dr["Field"] = Field;
        dr["Type and Size"] = TypeAndSize;
        dr["Remark"] = Remark;
        dr["Mandatory"] = Mandatory;
        dtFormat.Rows.Add(dr);
    }

    #region "Verify Button"
    protected void btnCriteriaVerify_Click(object sender, EventArgs e)
    {
        if (!ValidateRules(txtCriteria.Text))
        {
            lblErrMsg.Text = "Invalid Criteria Condition.";
        }
    }

    protected void btnRuleVerify_Click(object sender, EventArgs e)
    {
        if (!ValidateRules(txtCustomFilterCondn.Text))
        {
            lblErrMsg.Text = "Invalid Rule Condition.";
        }
    }
    /// <summary>
    /// Runs LeaveCustRuleVal.ValidateRule on the criteria and then on the rule text, skipping blank
    /// ones. The rule text is checked only if the criteria passed, and errVal carries the
    /// validator's message to the page. Condition Verified appears when every non-blank text
    /// passed, including when both are blank.
    /// </summary>
    protected void btnVerify_Click(object sender, EventArgs e)
    {
        bool retVal = true;

        LeaveCustRuleVal objVal = new LeaveCustRuleVal();
        string errVal = string.Empty;

        if (txtCriteria.Text.Trim() != string.Empty)
        {
            if (!objVal.ValidateRule(txtCriteria.Text, ref errVal))
            {
                retVal = false;
                lblErrMsg.Text = errVal;
            }
        }

        if (retVal==true && txtCustomFilterCondn.Text.Trim() != string.Empty)
        {
            if (!objVal.ValidateRule(txtCustomFilterCondn.Text, ref errVal))
            {
                retVal = false;
                lblErrMsg.Text = errVal;
            }
        }
        if (retVal)
        {
            lblMsg.Text = "Condition Verified";
        }
    }
    #endregion 
}
