/*
 * Lets a user assign expense heads to an expense group for a request, remove them, and review the
 * available and assigned lists. On the first load it checks the user's role and menu permission. A
 * "Back" request then has its query values stored in session, and the page redirects either to an
 * annexure import page or to itself. On the redirected load, CheckLinks restores those session
 * values, binds the city type, travel type and expense group drop-downs, and loads the two grids.
 * GridView1 shows heads available for assignment (table 1 of GetGroupITEM) and GridView2 shows
 * assigned heads (table 0). Save, remove and the two cancel actions each call a workflow method
 * and treat Status 0 in the first row of table 0 as success. Any other status shows that row's
 * Message. On success they rebind the grids or drop-downs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
public partial class ExpenseHeadAssign : System.Web.UI.Page
{
    /// <summary>
    /// Page-level DataSet used by Page_Load for the activity parameters and by CheckLinks for the
    /// upper-designation lookup; BindExpGroup and BindGroup declare their own local ds that hides
    /// this field.
    /// </summary>
    DataSet ds;
    /// <summary>
    /// Role ID of the logged-in user, read in Page_Load; only "1" and "2" let the page continue.
    /// </summary>
    string id;
    /// <summary>
    /// Helper objects are created with each page instance. The workflow object serves most lookups,
    /// objExp serves the save call, objBusiness the permission check, objEmp the employee id and
    /// objCommon the role query.
    /// </summary>
    ClsExpenseWorkflow objClsExpenseWorkFlow = new ClsExpenseWorkflow();
    BusinessFlow objBusiness = new BusinessFlow();
    ExpenseManagementClass objExpenseManagement = new ExpenseManagementClass();
    ClsEmployee objEmp = new ClsEmployee();
    ClscommonFunction objClscommonFunc = new ClscommonFunction();
    Common objCommon = new Common();
    ClsExpenseConfiguration objExp = new ClsExpenseConfiguration();
    /// <summary>
    /// Fills the city type and travel type drop-downs from tables 1 and 2 of GetCityType, following
    /// the status convention used across this page. Table 0 row 0 carries Status and Message, and
    /// Status 0 means the other tables are valid. Most actions call this at their end, so any
    /// selection that must survive has to be set after the call.
    /// </summary>
    private void BindCityType()
    {
        DataSet DsCityType = objClsExpenseWorkFlow.GetCityType();
        // An empty table 0 gets the generic "Details not available" text instead of a status
        // check.
        if (DsCityType != null && DsCityType.Tables[0].Rows.Count > 0)
        {
            if (Convert.ToInt32(DsCityType.Tables[0].Rows[0]["Status"]) == 0)
            {
                ddlCityType.DataSource = DsCityType.Tables[1];
                ddlCityType.DataTextField = "CtNam";
                ddlCityType.DataValueField = "CtID";
                ddlCityType.DataBind();

                ddlTravelType.DataSource = DsCityType.Tables[2];
                ddlTravelType.DataTextField = "RateNam";
                ddlTravelType.DataValueField = "TravRtID";
                ddlTravelType.DataBind();

                // The panel is made visible only on success; on failure the drop-downs keep
                // whatever they held and the message label explains why.
                pnlCityType.Visible = true;
            }
            else
            { lblMenueVal.Text = Convert.ToString(DsCityType.Tables[0].Rows[0]["Message"]); }
        }
        else
        { lblMenueVal.Text = "Details not available !"; }
    }
    /// <summary>
    /// Rebinds the expense group drop-down from table 1 of GetGroupWorkflow for a parent group. The
    /// lookup also reads the current hdnSelectedExpId, so that hidden field must already hold the
    /// chosen expense group. CheckLinks sets it from session and BindSave sets it from the
    /// drop-down.
    /// </summary>
    public void BindExpGroup(string ParntGrp)
    {
        // hdnSelectedExpId is read at call time; callers that change the selected group must
        // update it before calling.
        DataSet ds = objClsExpenseWorkFlow.GetGroupWorkflow(ParntGrp, Convert.ToString(hdnSelectedExpId.Value));

        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            if (Convert.ToInt32(ds.Tables[0].Rows[0]["Status"]) == 0)
            {
                cboExpenseGroup.DataSource = ds.Tables[1];
                cboExpenseGroup.DataTextField = "ExpenseGroupName";
                cboExpenseGroup.DataValueField = "ExpenseGroupID";
                cboExpenseGroup.DataBind();
            }
            else
            { lblMenueVal.Text = Convert.ToString(ds.Tables[0].Rows[0]["Message"]); }
        }
        else
        { lblMenueVal.Text = "Details not available !"; }
    }
    #region[BindGroup]
    /// <summary>
    /// Loads both grids for the request in hdnReqid. GridView1 gets table 1 (heads still available)
    /// and GridView2 gets table 0 (heads already assigned). It then resets each grid's select-all
    /// checkbox and hides a fixed set of columns. The city and travel arguments are passed by
    /// callers but the lookup itself is keyed on the request id, the end date and the limit flag.
    /// </summary>
    public void BindGroup(string CtID, string TravID)
    {
        // Flag "1" tells GetGroupITEM to apply the date limit held in manageDate; "0" leaves it
        // off.
        string Flag = "0";
        if (chkValidateLim.Checked)
        {
            Flag = "1";
        }
        DataSet ds = objClsExpenseWorkFlow.GetGroupITEM(hdnReqid.Value, manageDate.Value, Flag);

        DataSet ds1 = objClsExpenseWorkFlow.GetGroup(hdnReqid.Value);

        #region
        GridView1.DataSource = ds.Tables[1];
        GridView1.DataBind();
        GridView2.DataSource = ds.Tables[0];
        GridView2.DataBind();

        // HeaderRow is null when the bound table has no rows (unless the grid renders an empty
        // header), so the header checkbox and column settings are skipped then. The empty-list
        // message below is only reached when a header exists for an empty table.
        if (GridView1.HeaderRow != null)
        {
            CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll1");
            chkAll.Checked = false;
            // Column indexes are positional and tied to the column order in the markup; inserting
            // or reordering a column there shifts which columns these lines hide.
            GridView1.Columns[0].HeaderStyle.Width = 4;

            GridView1.Columns[1].Visible = false;
            GridView1.Columns[2].Visible = false;
            GridView1.Columns[4].Visible = false;
            GridView1.Columns[5].Visible = false;
            GridView1.Columns[9].Visible = false;
            GridView1.Columns[10].Visible = false;
            GridView1.Columns[11].Visible = false;
            GridView1.Columns[12].Visible = false;
            GridView1.Columns[13].Visible = false;
            GridView1.Columns[14].Visible = false;
            GridView1.Columns[15].Visible = false;

            // Shown only when the available-heads table is empty.
            if (ds.Tables[1].Rows.Count == 0)
            { lblMsg1.Text = "Exapense heads are not available for assigning to the Experssion Group."; }
        }
        #endregion  

        // Same pattern as GridView1: columns 3 to 15 are hidden, leaving the selection column and
        // columns 1 and 2 visible.
        if (GridView2.HeaderRow != null)
        {
            CheckBox chkAll = (CheckBox)GridView2.HeaderRow.FindControl("chkAll2");
            chkAll.Checked = false;

            GridView2.Columns[0].HeaderStyle.Width = 4;
            GridView2.Columns[3].Visible = false;
            GridView2.Columns[4].Visible = false;
            GridView2.Columns[5].Visible = false;
            GridView2.Columns[6].Visible = false;
            GridView2.Columns[7].Visible = false;
            GridView2.Columns[8].Visible = false;
            GridView2.Columns[9].Visible = false;
            GridView2.Columns[10].Visible = false;
            GridView2.Columns[11].Visible = false;
            GridView2.Columns[12].Visible = false;
            GridView2.Columns[13].Visible = false;
            GridView2.Columns[14].Visible = false;
            GridView2.Columns[15].Visible = false;
            if (ds.Tables[0].Rows.Count == 0)
            { lblMsg2.Text = "Claims are not yet Assigned to the Experssion Group."; }
        }
    }
    #endregion

    /// <summary>
    /// Resolves the logged-in user's employee id into HdnEmpId, which BindSave later copies into
    /// hdnEmpId for the save call, then binds the city and travel drop-downs. Session["UserName"]
    /// must be set, because ToString on a missing key throws.
    /// </summary>
    public void BindControls()
    {
        HdnEmpId.Value = objEmp.Get_PaymenthistDetails("EmployeeId", Session["UserName"].ToString());
        BindCityType();
    }

    #region[From Import Page]
    /// <summary>
    /// Restores page state that Page_Load stored in session before redirecting back to this page.
    /// It fills the hidden fields first, binds the drop-downs, applies any benchmark override, and
    /// finally binds the expense group list and grids. That order lets BindGroup see the final
    /// city, travel and request values. Most keys are removed once read so a later load does not
    /// reapply them. CityType, TravelType and upDesigid are left in session, so later first loads
    /// still take the restoring path in Page_Load.
    /// </summary>
    public void CheckLinks()
    {
        if (Session["CityType"] != null && Session["CityType"] != "")
        {
            hdnCtId.Value = Session["CityType"].ToString();
        }
        else
        {
            // Without a session value the city type falls back to the "CtId" query string, and the
            // travel type below falls back to "RtId".
            hdnCtId.Value = Request.QueryString["CtId"];
        }

        if (Session["TravelType"] != null && Session["TravelType"] != "")
        {
            hdnTravRtId.Value = Session["TravelType"].ToString();
        }
        else
        {
            hdnTravRtId.Value = Request.QueryString["RtId"];
        }

        // The selected expense id, designation, expense group and request id are one-shot values:
        // each is copied to its hidden field and then removed from session.
        if (Session["SelectedExp"] != null && Session["SelectedExp"] != "")
        {
            hdnSelectedExpId.Value = Session["SelectedExp"].ToString();
            Session.Remove("SelectedExp");
        }

        if (Session["Desig"] != null && Session["Desig"] != "")
        {
            hdnDesigId.Value = Session["Desig"].ToString();
            Session.Remove("Desig");
        }

        if (Session["ExpenseGrp"] != null && Session["ExpenseGrp"] != "")
        {
            hdnExpenseGrp.Value = Session["ExpenseGrp"].ToString();
            Session.Remove("ExpenseGrp");
        }

        if (Session["ReqId"] != null && Session["ReqId"] != "")
        { 
            hdnReqid.Value = Session["ReqId"].ToString();
            Session.Remove("ReqId");
        }

        // "1" restores the checkbox and the end date and clears both keys; "0" clears the checkbox
        // and its key; any other value is left untouched in session.
        if (Session["chkDateApplyLimit"] != null && Session["chkDateApplyLimit"] != "")
        {
            if (Session["chkDateApplyLimit"].ToString() == "1")
            {
                chkValidateLim.Checked = true;
                manageDate.Value = Convert.ToString(Session["EndDate"]);
                Session.Remove("chkDateApplyLimit");
                Session.Remove("EndDate");
            }
            else if (Session["chkDateApplyLimit"].ToString() == "0")
            {
                chkValidateLim.Checked = false;
                Session.Remove("chkDateApplyLimit");
            }
        }
        // The panel is shown before binding, so it stays visible even if BindCityType only reports
        // a message.
        pnlCityType.Visible = true;
       
        BindCityType();
        // The drop-down selections are set after BindCityType, because binding replaces the items;
        // the benchmark lookup below may override them.
        ddlCityType.SelectedValue = Request.QueryString["CtId"];
        ddlTravelType.SelectedValue = Request.QueryString["TravelRtId"];
        // Benchmark and CommonCities are stored together in Page_Load, so both are read here and
        // removed together. A returned row supplies city and travel type ids. These replace the
        // selections and are copied into hdnCtId and hdnTravRtId, which BindGroup's callers pass
        // on.
        if (Session["Benchmark"] != null && Session["Benchmark"] != "")
        {
            DataSet dsHelper = objClsExpenseWorkFlow.GetCtIdTravIdFromBenchMark(Session["Benchmark"].ToString(), Session["CommonCities"].ToString());
            Session.Remove("CommonCities");
            Session.Remove("Benchmark");

            if (dsHelper.Tables.Count > 0 && dsHelper.Tables[0].Rows.Count > 0)
            {
                ddlCityType.SelectedValue = Convert.ToString(dsHelper.Tables[0].Rows[0]["Ctidhelper"]);
                ddlTravelType.SelectedValue = Convert.ToString(dsHelper.Tables[0].Rows[0]["TravTypeidhelper"]);

                hdnCtId.Value = ddlCityType.SelectedValue;
                hdnTravRtId.Value = ddlTravelType.SelectedValue;
            }
        }

        // The expense group list is emptied first and stays empty unless upDesigid is in session
        // and its lookup returns Status 0.
        cboExpenseGroup.Items.Clear();
        if (Session["upDesigid"] != null && Session["upDesigid"] != "")
        {
            // Table 0 row 0 carries Status, Message, the group to preselect (ExpenseGroupID) and
            // its parent (ExpenseParentGroupID); table 1 lists the groups.
            ds = objClsExpenseWorkFlow.getUpperDesigAssignedExpGrp(Session["upDesigid"].ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                int Status = Convert.ToInt32(ds.Tables[0].Rows[0]["Status"]);

                if (Status == 0)
                {
                    // With more than one group, the first bound item is dropped before the
                    // placeholder is added. For example, bound rows A, B, C become "Select Expense
                    // Group", B, C. With a single row A the list becomes "Select Expense Group",
                    // A, keeping it.
                    if ((ds.Tables[1].Rows.Count) > 1)
                    {
                        cboExpenseGroup.DataSource = ds.Tables[1];
                        cboExpenseGroup.DataTextField = "ExpenseGroupName";
                        cboExpenseGroup.DataValueField = "ExpenseGroupID";
                        cboExpenseGroup.DataBind();
                        cboExpenseGroup.Items.RemoveAt(0);

                        // The placeholder is given value "0" so the else branch below can select
                        // it by value.
                        cboExpenseGroup.Items.Insert(0, "Select Expense Group");
                        cboExpenseGroup.Items[0].Value = "0";

                        // The group named in table 0 is preselected when it is present in the
                        // list; otherwise the placeholder is selected.
                        if (cboExpenseGroup.Items.FindByValue(Convert.ToString(ds.Tables[0].Rows[0]["ExpenseGroupID"])) != null)
                        { cboExpenseGroup.Items.FindByValue(Convert.ToString(ds.Tables[0].Rows[0]["ExpenseGroupID"])).Selected = true; }
                        else
                        {
                            cboExpenseGroup.SelectedValue = "0";
                        }
                        // BindExpGroup then rebinds this same drop-down from the parent group and
                        // hdnSelectedExpId, and BindGroup loads both grids for hdnReqid.
                        string parntGrp = Convert.ToString(ds.Tables[0].Rows[0]["ExpenseParentGroupID"]);
                        BindExpGroup(parntGrp);

                        parntGrp = Convert.ToString(ds.Tables[0].Rows[0]["ExpenseGroupID"]);
                        BindGroup(Convert.ToString(hdnCtId.Value), Convert.ToString(hdnTravRtId.Value));
                    }
                    else 
                    {
                        // Single-group case: same steps as above but without removing the first
                        // bound item.
                        cboExpenseGroup.DataSource = ds.Tables[1];
                        cboExpenseGroup.DataTextField = "ExpenseGroupName";
                        cboExpenseGroup.DataValueField = "ExpenseGroupID";
                        cboExpenseGroup.DataBind();
                        cboExpenseGroup.Items.Insert(0, "Select Expense Group");
                        cboExpenseGroup.Items[0].Value = "0";
                        if (cboExpenseGroup.Items.FindByValue(Convert.ToString(ds.Tables[0].Rows[0]["ExpenseGroupID"])) != null)
                        { cboExpenseGroup.Items.FindByValue(Convert.ToString(ds.Tables[0].Rows[0]["ExpenseGroupID"])).Selected = true; }
                        else
                        {
                            cboExpenseGroup.SelectedValue = "0";
                        }
                        string parntGrp = Convert.ToString(ds.Tables[0].Rows[0]["ExpenseParentGroupID"]);
                        BindExpGroup(parntGrp);
                        parntGrp = Convert.ToString(ds.Tables[0].Rows[0]["ExpenseGroupID"]);
                        BindGroup(Convert.ToString(hdnCtId.Value), Convert.ToString(hdnTravRtId.Value));
                    }
                }
                else
                { lblMenueVal.Text = Convert.ToString(ds.Tables[0].Rows[0]["Message"]); }
            }
            else
            { lblMenueVal.Text = "Details not available !"; }
        }
    }
    #endregion

    #region[Page Load]
    /// <summary>
    /// Runs its logic only on the first GET; postbacks are left to the button and drop-down
    /// handlers. A missing UserName shows "Session Expired". Allowed roles go through the
    /// permission check. The page then either handles a "Back" request by storing query values in
    /// session and redirecting, or restores a previous state through CheckLinks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["UserName"] != null)
            {
                // The incoming "ID" query value is kept in a hidden field and is also the menu id
                // used for the permission check below.
                hdnBackPageMnue.Value = Request.QueryString["ID"];
                // Single quotes in the user name are doubled so the value stays inside the SQL
                // string literal of the role query.
                id = objCommon.Get_string("Select RoleID from tblemployee where employeeid='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "'", "" + ClsGlobalVariables.GetDBSchemaName() + "");
                string HID = Request.QueryString["HID"];
                // Users whose role is neither "1" nor "2" get no message and no bound controls.
                if (Convert.ToString(id) == "2" || Convert.ToString(id) == "1")
                {
                    #region[Login Object Cretion]
                    string MenuID, pageName, DataSplit;
                    DateTime SchStrtDate, schEndDate, AsOn;
                    int BizID = Convert.ToInt32(Session["BizGroupId"]);
                    ds = new DataSet();

                    MenuID = (Request.QueryString["ID"]);

                    // The page name is the last path segment without its extension, e.g.
                    // "/Expense/ExpenseHeadAssign.aspx" gives "ExpenseHeadAssign".
                    string page = Request.CurrentExecutionFilePath;
                    var sname = page.Substring(page.LastIndexOf('/') + 1);
                    pageName = Convert.ToString(sname.Split('.')[0]);

                    // No row from GetUserActivityParameters means the user has no access to this
                    // menu: the page shows "Permission Denied" and stops before binding anything.
                    ds = objBusiness.GetUserActivityParameters(Convert.ToString(Session["UserName"]), MenuID);

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        SchStrtDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["StartDate"]);
                        schEndDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["EndDate"]);
                        AsOn = Convert.ToDateTime(ds.Tables[0].Rows[0]["AsOnDate"]);
                        DataSplit = Convert.ToString(ds.Tables[0].Rows[0]["DataSplit"]);

                        // Records the page access against the menu, page name and business group.
                        objClsExpenseWorkFlow.GetLogList(MenuID, pageName, BizID);
                    }
                    else
                    {
                        lblMenueVal.Text = "Permission Denied !";
                        return;
                    }
                    #endregion

                    BindCityType();

                    cboExpenseGroup.Items.Clear();
                    // A "Back" request carrying an ExpId is converted into session state followed
                    // by a redirect; otherwise the page restores state already in session.
                    if (Request.QueryString["Back"] == "1" && Request.QueryString["ExpId"] != null && Request.QueryString["ExpId"] != "")
                    {
                        // A real request id (present and not "0") must pass the authorization
                        // check. The else branch further down skips authorization for a missing id
                        // or "0".
                        if (Request.QueryString["ReqId"] != null && Request.QueryString["ReqId"] != "" && Request.QueryString["ReqId"] != "0")
                        {
                            string reqId = Request.QueryString["ReqId"];
                            // The checkbox state and end date are stored so CheckLinks or the
                            // restore branch can put them back after the redirect.
                            if (chkValidateLim.Checked)
                            {
                                Session["chkDateApplyLimit"] = "1";
                                Session["EndDate"] = manageDate.Value;
                            }
                            else
                            {
                                Session["chkDateApplyLimit"] = "0";
                            }
                            // Authorization counts as granted when table 0 has any row; its Status
                            // column is not inspected here.
                            DataSet ds2 = objClsExpenseWorkFlow.AuthorizeUserForExpGroup2(Request.QueryString["ExpId"], Session["UserName"].ToString(), reqId);
                            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                            {
                                hdnCtId.Value = Request.QueryString["CtId"];
                                hdnTravRtId.Value = Request.QueryString["RtId"];

                                Session["CityType"] = Request.QueryString["CtId"];
                                Session["TravelType"] = Request.QueryString["RtId"];
                                Session["SelectedExp"] = Request.QueryString["ExpId"];
                                Session["ReqId"] = Request.QueryString["ReqId"];

                                if (Request.QueryString["Desig"] != null && Request.QueryString["Desig"] != "")
                                {
                                    Session["Desig"] = Request.QueryString["Desig"];
                                }

                                if (Request.QueryString["ExpenseGrp"] != null && Request.QueryString["ExpenseGrp"] != "")
                                {
                                    Session["ExpenseGrp"] = Request.QueryString["ExpenseGrp"];
                                }
                                 
                                string parntId =Request.QueryString["ExpenseGrp"];
                                BusinessFlow busFlow = new BusinessFlow();
                                // When any annexure list exists for "Expense Management List" in
                                // the user's business group, the user is sent to the import page
                                // with the request, expense and group ids. Otherwise the page
                                // redirects to itself with only MenuId and HID. The next load then
                                // finds CityType in session and restores everything through
                                // CheckLinks. Response.Redirect ends the current response, so no
                                // later code in this handler runs.
                                DataSet dsList = busFlow.GetAnnexureList("Expense Management List", Convert.ToInt32(Session["BizGroupID"]));

                                if (dsList != null && dsList.Tables.Count > 0 && dsList.Tables[0].Rows.Count > 0)
                                {
                                    string pageUrl = "ExpenseAnnexureImport.aspx?MenuId=" + Request.QueryString["MenuId"] + "&ReqId=" + reqId + "&ExpId=" + Request.QueryString["ExpId"] + "&ExpenseGrp=" + parntId + "&Import=Yes&HID=" + Request.QueryString["HID"];
                                    Response.Redirect(pageUrl);
                                }
                                else
                                {
                                    // These three keys feed CheckLinks: Benchmark and CommonCities
                                    // drive the city/travel override and Desig becomes upDesigid
                                    // for the expense group lookup.
                                    Session["CommonCities"] = Request.QueryString["CommonCities"];
                                    Session["Benchmark"] = Request.QueryString["Benchmark"];
                                    Session["upDesigid"] = Request.QueryString["Desig"];
                                    Response.Redirect("../Expense/ExpenseHeadAssign.aspx?MenuId=" + Request.QueryString["MenuId"] + "&HID=" + HID);
                                }
                            }
                            else
                            {
                                #region[Login Object Cretion]

                                // Failed authorization is written to the activity log. It takes
                                // the menu id from Session["MenuId"] and the auditor text from
                                // Session["EmpName"] and Session["UserName"], so both of those
                                // session keys must be present.
                                lblMenueVal.Text = "Permission Denied !";
                                LogList objLogList = new LogList();
                                objLogList.UserActivity = "Opened";
                                objLogList.CreatedDate = Convert.ToDateTime(System.DateTime.Now);
                                objLogList.MenuID = Convert.ToInt32(Session["MenuId"]);
                                objLogList.PageName = pageName;
                                objLogList.PageURL = Request.CurrentExecutionFilePath;
                                objLogList.ReturnMenssage = lblMenueVal.Text;
                                objLogList.BizGroupID = BizID;
                                objLogList.Auditby = Session["EmpName"].ToString() + "(UserId :" + Session["UserName"].ToString() + ")";

                                // The log object needs Insert, AddParameters and ExecuteNonQuery
                                // called in this order to write the row.
                                objLogList.Insert(); objLogList.AddParameters(); objLogList.ExecuteNonQuery();
                                #endregion
                            }
                        }
                        else
                        {
                            // Without a usable request id the values are stored without
                            // authorization, and the date limit is always stored as off ("0").
                            Session["CityType"] = Request.QueryString["CtId"];
                            Session["TravelType"] = Request.QueryString["RtId"];
                            Session["SelectedExp"] = Request.QueryString["ExpId"];
                            Session["ReqId"] = Request.QueryString["ReqId"];

                            Session["chkDateApplyLimit"] = "0";

                            if (Request.QueryString["Desig"] != null && Request.QueryString["Desig"] != "")
                            {
                                Session["Desig"] = Request.QueryString["Desig"];
                            }

                            if (Request.QueryString["ExpenseGrp"] != null && Request.QueryString["ExpenseGrp"] != "")
                            {
                                Session["ExpenseGrp"] = Request.QueryString["ExpenseGrp"];
                            }
                            string parntId = Request.QueryString["ExpenseGrp"];
                            BusinessFlow busFlow = new BusinessFlow();
                            DataSet dsList = busFlow.GetAnnexureList("Expense Management List", Convert.ToInt32(Session["BizGroupID"]));

                            if (dsList != null && dsList.Tables.Count > 0 && dsList.Tables[0].Rows.Count > 0)
                            {
                                string pageUrl = "ExpenseAnnexureImport.aspx?MenuId=" + Request.QueryString["MenuId"] + "&ReqId=" + Request.QueryString["ReqId"] + "&ExpId=" + Request.QueryString["ExpId"] + "&ExpenseGrp=" + parntId + "&Import=Yes&HID=" + Request.QueryString["HID"];
                                Response.Redirect(pageUrl);
                            }
                            else
                            {
                                Session["CommonCities"] = Request.QueryString["CommonCities"];
                                Session["Benchmark"] = Request.QueryString["Benchmark"];
                                Session["upDesigid"] = Request.QueryString["Desig"];
                                Response.Redirect("../Expense/ExpenseHeadAssign.aspx?MenuId=" + Request.QueryString["MenuId"] + "&HID=" + HID);
                            }
                        }
                    }
                    else
                    {
                        // The restore path acts only when a CityType is in session, which is the
                        // case after the self-redirect above.
                        if (Session["CityType"] != null && Session["CityType"] != "")
                        {
                            if (Session["chkDateApplyLimit"] != null && Session["chkDateApplyLimit"] != "")
                            {
                                if (Session["chkDateApplyLimit"].ToString() == "1")
                                {
                                    chkValidateLim.Checked = true;
                                    manageDate.Value = Convert.ToString(Session["EndDate"]);
                                    Session.Remove("chkDateApplyLimit");
                                    Session.Remove("EndDate");
                                }
                                else if (Session["chkDateApplyLimit"].ToString() == "0")
                                {
                                    chkValidateLim.Checked = false;
                                    Session.Remove("chkDateApplyLimit");
                                }
                            }

                            pnlCityType.Visible = true;
                            // hdnReqid is filled here from session; CheckLinks sets it again from
                            // the same key and then removes that key.
                            hdnReqid.Value = Convert.ToString(Session["ReqId"]);
                          
                            BindCityType(); CheckLinks();
                        }
                    }
                }
            }
            else { lblMenueVal.Text = "Session Expired !"; }
        }
    }
    #endregion

    #region[GridView1 RowDataBound]
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    #endregion

    #region[GridView2 RowDataBound]
    /// <summary>
    /// For each data row of the assigned grid, copies bound cell text into the row's template
    /// controls, then locks or unlocks the row. All cell indexes are positional and tied to the
    /// column order in the markup. A BoundField cell with no value holds "&amp;nbsp;", and that
    /// text is what gets copied.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CheckBox chkItem2 = (CheckBox)e.Row.FindControl("chkItem2");
            Label lblDailyVal = (Label)e.Row.FindControl("lblDailyAmt");
            TextBox txtDailyAmt = (TextBox)e.Row.FindControl("txtDailyAmt");
            TextBox txtMonthlyAmt = (TextBox)e.Row.FindControl("txtMonthlyAmt");
            TextBox txtYearlyAmt = (TextBox)e.Row.FindControl("txtYearlyAmt");
            Label lblMonthlyVal = (Label)e.Row.FindControl("lblMonthlyAmt");
            Label lblYearlyVal = (Label)e.Row.FindControl("lblYearlyAmt");

            TextBox txtDayInstance = (TextBox)e.Row.FindControl("txtDayInstance");
            TextBox txtMonthInstance = (TextBox)e.Row.FindControl("txtMonthInstance");
            TextBox txtYearInstance = (TextBox)e.Row.FindControl("txtYearInstance");

            Label lblDayInstance = (Label)e.Row.FindControl("lblDayInstance");
            Label lblMonthInstance = (Label)e.Row.FindControl("lblMonthInstance");
            Label lblYearInstance = (Label)e.Row.FindControl("lblYearInstance");
            Label lblExpenseID = (Label)e.Row.FindControl("lblExpenseID");
            Label lblExpenseGroupID = (Label)e.Row.FindControl("lblExpenseGroupID");
            Label lblDesigId = (Label)e.Row.FindControl("lblDesigId");
            Label lblExpenseName = (Label)e.Row.FindControl("lblExpenseName");
            TextBox txtRate = (TextBox)e.Row.FindControl("txtRate");
            TextBox txtUnit = (TextBox)e.Row.FindControl("txtUnit");

            // Cells 1, 2 and 4 to 6 supply the expense id, designation id, expense name, rate and
            // unit.
            lblExpenseID.Text = e.Row.Cells[1].Text.ToString();
            lblDesigId.Text = e.Row.Cells[2].Text;
            lblExpenseName.Text = e.Row.Cells[4].Text;
            txtRate.Text = e.Row.Cells[5].Text;
            txtUnit.Text = e.Row.Cells[6].Text;

            // Each period takes its entry value and label value from fixed cells and hides a
            // following cell. Hiding a cell only stops it from rendering; its Text can still be
            // read, as cells 15, 16 and 25 are below.
            txtDayInstance.Text = e.Row.Cells[11].Text;
            lblDayInstance.Text = e.Row.Cells[14].Text;
            e.Row.Cells[15].Visible = false;

            txtMonthInstance.Text = e.Row.Cells[12].Text;
            lblMonthInstance.Text = e.Row.Cells[16].Text;
            e.Row.Cells[17].Visible = false;

            txtYearInstance.Text = e.Row.Cells[13].Text;
            lblYearInstance.Text = e.Row.Cells[18].Text;
            e.Row.Cells[19].Visible = false;

            txtDailyAmt.Text = e.Row.Cells[14].Text;
            lblDailyVal.Text = e.Row.Cells[20].Text;
            e.Row.Cells[21].Visible = false;

            txtMonthlyAmt.Text = e.Row.Cells[15].Text;
            lblMonthlyVal.Text = e.Row.Cells[22].Text;
            e.Row.Cells[23].Visible = false;

            txtYearlyAmt.Text = e.Row.Cells[16].Text;
            lblYearlyVal.Text = e.Row.Cells[24].Text;
            e.Row.Cells[25].Visible = false;

            // Cell 25 holds the row's expense group id and is read after being hidden.
            lblExpenseGroupID.Text = e.Row.Cells[25].Text;

            // A group id other than "0" marks the head as already assigned. For example, a value
            // of "7" gives a checked, hidden, disabled checkbox, read-only instance boxes and
            // amount labels forced to "0". A value of "0" leaves the checkbox and inputs editable.
            if (lblExpenseGroupID.Text != "0")
            {
                chkItem2.Checked = true;
                chkItem2.Enabled = false;
                chkItem2.Visible = false;
                // In both branches the instance boxes end up showing the label values, which
                // replace the text copied from cells 11 to 13 above.
                txtDayInstance.Text = lblDayInstance.Text;
                txtMonthInstance.Text = lblMonthInstance.Text;
                txtYearInstance.Text = lblYearInstance.Text;
                txtDayInstance.Enabled = false;
                txtMonthInstance.Enabled = false;
                txtYearInstance.Enabled = false;
                txtDailyAmt.Visible = false;
                txtMonthlyAmt.Visible = false;
                txtYearlyAmt.Visible = false;
                // Assigned rows always display zero amounts, whatever the bound cells held.
                lblDailyVal.Text = "0";
                lblMonthlyVal.Text = "0";
                lblYearlyVal.Text = "0";
                lblDailyVal.Visible = true;
                lblMonthlyVal.Visible = true;
                lblYearlyVal.Visible = true;
            }
            else
            {
                chkItem2.Checked = false;
                chkItem2.Enabled = true;
                chkItem2.Visible = true;
                txtDayInstance.Text = lblDayInstance.Text;
                txtMonthInstance.Text = lblMonthInstance.Text;
                txtYearInstance.Text = lblYearInstance.Text;
                txtDayInstance.Enabled = true;
                txtMonthInstance.Enabled = true;
                txtYearInstance.Enabled = true;
                txtDailyAmt.Visible = true;
                txtMonthlyAmt.Visible = true;
                txtYearlyAmt.Visible = true;
                lblDailyVal.Visible = false;
                lblMonthlyVal.Visible = false;
                lblYearlyVal.Visible = false;
            }

        }
    }
    #endregion

    #region[GridView1_DataBound]
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }
    #endregion

    #region[GridView2_DataBound]
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
    }
    #endregion


    #region[Save]
    /// <summary>
    /// Saves the head assignment for the selected expense group. It sends the employee, group, city
    /// type, travel type, limit flag, end date, request id and HRMS-change values to
    /// GetInsertExpHeadAssgClaims_DBTransfer. On Status 0 it reloads both grids and moves focus to
    /// the second tab. Any failure shows the returned or fixed message and returns early. The limit
    /// checkbox is cleared only after a successful save.
    /// </summary>
    public void BindSave()
    {
        LblTitle.Text = "Assigned Expense Heads"; lblMsg.Text = ""; lblErrMsg.Text = "";
        MessageEventHandler(lblMsg.Text, "2");

        // An empty drop-down value is replaced with "0" before later code reads the selections.
        if (ddlCityType.SelectedValue == "") { ddlCityType.SelectedValue = "0"; }
        if (ddlTravelType.SelectedValue == "") { ddlTravelType.SelectedValue = "0"; }

        GridView1.FooterStyle.HorizontalAlign = HorizontalAlign.Center;
        GridView2.FooterStyle.HorizontalAlign = HorizontalAlign.Center;

        string flag = "0";
        btnCancelAssigned.Visible = true;
        if (chkValidateLim.Checked)
        { flag = "1"; }

        // The group check compares the selected value against the placeholder's display text.
        if (cboExpenseGroup.SelectedValue != "Select Expense Group")
        {
            // HdnEmpId and hdnEmpId are separate controls whose names differ only in case. The
            // value filled in BindControls is copied into the one the save call reads.
            hdnEmpId.Value = Convert.ToString(HdnEmpId.Value);
            // Storing the chosen group here makes later BindExpGroup calls use it as the selected
            // expense id.
            hdnSelectedExpId.Value = Convert.ToString(cboExpenseGroup.SelectedValue);
            
            DataSet ds = objExp.GetInsertExpHeadAssgClaims_DBTransfer(Convert.ToString(hdnEmpId.Value), Convert.ToString(hdnSelectedExpId.Value), Convert.ToString(hdnCtId.Value), Convert.ToString(hdnTravRtId.Value),flag,manageDate.Value,reqId.Value,hrmsChanges.Value);

            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["Status"]) == 0)
                {
                    BindGroup(Convert.ToString(hdnCtId.Value), Convert.ToString(hdnTravRtId.Value));
                    lblErrMsg2.Text = "";
                    lblMsg1.Text = "";
                    TabPanel2.Focus();
                }
                else
                {
                    MessageEventHandler(Convert.ToString(ds.Tables[0].Rows[0]["Message"]), "0");
                    return;
                }
            }
            else
            { MessageEventHandler("Details not available !", "0"); return; }
        }
        else
        { MessageEventHandler("Please Select Expense Group !", "0"); return; }

        // Reached only on the success path; every failure branch returns before this line.
        chkValidateLim.Checked = false;
    }
    

    protected void btnSave_Click(object sender, EventArgs e)
    {
        BindSave();
    }
    #endregion

    /// <summary>
    /// The selection is read before the cancel refresh and before BindExpGroup rebinds this same
    /// drop-down. It is then used as the parent group for that rebind, after which both grids are
    /// reloaded.
    /// </summary>
    protected void cboExpenseGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        string parntGrp = cboExpenseGroup.SelectedValue;
        btnCancelAvailable_Click(sender, e);
        BindExpGroup(parntGrp);

        BindGroup(Convert.ToString(hdnCtId.Value), Convert.ToString(hdnTravRtId.Value));
    }

    /// <summary>
    /// Changing the city type only refreshes the grids; hdnCtId is not updated from the drop-down
    /// here.
    /// </summary>
    protected void ddlCityType_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnCancelAvailable_Click(sender, e);
    }

    /// <summary>
    /// Changing the travel type only refreshes the grids; hdnTravRtId is not updated from the
    /// drop-down here.
    /// </summary>
    protected void ddlTravelType_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnCancelAvailable_Click(sender, e);
    }


    #region[Remove]
    /// <summary>
    /// Removes the checked assigned heads from the request. Cell 1 of each checked GridView2 row is
    /// joined into a comma list, e.g. checked rows with 12 and 15 give "12,15", and
    /// DeleteGroupItems is called with it. With no row checked the list stays null and null is
    /// passed. On success it switches to the first tab and rebinds only the city and travel
    /// drop-downs.
    /// </summary>
    public void BindRemove()
    {
        LblTitle.Text = "Assigned Expense Heads"; lblMsg.Text = ""; lblErrMsg.Text = "";
        MessageEventHandler(lblMsg.Text, "0");

        if (ddlCityType.SelectedValue == "") { ddlCityType.SelectedValue = "0"; }
        if (ddlTravelType.SelectedValue == "") { ddlTravelType.SelectedValue = "0"; }

        GridView1.FooterStyle.HorizontalAlign = HorizontalAlign.Center;
        GridView2.FooterStyle.HorizontalAlign = HorizontalAlign.Center;

        if (cboExpenseGroup.SelectedValue != "Select Expense Group")
        {
            string UnitStr = null;

            foreach (GridViewRow gvrow in GridView2.Rows)
            {
                // A row without a chkItem2 control makes the cast or the Checked read fail, and
                // the empty catch skips that row.
                try
                {
                    CheckBox chkitem = (CheckBox)gvrow.FindControl("chkItem2");

                    if (chkitem.Checked == true)
                    {
                        if (UnitStr == null)
                        { UnitStr = Convert.ToString(gvrow.Cells[1].Text); }
                        else
                        {
                            UnitStr = UnitStr + "," + Convert.ToString(gvrow.Cells[1].Text);
                        }
                    }
                }
                catch { }
            }

            // The request id comes from the "ReqId" query string, not from hdnReqid.
            DataSet ds = objClsExpenseWorkFlow.DeleteGroupItems(Request.QueryString["ReqId"], UnitStr);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["Status"]) == 0)
                {
                    lblErrMsg2.Text = "";
                    TabContainer1.ActiveTabIndex = 0;
                }
                else
                {
                    MessageEventHandler(Convert.ToString(ds.Tables[0].Rows[0]["Message"]), "0");
                    return;
                }
            }
            else
            { MessageEventHandler("Details Not Available !", "0"); return; }
        }
        else
        { MessageEventHandler("Please Select Expense Group !", "0"); return; }
        BindCityType();
    }

    protected void btnRemove_Click(object sender, EventArgs e)
    {
        BindRemove();
    }
    #endregion

    #region[Cancel]
    /// <summary>
    /// Reloads both grids without changing column visibility. Both GetGroup and GetGroupITEM must
    /// return Status 0 in table 0. If either does not, the message from GetGroup's result is shown
    /// and the method returns. Drop-downs are rebound at the end only on success.
    /// </summary>
    public void BindCancelAvailble()
    {
        MessageEventHandler(lblMsg1.Text, "0");

        if (ddlCityType.SelectedValue == "") { ddlCityType.SelectedValue = "0"; }
        if (ddlTravelType.SelectedValue == "") { ddlTravelType.SelectedValue = "0"; }

        GridView1.FooterStyle.HorizontalAlign = HorizontalAlign.Center;
        GridView2.FooterStyle.HorizontalAlign = HorizontalAlign.Center;

        btnCancelAvailable.Visible = true;
        if (cboExpenseGroup.SelectedValue != "Select Expense Group")
        {
            string flag = "0";
            if (chkValidateLim.Checked)
            {
                flag = "1";
            }

         
            DataSet ds = objClsExpenseWorkFlow.GetGroupITEM(hdnReqid.Value, manageDate.Value, flag);
            DataSet ds1 = objClsExpenseWorkFlow.GetGroup(hdnReqid.Value);

            #region[old]

            if (ds1 != null && ds != null)
            {
                if (Convert.ToInt32(ds1.Tables[0].Rows[0]["Status"]) == 0 && Convert.ToInt32(ds.Tables[0].Rows[0]["Status"]) == 0)
                {
                    GridView1.DataSource = ds.Tables[1];
                    GridView1.DataBind();
                    GridView2.DataSource = ds.Tables[0];
                    GridView2.DataBind();
                    // The control named error is made visible after a successful reload.
                    error.Visible = true;
                    if (GridView1.HeaderRow != null)
                    {
                        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll1");
                        chkAll.Checked = false;
                        GridView1.Columns[0].HeaderStyle.Width = 4;
                    }

                    if (GridView2.HeaderRow != null)
                    {
                        CheckBox chkAll = (CheckBox)GridView2.HeaderRow.FindControl("chkAll2");
                        chkAll.Checked = false;

                        GridView2.Columns[0].HeaderStyle.Width = 4;
                    }
                }
                else
                {
                    MessageEventHandler(Convert.ToString(ds1.Tables[0].Rows[0]["Message"]), "0");
                    return;
                }


                // Marks the header rows so they render inside a thead element, which ordinary
                // GridView output does not do.
                if (GridView1.HeaderRow != null)
                {
                    GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
                    GridView2.HeaderRow.TableSection = TableRowSection.TableHeader;

                }

            }
            else
            { MessageEventHandler("Details not available !", "0"); return; }
            #endregion

        }
        else
        { MessageEventHandler("Please Select Expense Group !", "0"); return; }

        BindCityType();

    }

    protected void btnCancelAvailable_Click(object sender, EventArgs e)
    {
        BindCancelAvailble();
    }

    #endregion


    #region[Cancel Assigned]
    /// <summary>
    /// Reloads both grids for the request after first checking that GetGroup returns Status 0, then
    /// shows the second tab. The hidden column sets differ from BindGroup's. GridView1 keeps
    /// columns 1 and 9 visible and also hides 16. GridView2 keeps column 3 visible and also hides 1
    /// and 16 to 18.
    /// </summary>
    public void BindCancelAssigned()
    {
        LblTitle.Text = "Assigned Expense Heads"; lblMsg2.Text = ""; lblErrMsg2.Text = "";
        MessageEventHandler(lblMsg2.Text, "0");

        if (ddlCityType.SelectedValue == "") { ddlCityType.SelectedValue = "0"; }
        if (ddlTravelType.SelectedValue == "") { ddlTravelType.SelectedValue = "0"; }

        GridView1.FooterStyle.HorizontalAlign = HorizontalAlign.Center;
        GridView2.FooterStyle.HorizontalAlign = HorizontalAlign.Center;

        string flag = "0";
        if (chkValidateLim.Checked)
        {
            flag = "1";
        }
        DataSet ds1 = objClsExpenseWorkFlow.GetGroup(hdnReqid.Value);

        if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
        {
             if (Convert.ToInt32(ds1.Tables[0].Rows[0]["Status"]) == 0)
            {
            // GetGroupITEM is called only after GetGroup has succeeded; its own status is not
            // checked.
            DataSet ds = objClsExpenseWorkFlow.GetGroupITEM(hdnReqid.Value, manageDate.Value, flag);
            #region
            GridView1.DataSource = ds.Tables[1];
            GridView1.DataBind();
            GridView2.DataSource = ds.Tables[0];
            GridView2.DataBind();

            if (GridView1.HeaderRow != null)
            {
                CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll1");
                chkAll.Checked = false;
                GridView1.Columns[0].HeaderStyle.Width = 4;

                GridView1.Columns[2].Visible = false;
                GridView1.Columns[4].Visible = false;
                GridView1.Columns[5].Visible = false;
                GridView1.Columns[10].Visible = false;
                GridView1.Columns[11].Visible = false;
                GridView1.Columns[12].Visible = false;
                GridView1.Columns[13].Visible = false;
                GridView1.Columns[14].Visible = false;
                GridView1.Columns[15].Visible = false;
                GridView1.Columns[16].Visible = false;
                if (ds.Tables[1].Rows.Count == 0)
                { lblMsg1.Text = "Exapense heads are not available for assigning to the Experssion Group."; }
            }
            #endregion

            if (GridView2.HeaderRow != null)
            {
                CheckBox chkAll = (CheckBox)GridView2.HeaderRow.FindControl("chkAll2");
                chkAll.Checked = false;

                GridView2.Columns[0].HeaderStyle.Width = 4;
                GridView2.Columns[1].Visible = false;
                GridView2.Columns[4].Visible = false;
                GridView2.Columns[5].Visible = false;
                GridView2.Columns[6].Visible = false;
                GridView2.Columns[7].Visible = false;
                GridView2.Columns[8].Visible = false;
                GridView2.Columns[9].Visible = false;
                GridView2.Columns[10].Visible = false;
                GridView2.Columns[11].Visible = false;
                GridView2.Columns[12].Visible = false;
                GridView2.Columns[13].Visible = false;
                GridView2.Columns[14].Visible = false;
                GridView2.Columns[15].Visible = false;
                GridView2.Columns[16].Visible = false;
                GridView2.Columns[17].Visible = false;
                GridView2.Columns[18].Visible = false;
                if (ds.Tables[0].Rows.Count == 0)
                { lblMsg2.Text = "Claims are not yet Assigned to the Experssion Group."; }
            }
            }
            else
            { MessageEventHandler(Convert.ToString(ds1.Tables[0].Rows[0]["Message"]), "0"); return; }
        }
        else
        { MessageEventHandler("Details not available !", "0"); return; }
        // Reached only when the reload succeeded; failures return before switching tabs.
        TabContainer1.ActiveTabIndex = 1;
        TabPanel2.Focus();
        BindCityType();

    }

    /// <summary>
    /// Clears the assigned-list error label before reloading, so a stale error does not stay on
    /// screen after a successful reload.
    /// </summary>
    protected void btnCancelAssigned_Click(object sender, EventArgs e)
    {
        lblErrMsg2.Text = "";
        BindCancelAssigned();
    }

    #endregion
}
