/*
 * Gates the page on session values, prepares hidden fields and routing flags on first load, and
 * then serves several postback handlers. These handlers validate a grid of checked rows against
 * their dropdowns, choose which bank columns go into an Excel export, stage a privacy-policy row
 * in session, and redirect to setup, policy or profile pages. State is shared through Session keys
 * (CompId, FormId, EmpNo, Profile_Admin and others) and through hidden fields (hdnEPP, hdnpasspol,
 * hdnIsPrfMain, hdnShowTeam, hdnShowShift) that round-trip with each postback. OnPreInit runs
 * before Page_Load and redirects away before any handler runs when the required session entries
 * are absent.
 */
using OtherLib;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineFuctionality;

public partial class ADM_OtherWebSetup : System.Web.UI.Page
{
    string strPgType = "OtherSetup";

    DataSet ds = new DataSet();
    CommonFunctions fn = new CommonFunctions();
    string Str = ""; string Message = "";

    /// <summary>
    /// Runs before Page_Load on every request. A first request needs dtUser and CompId in session,
    /// plus non-empty UserId and GenGrp strings. A postback only needs dtUser and CompId. Both
    /// paths pass the rights table from dtUser to CheckMenuAuthority before the remaining checks.
    /// Response.Redirect ends the response, so the first failed check decides which login URL the
    /// user is sent to.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {

        if (!Page.IsPostBack)
        {
            if (Session["dtUser"] != null)
            {
                DataTable dtRights = (DataTable)Session["dtUser"];
                CommonFunctions.CheckMenuAuthority(dtRights, this.Page, lblMsg.Text);

                if (Session["CompId"] != null)
                {
                    // Inside the first-request branch, a blank user id or a blank group both send
                    // the user to the login page one folder up, reached through a relative path.
                    if (Session["UserId"].ToString() == "")
                    {
                        Response.Redirect("../Login.aspx");
                    }
                    else if (Session["GenGrp"].ToString() == "")
                    {
                        Response.Redirect("../Login.aspx");
                    }
                }
                else
                {
                    Response.Redirect("~/Login.aspx");
                }
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }

        else
        {
            // Postbacks skip the UserId and GenGrp checks. Only the rights table and the company
            // id are required again.
            if (Session["dtUser"] != null)
            {
                DataTable dtRights = (DataTable)Session["dtUser"];
                CommonFunctions.CheckMenuAuthority(dtRights, this.Page, lblMsg.Text);
                if (Session["CompId"] == null)
                {
                    Response.Redirect("~/Login.aspx");
                }
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }

        // Runs on both first requests and postbacks, after the login checks. Only the presence of
        // PgTmodify is tested, not its value.
        if (Session["PgTmodify"] == null)
        {
            Response.Redirect("~/UnAuthorise.aspx");
        }

    }

    protected void Page_Init(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Sets the module name on every request. The rest of the first-load block seeds the hidden
    /// fields and session keys that the handlers below read. The async postback registrations at
    /// the end also run on postbacks, because ScriptManager registrations are not kept between
    /// requests.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpContext.Current.Session["ModuleName"] = "Other Web Setup";

        if (!Page.IsPostBack)
        {
            // Convert.ToInt32 turns a missing FormId into 0, so only a stored value of 1 opens the
            // previous page. Any other number clears GotoBack.
            if (Convert.ToInt32(Session["FormId"]) == 1)
            {
                string url = Session["PrePgPath"].ToString() + "?FormId=1";
                Session["GotoBack"] = "2";
                // The script is written straight into the response ahead of the page markup. It
                // opens PrePgPath with FormId=1 in a new window, and GotoBack is set to "2" for
                // that return path.
                Response.Write("<script>window.open ('" + url + "','_blank');</script>");                
            }
            else
            {
                Session["GotoBack"] = null;
            }

            // Cancel_Click calls ToString on GetPrivacyPolicy_AddMore, so the key must be
            // non-null. Seeding it with "N" and clearing the staged table here means each fresh
            // load starts with nothing staged.
            Session["GetPrivacyPolicy_AddMore"] = "N";
            Session["GetPrivacyPolicy"] = null;

            CommonFunctions fn = new CommonFunctions();

            if (Session["dtUser"] != null)
            {
                DataTable dtRights = (DataTable)Session["dtUser"];
                CommonFunctions.CheckMenuAuthority(dtRights, this.Page, lblMsg.Text);
            }

            // The value from FillData is kept in a hidden field so it travels with every postback
            // without being fetched again.
            hdnPwdResetDays.Value = fn.FillData("PwdResetDays");

            // Convert.ToString gives an empty string for a missing session entry, so these hidden
            // fields are never null.
            hdnCompID.Value = Convert.ToString(Session["CompID"]);
            hdnGrpId.Value = Convert.ToString(Session["Gengrp"]);

            // The redirect row is hidden only for service type "0" or "1". Any other selected
            // value, for example "2", shows the row and marks the caller as "HR".
            if (cboSerType.SelectedValue == "0" || cboSerType.SelectedValue == "1")
            {
                trRedirect.Visible = false;
            }
            else
            {
                trRedirect.Visible = true;
                hdnCallFrm.Value = "HR";
            }

            // Runs after the service-type check, so a Profile_Admin of "1" clears any "HR" caller
            // value set just above. A value of "HR" sets both hidden fields. Any other value
            // leaves them as they were.
            if (Session["Profile_Admin"] != null)
            {
                if (Session["Profile_Admin"].ToString() == "HR")
                {
                    hdnProfile.Value = "HR";
                    hdnCallFrm.Value = "HR";
                }
                else if (Session["Profile_Admin"].ToString() == "1")
                {
                    hdnCallFrm.Value = "";
                }
            }
        }

        // These four buttons post back through the ScriptManager as partial updates instead of
        // full page posts.
        ScriptManager1.RegisterAsyncPostBackControl(btnSave1);
        ScriptManager1.RegisterAsyncPostBackControl(btnBack1);
        ScriptManager1.RegisterAsyncPostBackControl(btnSave);
        ScriptManager1.RegisterAsyncPostBackControl(btnBack);
    }

    /// <summary>
    /// When adding more privacy-policy entries is on and a staged table exists, this either appends
    /// one row or, if the table has no rows, only adds the eight columns. It then clears GotoBack
    /// and redirects to the URL that GoBack returns for "$WebSetup". With an empty table, nothing
    /// from the dropdowns is kept on that pass, and only the column layout is created.
    /// </summary>
    protected void Cancel_Click(object sender, System.EventArgs e)
    {
        GlobalVariables GV = new GlobalVariables();

        if (Session["GetPrivacyPolicy_AddMore"].ToString() == "Y" && Session["GetPrivacyPolicy"] != null)
        {
            DataTable DetTAB = new DataTable();
            DetTAB = (DataTable)Session["GetPrivacyPolicy"];
            if (DetTAB.Rows.Count > 0)
            {
                // Values are placed by position, not by column name, so this row only lines up if
                // the stored table's columns are in the order the else branch creates them. The
                // privacy id is always "0" for a staged row.
                DataRow dr = DetTAB.NewRow();

                dr[0] = Session["CompId"].ToString();
                dr[1] = "0";
                dr[2] = cboempgroup.SelectedValue;
                dr[3] = cboempgroup.SelectedItem.Text;
                dr[4] = cbodepartment.SelectedItem.Text;
                dr[5] = cbodepartment.SelectedValue;
                dr[6] = cbolocation.SelectedItem.Text;
                dr[7] = cbolocation.SelectedValue;


                DetTAB.Rows.Add(dr);

            }
            else
            {
                // Eight columns are created in the same order that the row branch fills positions
                // 0 through 7.
                DetTAB.Columns.Add("CompID");
                DetTAB.Columns.Add("PrivacyId");
                DetTAB.Columns.Add("GenGrpId");
                DetTAB.Columns.Add("GenGrp");
                DetTAB.Columns.Add("DepartmentId");
                DetTAB.Columns.Add("Department");
                DetTAB.Columns.Add("LocationId");
                DetTAB.Columns.Add("Location");
            }

            // Stores the table back under the same key so later requests see the added row or the
            // new columns.
            Session["GetPrivacyPolicy"] = DetTAB;
        }
        Session["GotoBack"] = null;
        Response.Redirect(GV.GoBack("$WebSetup"));
    }

    protected void chkHead_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Records the employee id and the tab selector "2#0" in session. Only a FormId of "1" opens
    /// the HR service page in a new tab through an injected script and stays on this page. A
    /// missing FormId or any other value redirects to PrfWebSetup with a fixed module query.
    /// </summary>
    protected void OpenEmpPersonalData(string sEmpCode)
    {
        Session["EmpId"] = sEmpCode;
        Session["Tabs"] = "2#0";
        if ((Session["FormId"]) != null)
        {
            if (Session["FormId"].ToString() == "1")
            {
                Response.Write("<script>window.open('../HRSelf/HrEmpService.aspx?TabRef=98&MasterPgRef=85&SIndex=example-basic-tab1&StyleShdw=RemoveShadow','_newtab');</script>");
            }
            else
            {
                Response.Redirect("PrfWebSetup.aspx?subModuleId=67&ModuleId=16&moduleName=SPINE HR");
            }
        }
        else
        {
            Response.Redirect("PrfWebSetup.aspx?subModuleId=67&ModuleId=16&moduleName=SPINE HR");
        }

    }

    /// <summary>
    /// Builds an error string from GridView1 instead of writing to lblMsg. Only rows whose chkSel
    /// box is checked are examined. For each dropdown, the first checked row with nothing chosen
    /// supplies the employee name and the dropdown's Text, which for a list control is its selected
    /// value. When no row is checked, the result is an empty string, so callers cannot tell
    /// "nothing selected" from "all valid".
    /// </summary>
    protected string ValidateAllTabData()
    {
        string sRetVal = "";
        GridView gvWebRouterId = GridView1;

        #region web router form validateion

        // web route form validateion
        if (gvWebRouterId != null)
        {

            string sAttenGroup = string.Empty, sCardpunch = string.Empty, sReq = string.Empty, sExpense = string.Empty, sCategory = string.Empty, sTravelReq = string.Empty, sTrnGroup = string.Empty, sDiscussion = string.Empty, sTeam = string.Empty, sShift = string.Empty, sAltShift = string.Empty, sFundGrp = string.Empty   ;
            string sAttenGroupDesc = string.Empty, sCardpunchDesc = string.Empty, sReqDesc = string.Empty, sExpenseDesc = string.Empty, sCategoryDesc = string.Empty, sTravelReqDesc = string.Empty, sTrnGroupDesc = string.Empty, sDiscussionDesc = string.Empty, sTeamDesc = string.Empty, sShiftDesc = string.Empty, sAltShiftDesc = string.Empty, sFundGrpDesc = string.Empty; 
            Boolean checkData = false;

            // Example: rows A and B are both checked and both leave Expense unselected. Only A is
            // named in the Expense message, because the slot is filled on the first hit.
            for (int i = 0; i < gvWebRouterId.Rows.Count; i++)
            {
                if (((CheckBox)gvWebRouterId.Rows[i].FindControl("chkSel")).Checked == true)
                {
                    checkData = true;
                    // SelectedIndex of 0 means the first list item is chosen, and -1 means the
                    // list has no selection. Both count as missing.
                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRAttendanceGroup")).SelectedIndex <= 0)
                    {
                        // The stored name doubles as the "already found" flag. If the first
                        // offending row has an empty name label, a later offending row can still
                        // replace it.
                        if (sAttenGroup == "")
                        {
                            sAttenGroup = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sAttenGroupDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRAttendanceGroup")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRCardpunch")).SelectedIndex <= 0)
                    {
                        if (sCardpunch == "")
                        {
                            sCardpunch = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sCardpunchDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRCardpunch")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRReq")).SelectedIndex <= 0)
                    {
                        if (sReq == "")
                        {
                            sReq = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sReqDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRReq")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRExpense")).SelectedIndex <= 0)
                    {
                        if (sExpense == "")
                        {
                            sExpense = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sExpenseDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRExpense")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRCategory")).SelectedIndex <= 0)
                    {
                        if (sCategory == "")
                        {
                            sCategory = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sCategoryDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRCategory")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRTravelReq")).SelectedIndex <= 0)
                    {
                        if (sTravelReq == "")
                        {
                            sTravelReq = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sTravelReqDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRTravelReq")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRTrnGroup")).SelectedIndex <= 0)
                    {
                        if (sTrnGroup == "")
                        {
                            sTrnGroup = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sTrnGroupDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRTrnGroup")).Text.ToString();
                        }
                    }
                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRFundGrp")).SelectedIndex <= 0)
                    {
                        if (sFundGrp == "")
                        {
                            sFundGrp = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sFundGrpDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRFundGrp")).Text.ToString();
                        }
                    }

                    if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRDiscussion")).SelectedIndex <= 0)
                    {
                        if (sDiscussion == "")
                        {
                            sDiscussion = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sDiscussionDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRDiscussion")).Text.ToString();
                        }
                    }
                    // Team and shift dropdowns are examined only when their hidden flags are "1".
                    // Otherwise those columns are ignored even in checked rows.
                    if (hdnShowTeam.Value == "1")
                    {
                        if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRTeam")).SelectedIndex <= 0)
                        {
                            if (sTeam == "")
                            {
                                sTeam = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                sTeamDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRTeam")).Text.ToString();

                            }
                        }
                    }

                    if (hdnShowShift.Value == "1")
                    {
                        if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRShift")).SelectedIndex <= 0)
                        {
                            if (sShift == "")
                            {
                                sShift = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                sShiftDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRShift")).Text.ToString();
                            }
                        }

                        if (((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRAltShift")).SelectedIndex <= 0)
                        {
                            if (sAltShift == "")
                            {
                                sAltShift = ((Label)gvWebRouterId.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                sAltShiftDesc = ((DropDownList)gvWebRouterId.Rows[i].FindControl("OWRAltShift")).Text.ToString();
                            }
                        }
                    }
                }
            }

            // Messages are added in a fixed order, one line per field, each ending with a newline.
            if (checkData)
            {
                if (sAttenGroup != "")
                {
                    sRetVal += "Please Select Particpant " + sAttenGroup + " Attendance Group Name " + sAttenGroupDesc + ".\n";
                }
                if (sCardpunch != "")
                {
                    sRetVal += "Please Select Particpant " + sCardpunch + " Card Punch Name " + sCardpunchDesc + ".\n";
                }

                if (sReq != "")
                {
                    sRetVal += "Please Select Particpant " + sReq + " Request Desk Name " + sReqDesc + ".\n";
                }

                if (sExpense != "")
                {
                    sRetVal += "Please Select Particpant " + sExpense + " Expense Policy Name " + sExpenseDesc + ".\n";
                }

                if (sCategory != "")
                {
                    sRetVal += "Please Select Particpant " + sCategory + " Trvel Expense Category Name " + sCategoryDesc + ".\n";
                }

                if (sTravelReq != "")
                {
                    sRetVal += "Please Select Particpant " + sTravelReq + " Travel Request Category Name " + sTravelReqDesc + ".\n";
                }

                if (sTrnGroup != "")
                {
                    sRetVal += "Please Select Particpant " + sTrnGroup + " Training Group Name " + sTrnGroupDesc + ".\n";
                }

                if (sFundGrp != "")
                {
                    sRetVal += "Please Select Employee " + sFundGrp + " Fund Group Name " + sFundGrpDesc + ".\n";
                }

                if (sDiscussion != "")
                {
                    sRetVal += "Please Select Participant " + sDiscussion + " Discussion Category Name " + sDiscussionDesc + ".\n";
                }

                if (hdnShowTeam.Value == "1")
                {
                    if (sTeam != "")
                    {
                        sRetVal += "Please Select Participant " + sTeam + " Team Category Name " + sTeamDesc + ".\n";
                    }
                }

                if (hdnShowShift.Value == "1")
                {
                    if (sShift != "")
                    {
                        sRetVal += "Please Select Participant " + sShift + " Shift Name " + sShiftDesc + ".\n";
                    }

                    if (sAltShift != "")
                    {
                        sRetVal += "Please Select Participant " + sAltShift + " Alternate Shift Category Name " + sAltShiftDesc + ".\n";
                    }
                }
            }
        }
        #endregion
        return sRetVal;
    }

    /// <summary>
    /// Only tab index 1 is handled. Any other index returns true without touching lblMsg. For tab
    /// 1, it scans the same checked rows and dropdowns as ValidateAllTabData, but appends messages
    /// to lblMsg. It returns false only when no row is checked, so missing dropdown choices add
    /// text while the result stays true. Callers must look at lblMsg to see them.
    /// </summary>
    protected bool ValidateSingleTabData(int currentTabIndex)
    {
        bool blnRetVal = true;

        switch (currentTabIndex)
        {
            case 1:
                if (GridView1 != null)
                {

                    string sAttenGroup = string.Empty, sCardpunch = string.Empty, sReq = string.Empty, sExpense = string.Empty, sCategory = string.Empty, sTravelReq = string.Empty, sTrnGroup = string.Empty, sDiscussion = string.Empty, sTeam = string.Empty, sShift = string.Empty, sAltShift = string.Empty, sFundGrp = string.Empty;
                    string sAttenGroupDesc = string.Empty, sCardpunchDesc = string.Empty, sReqDesc = string.Empty, sExpenseDesc = string.Empty, sCategoryDesc = string.Empty, sTravelReqDesc = string.Empty, sTrnGroupDesc = string.Empty, sDiscussionDesc = string.Empty, sTeamDesc = string.Empty, sShiftDesc = string.Empty, sAltShiftDesc = string.Empty, sFundGrpDesc = string.Empty;      
                    Boolean checkData = false;

                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        if (((CheckBox)GridView1.Rows[i].FindControl("chkSel")).Checked == true)
                        {
                            checkData = true;
                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRAttendanceGroup")).SelectedIndex <= 0)
                            {
                                if (sAttenGroup == "")
                                {
                                    sAttenGroup = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sAttenGroupDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRAttendanceGroup")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRCardpunch")).SelectedIndex <= 0)
                            {
                                if (sCardpunch == "")
                                {
                                    sCardpunch = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sCardpunchDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRCardpunch")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRReq")).SelectedIndex <= 0)
                            {
                                if (sReq == "")
                                {
                                    sReq = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sReqDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRReq")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRExpense")).SelectedIndex <= 0)
                            {
                                if (sExpense == "")
                                {
                                    sExpense = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sExpenseDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRExpense")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRCategory")).SelectedIndex <= 0)
                            {
                                if (sCategory == "")
                                {
                                    sCategory = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sCategoryDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRCategory")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRTravelReq")).SelectedIndex <= 0)
                            {
                                if (sTravelReq == "")
                                {
                                    sTravelReq = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sTravelReqDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRTravelReq")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRTrnGroup")).SelectedIndex <= 0)
                            {
                                if (sTrnGroup == "")
                                {
                                    sTrnGroup = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sTrnGroupDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRTrnGroup")).Text.ToString();
                                }
                            }
                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRFundGrp")).SelectedIndex <= 0)
                            {
                                if (sFundGrp == "")
                                {
                                    sFundGrp = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sFundGrpDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRFundGrp")).Text.ToString();
                                }
                            }

                            if (((DropDownList)GridView1.Rows[i].FindControl("OWRDiscussion")).SelectedIndex <= 0)
                            {
                                if (sDiscussion == "")
                                {
                                    sDiscussion = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                    sDiscussionDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRDiscussion")).Text.ToString();
                                }
                            }
                            if (hdnShowTeam.Value == "1")
                            {
                                if (((DropDownList)GridView1.Rows[i].FindControl("OWRTeam")).SelectedIndex <= 0)
                                {
                                    if (sTeam == "")
                                    {
                                        sTeam = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                        sTeamDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRTeam")).Text.ToString();
                                    }
                                }
                            }

                            if (hdnShowShift.Value == "1")
                            {
                                if (((DropDownList)GridView1.Rows[i].FindControl("OWRShift")).SelectedIndex <= 0)
                                {
                                    if (sShift == "")
                                    {
                                        sShift = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                        sShiftDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRShift")).Text.ToString();
                                    }
                                }

                                if (((DropDownList)GridView1.Rows[i].FindControl("OWRAltShift")).SelectedIndex <= 0)
                                {
                                    if (sAltShift == "")
                                    {
                                        sAltShift = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                        sAltShiftDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRAltShift")).Text.ToString();
                                    }
                                }
                            }
                        }
                    }

                    // Appending keeps any text already in lblMsg ahead of the new lines, because
                    // lblMsg is not cleared here.
                    if (!checkData)
                    {
                        lblMsg.Text += "Please Select At least One Row.\n";
                        blnRetVal = false;
                    }
                    else
                    {
                        if (sAttenGroup != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sAttenGroup + " Attendance Group Name " + sAttenGroupDesc + ".\n";
                        }
                        if (sCardpunch != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sCardpunch + " Card Punch Name " + sCardpunchDesc + ".\n";
                        }

                        if (sReq != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sReq + " Request Desk Name " + sReqDesc + ".\n";
                        }

                        if (sExpense != "")
                        {
                            // The expense, travel expense, travel request and discussion messages
                            // take their field names from the on-page heading labels, so the
                            // wording follows whatever those labels show.
                            lblMsg.Text += "Please Select Particpant " + sExpense + " " + lblExpenseHead.Text + " Name " + sExpenseDesc + ".\n";
                        }

                        if (sCategory != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sCategory + " " + lblTravelExpHead.Text + " Category Name " + sCategoryDesc + ".\n";
                        }

                        if (sTravelReq != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sTravelReq + " " + lblTrReqHead.Text + " Category Name " + sTravelReqDesc + ".\n";
                        }

                        if (sTrnGroup != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sTrnGroup + " Training Group Name " + sTrnGroupDesc + ".\n";
                        }
                        if (sFundGrp != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sFundGrp + " Fund Group Name " + sFundGrpDesc + ".\n";
                        }
                        if (sDiscussion != "")
                        {
                            lblMsg.Text += "Please Select Particpant " + sDiscussion + " " + lblDisHead.Text + " Category Name " + sDiscussionDesc + ".\n";
                        }
                        if (hdnShowTeam.Value == "1")
                        {
                            if (sTeam != "")
                            {
                                lblMsg.Text += "Please Select Particpant " + sTeam + " Team Category Name " + sTeamDesc + ".\n";
                            }
                        }

                        if (hdnShowShift.Value == "1")
                        {
                            if (sShift != "")
                            {
                                lblMsg.Text += "Please Select Participant " + sShift + " Shift Name " + sShiftDesc + ".\n";
                            }

                            if (sAltShift != "")
                            {
                                lblMsg.Text += "Please Select Participant " + sAltShift + " Alternate Shift Category Name " + sAltShiftDesc + ".\n";
                            }
                        }
                    }
                }
                break;
        }
        return blnRetVal;
    }
    /// <summary>
    /// Same checks and messages as tab 1 of ValidateSingleTabData, without the tab switch. It
    /// returns false only when GridView1 has no checked row. Dropdown gaps go to lblMsg with a true
    /// result. If GridView1 is null, the method returns true and writes nothing.
    /// </summary>
    protected bool ValidateTabData()
    {
        bool blnRetVal = true;

        #region web router form validateion

        // web route form validateion
        if (GridView1 != null)
        {

            string sAttenGroup = string.Empty, sCardpunch = string.Empty, sReq = string.Empty, sExpense = string.Empty, sCategory = string.Empty, sTravelReq = string.Empty, sTrnGroup = string.Empty, sDiscussion = string.Empty, sTeam = string.Empty, sShift = string.Empty, sAltShift = string.Empty, sFundGrp = string.Empty;
            string sAttenGroupDesc = string.Empty, sCardpunchDesc = string.Empty, sReqDesc = string.Empty, sExpenseDesc = string.Empty, sCategoryDesc = string.Empty, sTravelReqDesc = string.Empty, sTrnGroupDesc = string.Empty, sDiscussionDesc = string.Empty, sTeamDesc = string.Empty, sShiftDesc = string.Empty, sAltShiftDesc = string.Empty, sFundGrpDesc = string.Empty;
            Boolean checkData = false;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                if (((CheckBox)GridView1.Rows[i].FindControl("chkSel")).Checked == true)
                {
                    checkData = true;
                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRAttendanceGroup")).SelectedIndex <= 0)
                    {
                        if (sAttenGroup == "")
                        {
                            sAttenGroup = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sAttenGroupDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRAttendanceGroup")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRCardpunch")).SelectedIndex <= 0)
                    {
                        if (sCardpunch == "")
                        {
                            sCardpunch = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sCardpunchDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRCardpunch")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRReq")).SelectedIndex <= 0)
                    {
                        if (sReq == "")
                        {
                            sReq = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sReqDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRReq")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRExpense")).SelectedIndex <= 0)
                    {
                        if (sExpense == "")
                        {
                            sExpense = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sExpenseDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRExpense")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRCategory")).SelectedIndex <= 0)
                    {
                        if (sCategory == "")
                        {
                            sCategory = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sCategoryDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRCategory")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRTravelReq")).SelectedIndex <= 0)
                    {
                        if (sTravelReq == "")
                        {
                            sTravelReq = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sTravelReqDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRTravelReq")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRTrnGroup")).SelectedIndex <= 0)
                    {
                        if (sTrnGroup == "")
                        {
                            sTrnGroup = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sTrnGroupDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRTrnGroup")).Text.ToString();
                        }
                    }
                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRFundGrp")).SelectedIndex <= 0)
                    {
                        if (sFundGrp == "")
                        {
                            sFundGrp = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sFundGrpDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRFundGrp")).Text.ToString();
                        }
                    }

                    if (((DropDownList)GridView1.Rows[i].FindControl("OWRDiscussion")).SelectedIndex <= 0)
                    {
                        if (sDiscussion == "")
                        {
                            sDiscussion = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                            sDiscussionDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRDiscussion")).Text.ToString();
                        }
                    }

                    if (hdnShowTeam.Value == "1")
                    {
                        if (((DropDownList)GridView1.Rows[i].FindControl("OWRTeam")).SelectedIndex <= 0)
                        {
                            if (sTeam == "")
                            {
                                sTeam = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                sTeamDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRTeam")).Text.ToString();

                            }
                        }
                    }

                    if (hdnShowShift.Value == "1")
                    {
                        if (((DropDownList)GridView1.Rows[i].FindControl("OWRShift")).SelectedIndex <= 0)
                        {
                            if (sShift == "")
                            {
                                sShift = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                sShiftDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRShift")).Text.ToString();
                            }
                        }

                        if (((DropDownList)GridView1.Rows[i].FindControl("OWRAltShift")).SelectedIndex <= 0)
                        {
                            if (sAltShift == "")
                            {
                                sAltShift = ((Label)GridView1.Rows[i].FindControl("lblEmpName")).Text.ToString();
                                sAltShiftDesc = ((DropDownList)GridView1.Rows[i].FindControl("OWRAltShift")).Text.ToString();
                            }
                        }
                    }
                }
            }

            // With no checked row, only the "at least one row" line is written. The per-field
            // messages are skipped even if slots were filled, which cannot happen without a
            // checked row.
            if (!checkData)
            {
                lblMsg.Text += "Please Select At least One Row.\n";
                blnRetVal = false;
            }
            else
            {
                if (sAttenGroup != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sAttenGroup + " Attendance Group Name " + sAttenGroupDesc + ".\n";
                }
                if (sCardpunch != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sCardpunch + " Card Punch Name " + sCardpunchDesc + ".\n";
                }

                if (sReq != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sReq + " Request Desk Name " + sReqDesc + ".\n";
                }

                if (sExpense != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sExpense + " " + lblExpenseHead.Text + " Name " + sExpenseDesc + ".\n";
                }

                if (sCategory != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sCategory + " " + lblTravelExpHead.Text + " Category Name " + sCategoryDesc + ".\n";
                }

                if (sTravelReq != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sTravelReq + " " + lblTrReqHead.Text + " Category Name " + sTravelReqDesc + ".\n";
                }

                if (sTrnGroup != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sTrnGroup + " Training Group Name " + sTrnGroupDesc + ".\n";
                }
                if (sFundGrp != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sFundGrp + " Fund Group Name " + sFundGrpDesc + ".\n";
                }

                if (sDiscussion != "")
                {
                    lblMsg.Text += "Please Select Particpant " + sDiscussion + " " + lblDisHead.Text + " Category Name " + sDiscussionDesc + ".\n";
                }
                if (hdnShowTeam.Value == "1")
                {
                    if (sTeam != "")
                    {
                        lblMsg.Text += "Please Select Particpant " + sTeam + " Team Category Name " + sTeamDesc + ".\n";
                    }
                }

                if (hdnShowShift.Value == "1")
                {
                    if (sShift != "")
                    {
                        lblMsg.Text += "Please Select Participant " + sShift + " Shift Name " + sShiftDesc + ".\n";
                    }

                    if (sAltShift != "")
                    {
                        lblMsg.Text += "Please Select Participant " + sAltShift + " Alternate Shift Category Name " + sAltShiftDesc + ".\n";
                    }
                }
            }
        }
        #endregion
        return blnRetVal;
    }

    /// <summary>
    /// A FormId of "1" carries FormId=1 to UserSetup. A missing value or any other value goes to
    /// UserSetup with no query string.
    /// </summary>
    protected void cmdWebLinkOkButton_Click(object sender, System.EventArgs e)
    {
        if (Session["FormId"] != null)
        {
            if (Session["FormId"].ToString() == "1")
                Response.Redirect("~/UserSetup.aspx?FormId=1");
            else
                Response.Redirect("~/UserSetup.aspx");
        }
        else
        {
            Response.Redirect("~/UserSetup.aspx");
        }

    }

    /// <summary>
    /// Deletes this user's bank setup workbook if it exists, then routes the same way as
    /// SaveBankDetails, except that the password-policy redirect carries the Message field.
    /// Example: CompID 5 and EmpNo 12 give "..\OtherLib\Bank_Excels\5_12_BankSetup.xlsx". A missing
    /// session value leaves its part empty, as in "_12_BankSetup.xlsx".
    /// </summary>
    protected void cmdWebLinkCancelButton_Click(object sender, System.EventArgs e)
    {
        // File.Exists and File.Delete resolve this relative path against the process's current
        // directory, not the page's folder.
        string TargetUrl = ("../OtherLib/Bank_Excels/" + Session["CompID"] + "_" + Session["EmpNo"] + "_BankSetup.xlsx").Replace(@"/", @"\");
        if (System.IO.File.Exists(TargetUrl))
        {
            System.IO.File.Delete(TargetUrl);
        }

        // Routing precedence: EPP "1" goes first, then password policy "1", then FormId.
        // Response.Redirect ends the response, so only one target is ever reached.
        if (hdnEPP.Value == "1")
        {
            hdnEPP.Value = "0";
            Response.Redirect("~/UserSetup.aspx?EPP=1&ShowPP=1");
        }
        else
        {
            if (hdnpasspol.Value == "1" )
            {
                Response.Redirect("../PassPol.aspx?Msg=" + Message);
                hdnPwdResetDays.Value = "0";
            }
            else
            {
                if (Session["FormId"] != null)
                {
                    if (Session["FormId"].ToString() == "1")
                        Response.Redirect("~/UserSetup.aspx?FormId=1");
                    else
                        Response.Redirect("~/UserSetup.aspx");
                }
                else Response.Redirect("~/UserSetup.aspx");
            }
        }
    }

    /// <summary>
    /// Deletes every EmpBank row for the session's company and employee. int.TryParse leaves 0 when
    /// a session value is missing or not numeric. Example: a missing EmpNo with CompId 5 gives
    /// "CompID=5 AND EmpID=0".
    /// </summary>
    protected void DelBankDetails()
    {
        int compId, empNo;
        int.TryParse(Convert.ToString(Session["CompId"]), out compId);
        int.TryParse(Convert.ToString(Session["EmpNo"]), out empNo);
        SpineFunc.ExeExecute("DELETE FROM dbo.EmpBank WHERE CompID=" + compId + " AND EmpID=" + empNo + "");
    }

    /// <summary>
    /// Removes the same per-user workbook as the cancel handler, then always returns to UserSetup
    /// with no query, ignoring FormId and the hidden routing flags.
    /// </summary>
    protected void BackBankDetails()
    {
        string TargetUrl = ("../OtherLib/Bank_Excels/" + Session["CompID"] + "_" + Session["EmpNo"] + "_BankSetup.xlsx");
        TargetUrl = TargetUrl.Replace(@"/", @"\");
        if (System.IO.File.Exists(TargetUrl))
        {
            System.IO.File.Delete(TargetUrl);
        }
        Response.Redirect("../UserSetup.aspx");
    }

    /// <summary>
    /// Follows the cancel routing order: EPP "1", then password policy "1" with the given message
    /// in the query, then FormId. It uses "../" paths instead of application-root paths. No data is
    /// written here. It only chooses where to go next.
    /// </summary>
    protected void SaveBankDetails(string sTextMsg)
    {
        if (hdnEPP.Value == "1")
        {
            hdnEPP.Value = "0";
            Response.Redirect("~/UserSetup.aspx?EPP=1&ShowPP=1");
        }
        else
        {
            if (hdnpasspol.Value == "1")
            {
                Response.Redirect("../PassPol.aspx?Msg=" + sTextMsg);
                hdnPwdResetDays.Value = "0";
                hdnUserChecked.Value = "0";
            }
            else
            {
                if (Session["FormId"] != null)
                {
                    if (Session["FormId"].ToString() == "1")
                        Response.Redirect("../UserSetup.aspx?FormId=1");
                    else Response.Redirect("../UserSetup.aspx");
                }
                else Response.Redirect("../UserSetup.aspx");
            }
        }
    }

    protected void btnDwnld_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Exports the bank grid to Excel with only the chosen columns. If none of the eleven
    /// checkboxes is ticked, the message is shown in the bank popup and the method returns before
    /// touching the grid.
    /// </summary>
    protected void btnPreviewbank_Click(object sender, EventArgs e)
    {
        GlobalVariables GV = new GlobalVariables();

        // chkCurrency counts toward "at least one ticked", but no column below is tied to it.
        // Ticking only Currency passes this check and hides columns 2 through 11.
        if (chkBankAccNo.Checked == false && chkCurrency.Checked == false && chkBankBranch.Checked == false && chkBankCity.Checked == false && chkBankMICR.Checked == false && chkName.Checked == false && chkBankIfscCode.Checked == false && chkSwift.Checked == false && chkNostro.Checked == false && chkIban.Checked == false && chkRemarks.Checked == false)
        {
            lblMsgBank.Text = "Please Select atleast one row";
            mdlPopupBank.Show();
            return;
        }

        // Each checkbox sets one fixed column: account 2, branch 3, city 4, MICR 5, name 6, IFSC
        // 7, SWIFT 8, nostro 9, IBAN 10, remarks 11. Example: ticking only SWIFT and IBAN shows 8
        // and 10 and hides 2 to 7, 9 and 11. Columns 0 and 1 keep their current visibility.
        // Reordering the grid's columns changes which data each box controls.
        if (chkBankAccNo.Checked == true)
        {
            GridView1.Columns[2].Visible = true;
        }
        if (chkBankAccNo.Checked == false)
        {
            GridView1.Columns[2].Visible = false;
        }

        if (chkBankBranch.Checked == true)
        {
            GridView1.Columns[3].Visible = true;
        }
        if (chkBankBranch.Checked == false)
        {
            GridView1.Columns[3].Visible = false;
        }

        if (chkBankCity.Checked == true)
        {
            GridView1.Columns[4].Visible = true;
        }
        if (chkBankCity.Checked == false)
        {
            GridView1.Columns[4].Visible = false;
        }

        if (chkBankMICR.Checked == true)
        {
            GridView1.Columns[5].Visible = true;
        }
        if (chkBankMICR.Checked == false)
        {
            GridView1.Columns[5].Visible = false;
        }

        if (chkName.Checked == true)
        {
            GridView1.Columns[6].Visible = true;
        }
        if (chkName.Checked == false)
        {
            GridView1.Columns[6].Visible = false;
        }

        if (chkBankIfscCode.Checked == true)
        {
            GridView1.Columns[7].Visible = true;
        }
        if (chkBankIfscCode.Checked == false)
        {
            GridView1.Columns[7].Visible = false;
        }

        if (chkSwift.Checked == true)
        {
            GridView1.Columns[8].Visible = true;
        }
        if (chkSwift.Checked == false)
        {
            GridView1.Columns[8].Visible = false;
        }

        if (chkNostro.Checked == true)
        {
            GridView1.Columns[9].Visible = true;
        }
        if (chkNostro.Checked == false)
        {
            GridView1.Columns[9].Visible = false;
        }

        if (chkIban.Checked == true)
        {
            GridView1.Columns[10].Visible = true;
        }
        if (chkIban.Checked == false)
        {
            GridView1.Columns[10].Visible = false;
        }

        if (chkRemarks.Checked == true)
        {
            GridView1.Columns[11].Visible = true;
        }
        if (chkRemarks.Checked == false)
        {
            GridView1.Columns[11].Visible = false;
        }

        // The grid is bound, bordered and made visible only for the export call, then hidden again
        // so the page itself does not show it.
        GridView1.DataBind();
        GridView1.BorderWidth = 1;
        GridView1.Visible = true;
        GV.DataTableToExcel(GridView1);

        GridView1.Visible = false;

    }

    /// <summary>
    /// Uses the same eleven-checkbox test as the preview handler, but returns a message instead of
    /// opening the popup. The result is an empty string when any box, including Currency, is
    /// ticked.
    /// </summary>
    protected string ValidationBank()
    {
        string sRetVal = "";

        if ((chkBankAccNo.Checked == false) && (chkNostro.Checked == false) && (chkIban.Checked == false) && (chkSwift.Checked == false) && (chkBankIfscCode.Checked == false) && (chkName.Checked == false) && (chkBankMICR.Checked == false) && (chkBankCity.Checked == false) && (chkBankBranch.Checked == false) && (chkCurrency.Checked == false) && (chkRemarks.Checked == false))
        {
            sRetVal = "Please Select Atleast One Row\n";
        }

        return sRetVal;

    }

    /// <summary>
    /// Overload that also carries a message for the password-policy page. The employee id is stored
    /// only when hdnIsPrfMain is not "1". A FormId of "1" always goes to UserSetup with FormId and
    /// the employee code in the query. Other routes depend on hdnIsPrfMain, the EPP and
    /// password-policy hidden fields, and Profile_Admin.
    /// </summary>
    protected void OpenEmpPersonalData(string sEmpCode, string sTextMsg)
    {
        if(hdnIsPrfMain.Value != "1")
           Session["EmpId"] = sEmpCode;
        Session["Tabs"] = "2#0";

        if (Session["FormId"] != null)
        {
            if (Session["FormId"].ToString() == "1")
            {
                Response.Redirect("~/UserSetup.aspx" + "?FormId=1" + "&hdnEmpID=" + sEmpCode + "");
            }
            else
            {
                if (hdnIsPrfMain.Value != "1") { 
                // Response.Redirect ends the response, so EPP "1" wins over the password-policy
                // and profile checks that follow.
                if (hdnEPP.Value == "1")
                    Response.Redirect("../UserSetup.aspx?EPP=1&ShowPP=1");
                // Password-policy values "1", "2" and "3" all lead to PassPol here, while the
                // cancel and save handlers act only on "1".
                if (hdnpasspol.Value == "1" || hdnpasspol.Value == "2" || hdnpasspol.Value == "3")
                {
                    Response.Redirect("../PassPol.aspx?Msg=" + sTextMsg);
                    hdnPwdResetDays.Value = "0";
                }
                else
                if (Session["Profile_Admin"] != null)
                        Response.Redirect("~/Prfmain.aspx");
                else Response.Redirect("PrfWebSetup.aspx?subModuleId=67&ModuleId=16&moduleName=SPINE HR");
                }
                else
                    Response.Redirect("PrfWebSetup.aspx?subModuleId=67&ModuleId=16&moduleName=SPINE HR");
            }
        }
        else
        {
            // With no FormId, the EPP and password-policy flags are not consulted. A set
            // Profile_Admin goes to Prfmain, and everything else goes to PrfWebSetup.
            if (hdnIsPrfMain.Value != "1") {
            if (Session["Profile_Admin"] != null)
                    Response.Redirect("~/Prfmain.aspx");
            else Response.Redirect("PrfWebSetup.aspx?subModuleId=67&ModuleId=16&moduleName=SPINE HR");
            }
            else
                Response.Redirect("PrfWebSetup.aspx?subModuleId=67&ModuleId=16&moduleName=SPINE HR");
        }
    }
}
