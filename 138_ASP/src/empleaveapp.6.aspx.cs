/*
 * Runs the first and every later load of a leave application page that also serves outdoor duty
 * and CO+ claims. It first checks the leave privilege and wires client-side handlers. On the first
 * load it copies user, leave and attendance settings into hidden fields for client script. It then
 * picks the mode from the decoded LeaveAppType value, fills the leave type list, and either loads
 * an existing application by its transaction number or computes fresh balances. On every load it
 * re-applies half-day limits, row hiding, panel visibility and the question sheet link, and
 * finishes with EnableDisableControl and SetLeaveType.
 */
#pragma warning disable 1591

using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Receives the increment value from GetIncrementValue by reference. It is written to
        // hdnIncrementValue only in the virtual PL balance branch; otherwise it stays 0 and is not
        // used.
        double ench_adjCL = 0;
        // The page-level buffer is reused for two "TYPE^value;TYPE^value" strings built further
        // down. It is emptied with Remove between and after them, so each string starts clean.
        sb = new StringBuilder();
        string strMsg = "";
        int n;

        // Both message labels are blanked on every request, so only messages set during this
        // request are shown.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        HRLeave.EmpLeaveApp objEmp;
        BridaFen.EmpInfo objInfo;

        SpineEssData.SpineEssData ObjAttn;
        ObjAttn = new SpineEssData.SpineEssData();
        // The module key comes from session. If the returned object does not grant leave, the user
        // is sent to the privilege page. The return makes sure nothing below runs in that case.
        ObjAttn.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        if (!ObjAttn.leave)
        {
            Server.Transfer("~/privilege.aspx", false);
            return;
        }

        // These client handlers are attached on every request, before the query string check. That
        // way they are present even when the page is opened without parameters.
        txtFromDate.Attributes.Add("onchange", "ValidateDate('txtFromDate')");
        txtToDate.Attributes.Add("onchange", "ValidateDate('txtToDate')");

        dpLeaveType.Attributes.Add("onchange", "SetLeaveType('lblDays');");
        dpUDLeaveType.Attributes.Add("onchange", "SetLeaveType('lblDays');");
        dpHalfType1.Attributes.Add("onchange", "SetLeaveType('lblDays');");
        dpHalfType2.Attributes.Add("onchange", "SetLeaveType('lblDays');");

        // The server-side leave type list is hidden with CSS visibility rather than Visible=false.
        // It still renders, so client script and later server code can read and set its value.
        dpLeaveType.Style.Add("visibility", "hidden");
        // Without any query string the page stops here: no settings, lists or balances are loaded,
        // and only the handlers above are wired.
        if (Request.QueryString.Count == 0) return;



        // The CO adjustment label is rebuilt from hidden fields on every request because those
        // fields carry the chosen adjustment across postbacks. For an adjustment date D with half
        // type "First", the label reads "CO Adjustment date : D First half".
        if (hdnCOAdjDate.Value != string.Empty)
        {
            lblCOAdjDateDisp.Text = "CO Adjustment date : " + hdnCOAdjDate.Value;
        }

        // A half type takes precedence. The full-day type is appended only when no half type is
        // stored, so at most one suffix is added.
        if (hdnCOAdjustmentHalfType1.Value != string.Empty)
        {
            lblCOAdjDateDisp.Text = lblCOAdjDateDisp.Text + " " + hdnCOAdjustmentHalfType1.Value + " half";
        }
        else if (hdnCOAdjustmenttype1.Value != string.Empty)
        {
            lblCOAdjDateDisp.Text = lblCOAdjDateDisp.Text + " " + hdnCOAdjustmenttype1.Value + " day";
        }

        if (hdnLeaveDescDisp.Value != string.Empty)
        {
            lblLeaveDescDisp.Text = hdnLeaveDescDisp.Value;
        }



        // Everything in this block runs only on the first load. Later postbacks rely on the hidden
        // fields and control state it leaves behind.
        if (!IsPostBack)
        {
            btnSave.Enabled = true;

            objInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            lblHeader1.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] + ""), "");

            // A non-empty callfrom value means another user is applying for an employee. empCode
            // then gets the decoded empcode parameter, hdnempCode keeps it still encoded, and the
            // employee details labels are shown. In self-service the current employee is used and
            // encoded for hdnempCode. Either way empCode holds the plain code and hdnempCode the
            // encoded one.
            if (Convert.ToString(Request["callfrom"] + "") != "")
            {
                hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request["callfrom"] + ""));
                lblHeader.Text = "Leave Application By HOD";
                empCode.Value = General.DecodeData(Request["empcode"]);
                hdnempCode.Value = Convert.ToString(Request["empcode"]);
                BridaFen.HomePageComp objComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
                lblEmployeDetails.Visible = true;
                lblEmpToplabel.Visible = true;
                lblEmployeDetails.Text = objComp.getEmpDetails(Convert.ToInt32(empCode.Value));
            }
            else
            {
                lblHeader.Text = "Leave Application";
                empCode.Value = Convert.ToString(General.GetCurrentEmp());

                hdnempCode.Value = General.EncodeData(empCode.Value);
            }

            // The decoded ForPr text is split on " , " and " - " and must yield at least four
            // parts. For "Month1 , Y1 - Month2 , Y2" the parts are Month1, Y1, Month2 and Y2. From
            // date becomes Y1 followed by ReturnMonthID(Month1), and to date becomes Y2 followed
            // by ReturnMonthID(Month2). The lblPeriod check runs before hdnLeaveAppType is
            // assigned further down.
            if (Convert.ToString((Request["ForPr"] + "")) != "")
            {
                hdnForPeriod.Value = General.DecodeData(Convert.ToString(Request["ForPr"] + ""));
                if (hdnLeaveAppType.Value == "") lblPeriod.Text = "For Period: <b>" + hdnForPeriod.Value + "</b>";
                string[] delimiters = new string[] { " , ", " - " };
                string[] Period = hdnForPeriod.Value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                hdnForPeriodFromDate.Value = Period[1] + General.ReturnMonthID(Period[0]);
                hdnForPeriodToDate.Value = Period[3] + General.ReturnMonthID(Period[2]);
            }



            // Loads the employee record so that grade and code can be stored. The grade later
            // selects the leave settings through FillLeaveSetting and fillLeave_Info_Extn.
            objInfo.CallFill_EmpInfo(Convert.ToInt32(empCode.Value));

            hdnEmpGrade.Value = Convert.ToString(objInfo.Grade);
            hdnEmpTCode.Value = Convert.ToString(objInfo.EmpTCode);

            if (ObjAttn.UAE_version == false) trGcc_License.Visible = false;

            // The Y/N flag is reused at the attendance settings step. Only when it is "Y" is the
            // alternate rule loaded, and only that rule can make chkSandGrace visible in leave
            // mode.
            if (ObjAttn.ChkLeaveSand == true)
            {
                hdnLeaveSand.Value = "Y";
            }
            else
            {
                hdnLeaveSand.Value = "N";
            }


            // The rendered ClientID is passed so the script can find the textarea after ASP.NET
            // renames it.
            txtRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtRemark.ClientID + "')");

            // The reason panel and chkSandGrace start hidden. They are shown further down only
            // when a reason list binds at least one item, or when the alternate rule is "Y" in
            // leave mode.
            lblLeaveReasonDisp.Visible = false;
            pnlLeaveReason.Visible = false;
            chkSandGrace.Visible = false;



            if (Convert.ToString(Request["mnusr"] + "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] + "");
            }


            Panel2.Visible = false;
            objEmp = new HRLeave.EmpLeaveApp();


            // A decoded ed value of "0" opens the page read-only. Save is disabled here, and
            // further down Panel1 is hidden and attachment controls are turned off. The decoded
            // value is also kept in hdnEditMode for client script.
            if (General.DecodeData(Request["ed"]) == "0")
            {
                btnSave.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
            }
            hdnEditMode.Value = General.DecodeData(Request["ed"]);

            // WebUserSetup fills the setup object, whose values are copied in flag/days pairs for
            // each leave type into hidden fields for client-side validation. The same object is
            // used later for notes, attendance settings and the CO+ application type.
            objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.WebUserSetup();
            hdnSlvPl.Value = objUserSetup.IsSlvPL;
            hdnSlvPlDays.Value = objUserSetup.SlvPLDays;
            hdnSlvCl.Value = objUserSetup.IsSlvCl;
            hdnSlvClDays.Value = objUserSetup.SlvClDays;
            hdnSlvSl.Value = objUserSetup.IsSlvSL;
            hdnSlvSlDays.Value = objUserSetup.SlvSlDays;
            hdnSlvOl.Value = objUserSetup.IsSlvOl;
            hdnSlvOlDays.Value = objUserSetup.SlvOlDays;
            hdnSlvLwp.Value = objUserSetup.IsSlvLwp;
            hdnSlvLwpDays.Value = objUserSetup.SlvLwpDays;
            hdnSlvCo.Value = objUserSetup.IsSlvCo;
            hdnSlvCoDays.Value = objUserSetup.SlvCoDays;
            hdnSlvL1.Value = objUserSetup.IsSlvL1;
            hdnSlvL1Days.Value = objUserSetup.SlvL1Days;
            hdnSlvL2.Value = objUserSetup.IsSlvL2;
            hdnSlvL2Days.Value = objUserSetup.SlvL2Days;
            hdnSlvL3.Value = objUserSetup.IsSlvL3;
            hdnSlvL3Days.Value = objUserSetup.SlvL3Days;
            hdnSlvL4.Value = objUserSetup.IsSlvL4;
            hdnSlvL4Days.Value = objUserSetup.SlvL4Days;
            hdnSlvL5.Value = objUserSetup.IsSlvL5;
            hdnSlvL5Days.Value = objUserSetup.SlvL5Days;
            hdnSlvRestrictPastDays.Value = objUserSetup.SlvRestrictPastDays;

            hdnAppWithOutLvCat.Value = objUserSetup.AppWithoutLeaveCategory;
            hdnAllQASMandatory.Value = objUserSetup.AllQASMandatory;
            hdnShowLeavedesc.Value = objUserSetup.ShowLeaveDesc;

            hdnCOPlusHalfDay.Value = Convert.ToString(objUserSetup.COPlusHalfDay);

            // Writes "0" into hdnCOBalanceCount only when the setting is 0. For any other setting
            // the field keeps its existing value.
            if (objUserSetup.COAdjDays == 0)
                hdnCOBalanceCount.Value = Convert.ToString(objUserSetup.COAdjDays);


            // GetAttenSett runs only when the flag is "Y"; otherwise hdnAltSandwichRule is not
            // assigned here.
            if (hdnLeaveSand.Value == "Y")
            {
                objUserSetup.GetAttenSett();
                hdnAltSandwichRule.Value = objUserSetup.AltSandwichRule;
            }

            hdnCOAdjDaysSetting.Value = Convert.ToString(objUserSetup.COAdjDays);

            hdnSLAttachmentReqDays.Value = Convert.ToString(objUserSetup.SLAttachmentReqDays);
            hdnRestrictODforHalfDay.Value = objUserSetup.RestrictODforHalfDay;
            hdnRestrictLWP.Value = objUserSetup.RestrictLWP;

            hdnTeamMemberAsFirstLeaveAppr.Value = objUserSetup.TeamMemberAsFirstLeaveAppr;

            hdnRestrictedMonthsForLeave.Value = objUserSetup.RestrictedMonthsForLeave;

            // Appending "" turns a null property into an empty string before it is stored in the
            // hidden field.
            hdnInstanceOnAttenPeriod.Value = System.Convert.ToString(objUserSetup.InstanceCountonAttenPrd + "");

            hdnHideLeaveBalance.Value = System.Convert.ToString(objUserSetup.HideLeaveBalance + "");


            hdnShowVirtualBalforPL.Value = System.Convert.ToString(objUserSetup.ShowVirtualBalforPL + "");
            hdnMonthlyIncrVarforVirtualBal.Value = System.Convert.ToString(objUserSetup.MonthlyIncrVarforVirtualBal + "");


            // Both flags are reset before the virtual balance logic, which is the only code here
            // that can set them to true.
            hdnLastWorkingDate.Value = Convert.ToString(objInfo.ResignDate);
            IsNewEmployee = false;
            IsLessPeriodDate = false;

            // With virtual PL balance on, the leave period is turned into a full date range. Month
            // names are cut to three letters, the from date gets day 01, and the to date gets the
            // last day of its month. For "December , Y2" the to date is "31-Dec-Y2". An empty
            // hdnForPeriod splits into no parts and skips this step.
            if (hdnShowVirtualBalforPL.Value == "Y")
            {
                string[] delimiters = new string[] { " , ", " - " };
                string[] Period = hdnForPeriod.Value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                if (Period.Length > 0)
                {
                    hdnPeriodFromDate.Value = "01-" + Convert.ToString(Period[0]).Substring(0, 3) + "-" + Period[1];
                    hdnPeriodToDate.Value = Convert.ToString(DateTime.DaysInMonth(Convert.ToInt32(Period[3]), Convert.ToInt32(General.ReturnMonthID(Period[2])))) + "-" + Convert.ToString(Period[2]).Substring(0, 3) + "-" + Period[3];
                }


                // Reads the last processed attendance date for the employee from the Shifts
                // object. The value is stored as text and converted back to DateTime below.
                SpineAttendance.Shifts Attshift;
                Attshift = new SpineAttendance.Shifts(System.Web.HttpContext.Current.Session["Provider"].ToString());
                Attshift.GetLastProcessDateForPrvMntShiftChangeRequest(empCode.Value);
                hdnLastProcessDate.Value = Convert.ToString(Attshift.MonthlyToDate);
                // There are three cases. A processed date before the period start sets
                // IsLessPeriodDate and moves the date to one month before the period start. A
                // never-processed date (MinValue) with a joining date before the period start does
                // the same. Otherwise IsNewEmployee is set and the date becomes one month before
                // joining. A processed date on or after the period start is kept.
                if (hdnPeriodFromDate.Value != "")
                {
                    if (Convert.ToDateTime(hdnLastProcessDate.Value) != DateTime.MinValue)
                    {
                        if (Convert.ToDateTime(hdnLastProcessDate.Value) < Convert.ToDateTime(hdnPeriodFromDate.Value))
                        {
                            IsLessPeriodDate = true;
                            hdnLastProcessDate.Value = Convert.ToString(Convert.ToDateTime(hdnPeriodFromDate.Value).AddMonths(-1));
                        }
                    }
                    else if (Convert.ToDateTime(hdnLastProcessDate.Value) == DateTime.MinValue)
                    {
                        DateTime vDt;
                        vDt = Convert.ToDateTime(hdnPeriodFromDate.Value);

                        if (objInfo.DoJoin < vDt == true)
                        {
                            IsLessPeriodDate = true;
                            hdnLastProcessDate.Value = Convert.ToString(Convert.ToDateTime(hdnPeriodFromDate.Value).AddMonths(-1));
                        }
                        else
                        {
                            IsNewEmployee = true;
                            hdnLastProcessDate.Value = Convert.ToString(Convert.ToDateTime(objInfo.DoJoin).AddMonths(-1));
                        }
                    }
                }


                // The increment setting is passed as text and the result comes back through the
                // ref argument.
                objEmp.GetIncrementValue(ref ench_adjCL, Convert.ToInt32(empCode.Value), hdnMonthlyIncrVarforVirtualBal.Value);
                hdnIncrementValue.Value = Convert.ToString(ench_adjCL);
            }
            else
            {
               HideVirtualBalance();
            }

            // Outdoor duty / CO+ mode. Attachments, team member approval, CO counts, the balance
            // panel and the leave button are hidden, and hdnLeaveAppType is set to "O" for every
            // later check on this and later loads.
            if (General.DecodeData(Request["LeaveAppType"]) == "O")
            {
                LinkButton1.Visible = false;

                lblAppDocs.Visible = false;
                btnUpload.Visible = false;
                FileUpload1.Visible = false;
                lblTeamMember.Visible = false;
                drpTeamMember.Visible = false;
                lblTeamMembRemark.Visible = false;
                lblRejMsg.Visible = false;

                lblCoCount.Visible = false;
                lblCoCount1.Visible = false;
                Panel1.Visible = false;
                hdnLeaveAppType.Value = "O";
                lblHeader.Text = "Outdoor Duty / CO+ ";



                btnLeave.Visible = false;
                // A CO+ claim and plain outdoor duty differ only in header, note source and
                // feature marker. A non-empty note is HTML-decoded into the iframe's srcdoc; an
                // empty note hides both the note label and the iframe.
                if (General.DecodeData(Request["odtype"]) == "CO+")
                {
                    lblHeader.Text = "Compensatory Leave claim";
                    if (System.Convert.ToString(objUserSetup.COPlusNote + "").Trim() != string.Empty)
                    {
                        lblLeaveNote.Text = "<b>Note:</b><br/> ";
                        lvnote.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(System.Convert.ToString(objUserSetup.COPlusNote + "")));
                    }
                    else
                    {
                        lblLeaveNote.Visible = false;
                        lvnote.Visible = false;
                    }
                    ltrNewFeature.Text = "<span data-newfeature='407_407_359'></span>";
                }
                else
                {
                    lblHeader.Text = "Outdoor duty";
                    if (System.Convert.ToString(objUserSetup.ODNote + "").Trim() != string.Empty)
                    {
                        lblLeaveNote.Text = "<b>Note:</b><br/> ";
                        lvnote.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(System.Convert.ToString(objUserSetup.ODNote + "")));
                    }
                    else
                    {
                        lblLeaveNote.Visible = false;
                        lvnote.Visible = false;
                    }
                    ltrNewFeature.Text = "<span data-newfeature='407_406_207'></span>";
                }

                // The reason list is filtered by type 'C' for CO+ and 'O' for outdoor duty.
                // hdnCategoryType records which one was used.
                if (General.DecodeData(Request["odtype"]) == "CO+")
                {
                    objEmp.GetLeaveReasonsList(ref SqlDataSource2, 1, " and Type='C' ");
                    lblLeaveReasonDisp.Text = "CO+ Category *";
                    hdnCategoryType.Value = "CO+";
                }
                else
                {
                    objEmp.GetLeaveReasonsList(ref SqlDataSource2, 1, " and Type='O' ");
                    lblLeaveReasonDisp.Text = "OD Category *";
                    hdnCategoryType.Value = "OD";
                }

                // SqlDataSource2 was set by the call above. The blank first item and the reason
                // panel are added only when at least one reason bound, so an empty list leaves the
                // panel hidden.
                drpLeaveReason.DataTextField = "Remark";
                drpLeaveReason.DataValueField = "ReasonId";
                drpLeaveReason.DataBind();
                if (drpLeaveReason.Items.Count > 0)
                {
                    lblLeaveReasonDisp.Visible = true;
                    pnlLeaveReason.Visible = true;
                    drpLeaveReason.Items.Insert(0, new ListItem("", ""));
                }

                hdnCOPlusAppType.Value = objUserSetup.strCOPlusAppType;

            }
            else
            {
                // Leave mode. hdnLeaveAppType "L" also enables the team member approver option
                // further down, if the setting allows it.
                Panel1.Visible = true;
                //Leave
                hdnLeaveAppType.Value = "L";
                lblHeader.Text = "Leave Application";
                btnLeave.Visible = true;
                hdnCategoryType.Value = "Leave";
                if (hdnAltSandwichRule.Value == "Y")
                {
                    chkSandGrace.Visible = true;
                }

                if (System.Convert.ToString(objUserSetup.LeaveNote + "").Trim() != string.Empty)
                {
                    lblLeaveNote.Text = "<b>Note:</b><br/> ";
                    lvnote.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(System.Convert.ToString(objUserSetup.LeaveNote + "")));
                }
                else
                {
                    lblLeaveNote.Visible = false;
                    lvnote.Visible = false;
                }
               ltrNewFeature.Text = "<span data-newfeature='407_408_143'></span>";

                // These three values are assigned only in leave mode. In outdoor duty mode the
                // half-day checks at the end of the handler read whatever the hidden fields
                // already hold.
                hdnSLHalfMode.Value = objUserSetup.SLHalfMode;
                hdnDisableHalfDayLeave.Value = System.Convert.ToString(objUserSetup.DisableHalfDayLeave + "");
                hdnDisableforTypeHalfDayLeave.Value = System.Convert.ToString(objUserSetup.DisableforTypeHalfDayLeave + "");

                // In read-only mode the balance panel is hidden and shrunk to one pixel.
                if (General.DecodeData(Request["ed"]) == "0")
                {
                    Panel1.Visible = false;
                    Panel1.Height = new Unit(1, UnitType.Pixel);
                }
                else
                {
                    Panel1.Visible = true;
                }
                // The workflow stage and question sheet id are looked up with the employee as both
                // subject and requester. A sheet id of 0 later hides LinkButton1.
                SpineWorkFlow.WorkFlowRules WfRules;
                WfRules = new SpineWorkFlow.WorkFlowRules(System.Convert.ToString(Session["Provider"]));

                hdnApr_WStage.Value = Convert.ToString(WfRules.GetEmployeeStage(1, Convert.ToInt32(empCode.Value), Convert.ToInt32(empCode.Value), ""));
                hdnQsheetId.Value = WfRules.GetQuestionSheetId(1, Convert.ToInt32(empCode.Value), Convert.ToInt32(empCode.Value), 0).ToString();
                objEmp.GetLeaveReasonsList(ref SqlDataSource2, 1, " and Type='L' ");
                drpLeaveReason.DataTextField = "Remark";
                drpLeaveReason.DataValueField = "ReasonId";
                drpLeaveReason.DataBind();
                if (drpLeaveReason.Items.Count > 0)
                {
                    lblLeaveReasonDisp.Visible = true;
                    pnlLeaveReason.Visible = true;
                    drpLeaveReason.Items.Insert(0, new ListItem("", ""));
                }

            }


            // Builds the per-type "sand" settings for the employee's grade as
            // "PL^a;SL^b;CL^c;OL^d;CO^e;L1^..;L5^..;LWP^k". That is eleven entries separated by
            // ';', each type and value joined by '^'. The string is stored in hdnExcWeeklyOffPH
            // only after the attendance calls, so those calls sit between building and storing it.
            objLeaveSetup = new HRUserSetup.WebSetUp();
            objLeaveSetup.FillLeaveSetting(hdnEmpGrade.Value, false);
            sb.Append("PL^");
            sb.Append(objLeaveSetup.priv_sand);
            sb.Append(";SL^");
            sb.Append(objLeaveSetup.sk_sand);
            sb.Append(";CL^");
            sb.Append(objLeaveSetup.cas_sand);
            sb.Append(";OL^");
            sb.Append(objLeaveSetup.oth_sand);
            sb.Append(";CO^");
            sb.Append(objLeaveSetup.com_sand);
            sb.Append(";L1^");
            sb.Append(objLeaveSetup.L1_sand);
            sb.Append(";L2^");
            sb.Append(objLeaveSetup.L2_sand);
            sb.Append(";L3^");
            sb.Append(objLeaveSetup.L3_sand);
            sb.Append(";L4^");
            sb.Append(objLeaveSetup.L4_sand);
            sb.Append(";L5^");
            sb.Append(objLeaveSetup.L5_sand);
            sb.Append(";LWP^");
            sb.Append(objLeaveSetup.LWP_sand);
            // AttendanceSetup is called before getAttendanceSetting, and the setting read after
            // both is stored for client use.
            objUserSetup.AttendanceSetup();
            objUserSetup.getAttendanceSetting();
            hdnExcWeeklyOffPHSetUp.Value = objUserSetup.Atten_BetweenWOPHtoAll;

            hdnExcWeeklyOffPH.Value = sb.ToString();

            // Rebuilds the buffer from the extended leave info as negative balance settings in the
            // same "TYPE^value;" form, but with ten entries, because LWP is not included. The
            // buffer is emptied before and after, so the page-level field is left empty.
            objLeaveSetup.fillLeave_Info_Extn(hdnEmpGrade.Value);
            sb.Remove(0, sb.Length);
            sb.Append("PL^");
            sb.Append(objLeaveSetup.PLNegBal);
            sb.Append(";SL^");
            sb.Append(objLeaveSetup.SLNegBal);
            sb.Append(";CL^");
            sb.Append(objLeaveSetup.CLNegBal);
            sb.Append(";OL^");
            sb.Append(objLeaveSetup.OLNegBal);
            sb.Append(";CO^");
            sb.Append(objLeaveSetup.CONegBal);
            sb.Append(";L1^");
            sb.Append(objLeaveSetup.L1NegBal);
            sb.Append(";L2^");
            sb.Append(objLeaveSetup.L2NegBal);
            sb.Append(";L3^");
            sb.Append(objLeaveSetup.L3NegBal);
            sb.Append(";L4^");
            sb.Append(objLeaveSetup.L4NegBal);
            sb.Append(";L5^");
            sb.Append(objLeaveSetup.L5NegBal);
            hdnNegBal.Value = sb.ToString();
            sb.Remove(0, sb.Length);
            EmptyFill();
            lblTransID.Text = "";


            // The team member approver option applies only to leave mode with the setting "Y".
            // Outdoor duty mode always gets "N".
            if (hdnLeaveAppType.Value == "L" && hdnTeamMemberAsFirstLeaveAppr.Value == "Y")
            {
                hdnLeaveType_TeamMemAs1stApr.Value = "Y";
            }
            else
            {
                hdnLeaveType_TeamMemAs1stApr.Value = "N";
            }

            if (hdnLeaveType_TeamMemAs1stApr.Value == "Y")
            {
                lblTeamMember.Visible = true;
                drpTeamMember.Visible = true;
                // A transaction number that decodes to 0, or to text with no leading number, marks
                // a new application. The rejection remark labels are then hidden.
                if (Conversion.Val(General.DecodeData(Request["trno"]) + "") == 0)
                {
                    lblTeamMembRemark.Visible = false;
                    lblRejMsg.Visible = false;
                }
                else
                {
                    lblTeamMembRemark.Visible = true;
                    lblRejMsg.Visible = true;
                }
                HRLeave.TeamMastTrans objTMTrans;
                objTMTrans = new HRLeave.TeamMastTrans(Session["Provider"].ToString());

                drpTeamMember.Items.Clear();
                // The employee code is converted to int and back, which strips leading zeros (for
                // example "007" becomes "7") before the team list is requested.
                drpTeamMember.DataSource = objTMTrans.getMyTeamMembersList(Convert.ToString(Convert.ToInt32(empCode.Value)));
                drpTeamMember.DataTextField = "emp_name";
                drpTeamMember.DataValueField = "emp_code";
                drpTeamMember.DataBind();
                // With no team members the flag drops back to "N", so later code treats the option
                // as off. The blank first item is still inserted either way.
                if (drpTeamMember.Items.Count == 0)
                {
                    hdnLeaveType_TeamMemAs1stApr.Value = "N";
                    lblTeamMembRemark.Visible = false;
                }
                drpTeamMember.Items.Insert(0, "");
            }
            else
            {
                lblTeamMember.Visible = false;
                drpTeamMember.Visible = false;
                lblTeamMembRemark.Visible = false;
                lblRejMsg.Visible = false;
            }

            // The SL mode list is also hidden with CSS. It is made visible only by the startup
            // script registered when an SL application is loaded in half mode.
            if (hdnSLHalfMode.Value == "1")
            {
                dpSLMode.Attributes.Add("onchange", "SetLeaveType('lblDays'); ");
            }
            dpSLMode.Style.Add("visibility", "hidden");

            // The employee info is loaded again before the weekly off value is read. Wrapping that
            // value in commas means every entry, the first and last included, is enclosed in
            // commas.
            objInfo.CallFill_EmpInfo(Convert.ToInt32(empCode.Value));
            hdnWeeklyOff.Value = "," + objInfo.wklyoff + ",";

            hdnPH.Value = objEmp.PaidHolidayList(Convert.ToInt32(empCode.Value));
            hdnWeeklyOffDays.Value = objEmp.WklyOffHolidayList(Convert.ToInt32(empCode.Value));

            // Per-type pre/post deny values and skip types are handed to client script for date
            // validation. Appending "" turns a null skip type into an empty string.
            hdnPLPre.Value = objLeaveSetup.PL_PreDeny;
            hdnPLPost.Value = objLeaveSetup.PL_PostDeny;
            hdnCLPre.Value = objLeaveSetup.CL_PreDeny;
            hdnCLPost.Value = objLeaveSetup.CL_PostDeny;
            hdnSLPre.Value = objLeaveSetup.SL_PreDeny;
            hdnSLPost.Value = objLeaveSetup.SL_PostDeny;
            hdnOLPre.Value = objLeaveSetup.OL_PreDeny;
            hdnOLPost.Value = objLeaveSetup.OL_PostDeny;

            hdnL1Pre.Value = objLeaveSetup.L1_PreDeny;
            hdnL1Post.Value = objLeaveSetup.L1_PostDeny;
            hdnL2Pre.Value = objLeaveSetup.L2_PreDeny;
            hdnL2Post.Value = objLeaveSetup.L2_PostDeny;
            hdnL3Pre.Value = objLeaveSetup.L3_PreDeny;
            hdnL3Post.Value = objLeaveSetup.L3_PostDeny;
            hdnL4Pre.Value = objLeaveSetup.L4_PreDeny;
            hdnL4Post.Value = objLeaveSetup.L4_PostDeny;
            hdnL5Pre.Value = objLeaveSetup.L5_PreDeny;
            hdnL5Post.Value = objLeaveSetup.L5_PostDeny;

            hdnMergeLeave.Value = objLeaveSetup.MergeLeaves;

            hdnIgnoreWOPH_PL.Value = System.Convert.ToString(objLeaveSetup.PL_SkipType + "");
            hdnIgnoreWOPH_CL.Value = System.Convert.ToString(objLeaveSetup.CL_SkipType + "");
            hdnIgnoreWOPH_SL.Value = System.Convert.ToString(objLeaveSetup.SL_SkipType + "");
            hdnIgnoreWOPH_OL.Value = System.Convert.ToString(objLeaveSetup.OL_SkipType + "");

            hdnIgnoreWOPH_L1.Value = System.Convert.ToString(objLeaveSetup.L1_SkipType + "");
            hdnIgnoreWOPH_L2.Value = System.Convert.ToString(objLeaveSetup.L2_SkipType + "");
            hdnIgnoreWOPH_L3.Value = System.Convert.ToString(objLeaveSetup.L3_SkipType + "");
            hdnIgnoreWOPH_L4.Value = System.Convert.ToString(objLeaveSetup.L4_SkipType + "");
            hdnIgnoreWOPH_L5.Value = System.Convert.ToString(objLeaveSetup.L5_SkipType + "");

            hdnCOMinusPre.Value = objLeaveSetup.COMinus_PreDeny;
            hdnCOMinusPost.Value = objLeaveSetup.COMinus_PostDeny;
            hdnIgnoreWOPH_COMinus.Value = System.Convert.ToString(objLeaveSetup.COMinus_SkipType + "");

            hdnLWPPre.Value = objLeaveSetup.LWP_PreDeny;
            hdnLWPPost.Value = objLeaveSetup.LWP_PostDeny;
            hdnIgnoreWOPH_LWP.Value = System.Convert.ToString(objLeaveSetup.LWP_SkipType + "");


            // Any non-zero AllowNegativeBal setting is stored as "1", so the client sees only "0"
            // or "1".
            if (objLeaveSetup.AllowNegativeBal == 0)
            {
                hdnAllowNegBal.Value = "0";
            }
            else
            {
                hdnAllowNegBal.Value = "1";
            }

            // When web selection of leave types is off, every day textbox is disabled and set to
            // "0". Leave mode then hides the type lists. Outdoor duty mode gets a single item:
            // "CO+" for a CO+ claim, or an empty item for outdoor duty, with GetUserLeaveType
            // called for "CO+" or "OD".
            if (objLeaveSetup.WebLeaveTypeApp == 0)
            {
                txtPL.Enabled = false;
                txtCL.Enabled = false;
                txtSL.Enabled = false;
                txtOL.Enabled = false;
                txtLWP.Enabled = false;
                txtCO.Enabled = false;
                txtPL.Text = "0";
                txtCL.Text = "0";
                txtSL.Text = "0";
                txtOL.Text = "0";
                txtLWP.Text = "0";
                txtCO.Text = "0";

                if (hdnLeaveAppType.Value != "O")
                {
                    dpLeaveType.Visible = false;
                    lblLeaveType.Visible = false;
                    dpUDLeaveType.Visible = false;
                }
                else
                {
                    dpLeaveType.Items.Clear();
                    if (General.DecodeData(Request["odtype"]) == "CO+")
                    {
                        dpLeaveType.Items.Add("CO+");
                        AttenTypeListSpType.Add("CO+");
                        GetUserLeaveType("CO+");
                    }
                    else
                    {
                        dpLeaveType.Items.Add("");
                        dpLeaveType.Text = "";
                        AttenTypeListSpType.Add("");
                        GetUserLeaveType("OD");
                    }
                }
            }
            else
            {
                // When web selection is on, each enabled type is added to dpLeaveType and
                // AttenTypeListSpType and passed to GetUserLeaveType; CO passes "CO-". The order
                // CL, PL, OL, SL, CO, LWP, L1..L5 decides which type is selected by default. Atype
                // collects the added codes, for example "CL,SL," when only CL and SL are enabled.
                if (hdnLeaveAppType.Value != "O")
                {
                    dpLeaveType.Visible = true;
                    lblLeaveType.Visible = true;
                    dpUDLeaveType.Visible = true;

                    dpLeaveType.Items.Clear();

                    string Atype = "";
                    if (objLeaveSetup.Web_CL == 1)
                    {
                        dpLeaveType.Items.Add("CL");
                        AttenTypeListSpType.Add("CL");
                        GetUserLeaveType("CL");
                        Atype += "CL,";
                    }


                    if (objLeaveSetup.Web_PL == 1)
                    {
                        dpLeaveType.Items.Add("PL");
                        GetUserLeaveType("PL");
                        AttenTypeListSpType.Add("PL");
                        Atype += "PL,";
                    }
                    if (objLeaveSetup.Web_OL == 1)
                    {
                        dpLeaveType.Items.Add("OL");
                        GetUserLeaveType("OL");
                        AttenTypeListSpType.Add("OL");
                        Atype += "OL,";
                    }

                    if (objLeaveSetup.Web_SL == 1)
                    {
                        dpLeaveType.Items.Add("SL");
                        AttenTypeListSpType.Add("SL");
                        GetUserLeaveType("SL");
                        Atype += "SL,";
                    }

                    if (objLeaveSetup.Web_CO == 1)
                    {
                        dpLeaveType.Items.Add("CO");
                        AttenTypeListSpType.Add("CO");
                        GetUserLeaveType("CO-");
                        Atype += "CO,";
                    }
                    if (objLeaveSetup.Web_LWP == 1)
                    {
                        dpLeaveType.Items.Add("LWP");
                        AttenTypeListSpType.Add("LWP");
                        GetUserLeaveType("LWP");
                        Atype += "LWP,";
                    }

                    if (objLeaveSetup.Web_L1 == 1)
                    {
                        dpLeaveType.Items.Add("L1");
                        AttenTypeListSpType.Add("L1");
                        GetUserLeaveType("L1");
                        Atype += "L1,";
                    }
                    if (objLeaveSetup.Web_L2 == 1)
                    {
                        dpLeaveType.Items.Add("L2");
                        AttenTypeListSpType.Add("L2");
                        GetUserLeaveType("L2");
                        Atype += "L2,";
                    }
                    if (objLeaveSetup.Web_L3 == 1)
                    {
                        dpLeaveType.Items.Add("L3");
                        AttenTypeListSpType.Add("L3");
                        GetUserLeaveType("L3");
                        Atype += "L3,";
                    }
                    if (objLeaveSetup.Web_L4 == 1)
                    {
                        dpLeaveType.Items.Add("L4");
                        AttenTypeListSpType.Add("L4");
                        GetUserLeaveType("L4");
                        Atype += "L4,";
                    }
                    if (objLeaveSetup.Web_L5 == 1)
                    {
                        dpLeaveType.Items.Add("L5");
                        AttenTypeListSpType.Add("L5");
                        GetUserLeaveType("L5");
                        Atype += "L5,";
                    }

                    // Each balance row is hidden when its code is not a substring of Atype. With
                    // "CL,SL," every row except cl_row and sl_row gets display:none.
                    if (!Atype.Contains("CL"))
                    {
                        cl_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("PL"))
                    {
                        pl_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("OL"))
                    {
                        ol_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("SL"))
                    {
                        sl_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("CO"))
                    {
                        co_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("LWP"))
                    {
                        lwp_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("L1"))
                    {
                        L1_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("L2"))
                    {
                        L2_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("L3"))
                    {
                        L3_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("L4"))
                    {
                        L4_row.Style.Add("display", "none");
                    }
                    if (!Atype.Contains("L5"))
                    {
                        L5_row.Style.Add("display", "none");
                    }

                    // The first item of each list is selected, so the list order set above decides
                    // the default type.
                    if (dpLeaveType.Items.Count > 0)
                    {
                        dpLeaveType.Text = dpLeaveType.Items[0].Text;
                    }
                    if (dpUDLeaveType.Items.Count > 0)
                    {
                        dpUDLeaveType.Text = dpUDLeaveType.Items[0].Text;
                    }
                    // When the page is editable, the per-type day textboxes are disabled here.
                    // Only the box matching a loaded application's type is enabled again further
                    // down.
                    if (General.DecodeData(Request["ed"]) != "0")
                    {
                        txtPL.Enabled = false;
                        txtCL.Enabled = false;
                        txtSL.Enabled = false;
                        txtOL.Enabled = false;
                        txtLWP.Enabled = false;
                        txtCO.Enabled = false;
                        txtL1.Enabled = false;
                        txtL2.Enabled = false;
                        txtL3.Enabled = false;
                        txtL4.Enabled = false;
                        txtL5.Enabled = false;
                    }
                }
                else
                {
                    // Outdoor duty mode with web selection on gets the same single-item list as
                    // when selection is off.
                    dpLeaveType.Items.Clear();
                    if (General.DecodeData(Request["odtype"]) == "CO+")
                    {
                        dpLeaveType.Items.Add("CO+");
                        AttenTypeListSpType.Add("CO+");
                        GetUserLeaveType("CO+");
                    }
                    else
                    {

                        dpLeaveType.Items.Add("");
                        dpLeaveType.Text = "";
                        AttenTypeListSpType.Add("");
                        GetUserLeaveType("OD");
                    }

                }
            }

            // Conversion.Val reads only the leading number, so a missing or non-numeric trno
            // stores "0", and "12abc" would store "12".
            HdnTransNo.Value = Convert.ToString(Conversion.Val(General.DecodeData(Request["trno"]) + ""));

            if (Convert.ToString(HdnTransNo.Value + "") != "" && System.Convert.ToString(HdnTransNo.Value + "") != "0")
            {
                lblAppID.Text = HdnTransNo.Value;
                lblAppID_Disp.Visible = true;
                lblAppID.Visible = true;
            }
            else
            {
                lblAppID.Text = "";
                lblAppID_Disp.Visible = false;
                lblAppID.Visible = false;
            }

            objEmp.EmpCode = Convert.ToInt32(empCode.Value);
            // History is loaded with "---" as the filter for leave mode and "O" otherwise, and the
            // grid is bound from SqlDataSource1.
            objEmp.GetEmpSql(ref SqlDataSource1, "History", Convert.ToString(Interaction.IIf(hdnLeaveAppType.Value == "L", "---", "O")), "", false);
            GridView1.DataBind();



            // SL mode is 2 only when SL half mode is "1" and the selected SL mode text starts with
            // "F"; in every other case it is 1. The same rule is repeated before each balance call
            // below.
            if (hdnSLHalfMode.Value == "1" && Microsoft.VisualBasic.Strings.Left(dpSLMode.Text, 1) == "F")
            {
                objEmp.SLMode = 2;
            }
            else
            {
                objEmp.SLMode = 1;
            }

            // A non-zero transaction number loads that application. If CallFill_LeaveApp returns
            // false, its message goes to session and the user is transferred to the error page.
            if (Convert.ToDouble(HdnTransNo.Value) != 0)
            {
                lblTransLabel.Visible = true;
                lblTransID.Visible = true;
                objEmp.TransNo = Convert.ToInt32(HdnTransNo.Value);
                lblTransID.Text = HdnTransNo.Value;
                objEmp.SLHalfMode = hdnSLHalfMode.Value;

                if ((objEmp.CallFill_LeaveApp(ref strMsg)))
                {
                    txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(objEmp.LeaveFromDate, 6);

                    txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(objEmp.LeaveToDate, 6);

                    // The leave year is derived from the month of the from date, or of lblAppDate
                    // when virtual PL balance applies to a PL application. The date text must have
                    // the month as its second '-' part, and its year is read by
                    // Convert.ToDateTime. baf is that year followed by ReturnMonthID of the month.
                    if (hdnLeaveAppType.Value != "O")
                    {

                        string baf;
                        string[] dmy;

                        string[] delimiter = new string[] { "-" };


                        string tPeriod;


                        if (hdnShowVirtualBalforPL.Value == "Y" && objEmp.UserAppType == "PL")
                        {
                            dmy = lblAppDate.Text.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                            n = Convert.ToDateTime(lblAppDate.Text).Year;

                        }
                        else
                        {
                            dmy = txtFromDate.Text.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                            n = Convert.ToDateTime(txtFromDate.Text).Year;
                        }

                        baf = Convert.ToString(n) + General.ReturnMonthID(dmy[1]);

                        // Each of the three failures shows an error, disables save and returns.
                        // Returning here skips the rest of Page_Load, including
                        // EnableDisableControl and SetLeaveType.
                        objEmp.GetLeavePeriodForCrossYear(baf, Convert.ToInt32(empCode.Value));
                        if (Convert.ToString(objEmp.ex) != "")
                        {
                            Message.ShowError_UP(this, "* Something Went Wrong, Unable to Apply leave, Please Contact administrator", "Error");
                            btnSave.Enabled = false;
                            return;
                        }
                        else if (Convert.ToInt32(Conversion.Val(Convert.ToString(objEmp.yearCount + ""))) > 1)
                        {
                            Message.ShowError_UP(this, "* Can not apply leave, Since multiple leave year pattern found ", "Error");
                            btnSave.Enabled = false;
                            return;
                        }
                        else if (Convert.ToString(objEmp.year1 + "") == "" || Convert.ToString(objEmp.Year2 + "") == "")
                        {
                            Message.ShowError_UP(this, "* Can not apply leave, Since leave year not defined ", "Error");
                            btnSave.Enabled = false;
                            return;
                        }

                        // year1 and Year2 are treated as six-character values: the first four
                        // characters are the year and the next two the month. "YYYY04" gives
                        // "April , YYYY" in the period text, which is then split again into the
                        // date range in the same way as the virtual balance block above.
                        hdnForPeriodFromDate.Value = Convert.ToString(objEmp.year1 + "");
                        hdnForPeriodToDate.Value = Convert.ToString(objEmp.Year2 + "");

                        tPeriod = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(hdnForPeriodFromDate.Value).Substring(4, 2)), false) + " , " + Convert.ToString(hdnForPeriodFromDate.Value).Substring(0, 4) + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(hdnForPeriodToDate.Value).Substring(4, 2)), false) + " , " + Convert.ToString(hdnForPeriodToDate.Value).Substring(0, 4);
                        if (hdnLeaveAppType.Value == "") lblPeriod.Text = "For Period: <b>" + tPeriod + "</b>";
                        string[] delimiters = new string[] { " , ", " - " };
                        string[] Period = tPeriod.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                        if (Period.Length > 0)
                        {
                            hdnPeriodFromDate.Value = "01-" + Convert.ToString(Period[0]).Substring(0, 3) + "-" + Period[1];
                            hdnPeriodToDate.Value = Convert.ToString(DateTime.DaysInMonth(Convert.ToInt32(Period[3]), Convert.ToInt32(General.ReturnMonthID(Period[2])))) + "-" + Convert.ToString(Period[2]).Substring(0, 3) + "-" + Period[3];
                        }
                        // Only the never-processed case is handled again here. A real processed
                        // date leaves hdnLastProcessDate and both flags as set earlier.
                        if (hdnShowVirtualBalforPL.Value == "Y")
                        {
                            if (hdnPeriodFromDate.Value != "")
                            {
                                if (Convert.ToDateTime(hdnLastProcessDate.Value) != DateTime.MinValue)
                                {
                                }
                                else if (Convert.ToDateTime(hdnLastProcessDate.Value) == DateTime.MinValue)
                                {
                                    DateTime vDt;
                                    vDt = Convert.ToDateTime(hdnPeriodFromDate.Value);

                                    if (objInfo.DoJoin < vDt == true)
                                    {
                                        IsLessPeriodDate = true;
                                        hdnLastProcessDate.Value = Convert.ToString(Convert.ToDateTime(hdnPeriodFromDate.Value).AddMonths(-1));
                                    }
                                    else
                                    {
                                        IsNewEmployee = true;
                                        hdnLastProcessDate.Value = Convert.ToString(Convert.ToDateTime(objInfo.DoJoin).AddMonths(-1));
                                    }
                                }
                            }
                        }
                    }

                    lblFromDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(txtFromDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);
                    lblToDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);
                    // The select options are assumed to be Full then Half. For the first day only
                    // "F" means Full; for the last day an empty code also means Full. An empty or
                    // "F" half type means First.
                    dpType1.Value = Interaction.IIf(objEmp.Type1 == "F", "Full", "Half").ToString();

                    if (dpType1.Value == "Full")
                    {
                        dpType1.SelectedIndex = 0;
                    }
                    else
                    {
                        dpType1.SelectedIndex = 1;
                    }

                    dpHalfType1.Text = Interaction.IIf(objEmp.HalfType1 == "F" || objEmp.HalfType1 == "", "First", "Second").ToString();

                    dpType2.Value = Interaction.IIf(objEmp.Type2 == "F" || objEmp.Type2 == "", "Full", "Half").ToString();

                    if (dpType2.Value == "Full")
                    {
                        dpType2.SelectedIndex = 0;
                    }
                    else
                    {
                        dpType2.SelectedIndex = 1;
                    }

                    dpHalfType2.Text = Interaction.IIf(objEmp.HalfType2 == "F" || objEmp.HalfType2 == "", "First", "Second").ToString();

                    lblDays.Value = Conversion.Val(Convert.ToString(objEmp.AppDay + "")).ToString();

                    // SL mode index 1 is chosen in half mode unless the day count text is exactly
                    // "2"; otherwise index 0.
                    if (hdnSLHalfMode.Value == "1" && lblDays.Value!= "2")
                    {
                        dpSLMode.SelectedIndex = 1;
                    }
                    else
                    {
                        dpSLMode.SelectedIndex = 0;
                    }


                    txtRemark.Text = objEmp.Remarks;

                    dpLeaveType.Text = objEmp.AppType;
                    hdnUserType.Value = objEmp.UserAppType;


                    // Last working and resumption dates are shown only for the UAE version, and
                    // only when the loaded application has them.
                    if (ObjAttn.UAE_version)
                    {
                        if (objEmp.GCC_LastWrkDate != null)
                        {
                            txtLastWorkingDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objEmp.GCC_LastWrkDate), 6);
                        }
                        if (objEmp.GCC_ResumpDate != null)
                        {
                            txtResumptionDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objEmp.GCC_ResumpDate), 6);
                        }
                    }


                    // All day boxes are reset to "0.00". Then the first positive counter in the
                    // order PL, CL, SL, LWP, OTH, CO, CO+, L1..L5 selects the type. For PL to CO
                    // its box is enabled and shows the day count; for CO+ and L1..L5 only the type
                    // text is set. With PL 0 and CL 1.5, CL is chosen and txtCL shows the day
                    // count.
                    txtPL.Text = "0.00";
                    txtCL.Text = "0.00";
                    txtSL.Text = "0.00";
                    txtOL.Text = "0.00";
                    txtLWP.Text = "0.00";
                    txtCO.Text = "0.00";
                    txtL1.Text = "0.00";
                    txtL2.Text = "0.00";
                    txtL3.Text = "0.00";
                    txtL4.Text = "0.00";
                    txtL5.Text = "0.00";

                    if (objEmp.PL > 0)
                    {
                        dpLeaveType.Text = "PL";
                        txtPL.Enabled = true;
                        txtPL.Text = lblDays.Value;
                    }
                    else if (objEmp.CL > 0)
                    {
                        dpLeaveType.Text = "CL";
                        txtCL.Enabled = true;
                        txtCL.Text = lblDays.Value;
                    }
                    else if (objEmp.SL > 0)
                    {
                        dpLeaveType.Text = "SL";
                        txtSL.Enabled = true;
                        txtSL.Text = lblDays.Value;
                    }
                    else if (objEmp.LWP > 0)
                    {
                        dpLeaveType.Text = "LWP";
                        txtLWP.Enabled = true;
                        txtLWP.Text = lblDays.Value;
                    }
                    else if (objEmp.OTH > 0)
                    {
                        dpLeaveType.Text = "OL";
                        txtOL.Enabled = true;
                        txtOL.Text = lblDays.Value;
                    }
                    else if (objEmp.CO > 0)
                    {
                        dpLeaveType.Text = "CO";
                        txtCO.Enabled = true;
                        txtCO.Text = lblDays.Value;
                    }
                    else if (objEmp.COPlus > 0)
                    {
                        dpLeaveType.Text = "CO+";
                    }
                    else if (objEmp.L1 > 0)
                    {
                        dpLeaveType.Text = "L1";
                    }
                    else if (objEmp.L2 > 0)
                    {
                        dpLeaveType.Text = "L2";
                    }
                    else if (objEmp.L3 > 0)
                    {
                        dpLeaveType.Text = "L3";
                    }
                    else if (objEmp.L4 > 0)
                    {
                        dpLeaveType.Text = "L4";
                    }
                    else if (objEmp.L5 > 0)
                    {
                        dpLeaveType.Text = "L5";
                    }

                    // The user leave type is matched by text. When no item matches, IndexOf
                    // returns -1 and the selection is cleared.
                    dpUDLeaveType.SelectedIndex = dpUDLeaveType.Items.IndexOf(dpUDLeaveType.Items.FindByText(objEmp.UserAppType));
                    lblAppDate.Text = SpineCommon.GlobalFunctions.FormatDate(objEmp.AppDate, 6);
                    lblCurCL.Text = Conversion.Val(Convert.ToString(objEmp.BalCL + "")).ToString();
                    lblCurPL.Text = Conversion.Val(Convert.ToString(objEmp.BalPL + "")).ToString();
                    lblCurSL.Text = Conversion.Val(Convert.ToString(objEmp.BalSL + "")).ToString();
                    lblCurOth.Text = Conversion.Val(Convert.ToString(objEmp.BalOTH + "")).ToString();
                    lblCurCO.Text = Conversion.Val(Convert.ToString(objEmp.BalCO + "")).ToString();
                    lblCurL1.Text = Conversion.Val(Convert.ToString(objEmp.BalL1 + "")).ToString();
                    lblCurL2.Text = Conversion.Val(Convert.ToString(objEmp.BalL2 + "")).ToString();
                    lblCurL3.Text = Conversion.Val(Convert.ToString(objEmp.BalL3 + "")).ToString();
                    lblCurL4.Text = Conversion.Val(Convert.ToString(objEmp.BalL4 + "")).ToString();
                    lblCurL5.Text = Conversion.Val(Convert.ToString(objEmp.BalL5 + "")).ToString();

                    // In edit mode this application's own days are removed from the applied
                    // figures, so they are not counted twice while editing. With AppCL 3 and txtCL
                    // 1.5, lblAppCL shows 1.5. Read-only mode shows the applied figures unchanged.
                    if (General.DecodeData(Request["ed"]) != "0")
                    {
                        lblAppCL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppCL + "")) - Conversion.Val(Convert.ToString(txtCL.Text + "")));
                        lblAppPL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppPL + "")) - Conversion.Val(Convert.ToString(txtPL.Text + "")));
                        lblAppSL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppSL + "")) - Conversion.Val(Convert.ToString(txtSL.Text + "")));
                        lblAppOth.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppOTH + "")) - Conversion.Val(Convert.ToString(txtOL.Text + "")));
                        lblAppCO.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppCO + "")) - Conversion.Val(Convert.ToString(txtCO.Text + "")));
                        lblAppL1.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL1 + "")) - Conversion.Val(Convert.ToString(txtL1.Text + "")));
                        lblAppL2.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL2 + "")) - Conversion.Val(Convert.ToString(txtL2.Text + "")));
                        lblAppL3.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL3 + "")) - Conversion.Val(Convert.ToString(txtL3.Text + "")));
                        lblAppL4.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL4 + "")) - Conversion.Val(Convert.ToString(txtL4.Text + "")));
                        lblAppL5.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL5 + "")) - Conversion.Val(Convert.ToString(txtL5.Text + "")));
                    }
                    else
                    {
                        lblAppCL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppCL + "")));
                        lblAppPL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppPL + "")));
                        lblAppSL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppSL + "")));
                        lblAppOth.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppOTH + "")));
                        lblAppCO.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppCO + "")));
                        lblAppL1.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL1 + "")));
                        lblAppL2.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL2 + "")));
                        lblAppL3.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL3 + "")));
                        lblAppL4.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL4 + "")));
                        lblAppL5.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL5 + "")));
                    }

                    lblEnch_AdjCL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjCL + "")).ToString();
                    lblEnch_AdjPL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjPL + "")).ToString();
                    lblEnch_AdjSL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjSL + "")).ToString();
                    lblEnch_AdjOth.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjOTH + "")).ToString();
                    lblEnch_AdjCO.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjCO + "")).ToString();
                    lblEnch_AdjL1.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL1 + "")).ToString();
                    lblEnch_AdjL2.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL2 + "")).ToString();
                    lblEnch_AdjL3.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL3 + "")).ToString();
                    lblEnch_AdjL4.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL4 + "")).ToString();
                    lblEnch_AdjL5.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL5 + "")).ToString();
                    // Available balance is balance minus applied minus the adjustment figure. With
                    // balance 10, applied 1.5 and adjustment 2, the label shows 6.5.
                    lblAvlbCL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalCL + "")) - Conversion.Val(Convert.ToString(lblAppCL.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjCL + "")));
                    lblAvlbPL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalPL + "")) - Conversion.Val(Convert.ToString(lblAppPL.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjPL + "")));
                    lblAvlbSL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalSL + "")) - Conversion.Val(Convert.ToString(lblAppSL.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjSL + "")));
                    lblAvlbOth.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalOTH + "")) - Conversion.Val(Convert.ToString(lblAppOth.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjOTH + "")));
                    lblAvlbCO.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalCO + "")) - Conversion.Val(Convert.ToString(lblAppCO.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjCO + "")));
                    lblAvlbL1.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL1 + "")) - Conversion.Val(Convert.ToString(lblAppL1.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL1 + "")));
                    lblAvlbL2.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL2 + "")) - Conversion.Val(Convert.ToString(lblAppL2.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL2 + "")));
                    lblAvlbL3.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL3 + "")) - Conversion.Val(Convert.ToString(lblAppL3.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL3 + "")));
                    lblAvlbL4.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL4 + "")) - Conversion.Val(Convert.ToString(lblAppL4.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL4 + "")));
                    lblAvlbL5.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL5 + "")) - Conversion.Val(Convert.ToString(lblAppL5.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL5 + "")));


                    // The script uses the client variable parntId to reach the rendered SL mode
                    // list and show it, because it was hidden with CSS earlier.
                    if (hdnSLHalfMode.Value == "1" && dpLeaveType.Text == "SL")
                    {
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "SLHalfModeSetup", "document.getElementById(parntId + 'dpSLMode').style.visibility = 'visible';", true);
                    }

                    if (objEmp.LeaveReasonId != null)
                    {
                        drpLeaveReason.SelectedValue = Convert.ToString(objEmp.LeaveReasonId);
                    }
                    // A stored CO adjustment date is copied into the hidden fields read at the top
                    // of each later load. A "Full" type appends " Full day" to the label; any
                    // other type appends the half type followed by " half".
                    if (objEmp.COAdjDate != null)
                    {
                        hdnCOAdjDate.Value = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objEmp.COAdjDate), 6);
                        hdnSelectedCoAdjDate.Value = hdnCOAdjDate.Value;
                        if (objEmp.CoAdjustfortype1 == "Full")
                        {
                            hdnCOAdjustmenttype1.Value = objEmp.CoAdjustfortype1;
                            hdnCOAdjustmentHalfType1.Value = objEmp.CoAdjustForhalftype1;
                            lblCOAdjDateDisp.Text = lblCOAdjDateDisp.Text + " " + objEmp.CoAdjustfortype1 + " day";
                        }
                        else
                        {
                            lblCOAdjDateDisp.Text = lblCOAdjDateDisp.Text + " " + objEmp.CoAdjustForhalftype1 + " half";
                            hdnCOAdjustmenttype1.Value = objEmp.CoAdjustfortype1;
                            hdnCOAdjustmentHalfType1.Value = objEmp.CoAdjustForhalftype1;
                        }
                    }
                    // The trimmed document name is kept in a hidden field before ShowDocLink. In
                    // read-only and outdoor duty modes the upload and delete controls are then
                    // turned off.
                    hdnUploadedFile.Value = System.Convert.ToString(objEmp.AppDocs + "").Trim();
                    ShowDocLink();
                    if (General.DecodeData(Request["ed"]) == "0")
                    {
                        imgDelFile.Visible = false;
                        btnUpload.Visible = false;
                        FileUpload1.Enabled = false;
                    }

                    if (General.DecodeData(Request["LeaveAppType"]) == "O")
                    {
                        FileUpload1.Visible = false;
                        imgDelFile.Visible = false;
                        btnUpload.Visible = false;
                    }

                    // The previously chosen team member is selected, and the remark labels are
                    // shown only when the stored remark is not blank.
                    if (hdnLeaveType_TeamMemAs1stApr.Value == "Y")
                    {
                        if (objEmp.AltEmp_code != null)
                        {
                            drpTeamMember.SelectedValue = Convert.ToString(objEmp.AltEmp_code);
                        }
                        lblRejMsg.Text = System.Convert.ToString(objEmp.AltRemark + "");
                        if (lblRejMsg.Text.Trim() != "")
                        {
                            lblTeamMembRemark.Visible = true;
                            lblRejMsg.Visible = true;
                        }
                        else
                        {
                            lblTeamMembRemark.Visible = false;
                            lblRejMsg.Visible = false;
                        }
                    }
                    chkSandGrace.Checked = objEmp.LeaveSandGrace;

                }
                else
                {
                    Session["ErrorMsg"] = strMsg;
                    Server.Transfer("~/ErrorPage.aspx");
                    return;
                }

                // Shows the workflow status of the loaded application as seen from the "emp" side.
                SpineWorkFlow.WorkFlowRules WfRules;
                WfRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["provider"]));
                ltrApplicationStatus.Text = WfRules.GetApplicationStatus(Convert.ToInt32(Conversion.Val(HdnTransNo.Value + "")), 1, "emp");

            }
            else
            {
                // New application. In leave mode, balances are computed for the current month
                // only: Strings.Format gives a six-digit year-month number used as both start and
                // end, with transaction 0.
                lnkLeaveDoc.Visible = false;
                imgDelFile.Visible = false;
                lblTransLabel.Visible = false;

                if (hdnLeaveAppType.Value != "O")
                {
                    objEmp.AppType = dpLeaveType.Text;
                    objEmp.SLHalfMode = hdnSLHalfMode.Value;
                    if (hdnSLHalfMode.Value == "1" && Microsoft.VisualBasic.Strings.Left(dpSLMode.Text, 1) == "F")
                    {
                        objEmp.SLMode = 2;
                    }
                    else
                    {
                        objEmp.SLMode = 1;
                    }

                    objEmp.LeaveBalance(Convert.ToInt32(Strings.Format(DateTime.Today, "yyyyMM")), Convert.ToInt32(Strings.Format(DateTime.Today, "yyyyMM")), Convert.ToInt32(empCode.Value), 0); 
                    lblCurCL.Text = Conversion.Val(Convert.ToString(objEmp.BalCL + "")).ToString();
                    lblAppCL.Text = Conversion.Val(Convert.ToString(objEmp.AppCL + "")).ToString();
                    lblEnch_AdjCL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjCL + "")).ToString();
                    lblAvlbCL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalCL + "")) - Conversion.Val(Convert.ToString(objEmp.AppCL + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjCL + "")));


                    lblCurPL.Text = Conversion.Val(Convert.ToString(objEmp.BalPL + "")).ToString();
                    lblAppPL.Text = Conversion.Val(Convert.ToString(objEmp.AppPL + "")).ToString();
                    lblEnch_AdjPL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjPL + "")).ToString();
                    lblAvlbPL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalPL + "")) - Conversion.Val(Convert.ToString(objEmp.AppPL + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjPL + "")));


                    lblCurSL.Text = Conversion.Val(Convert.ToString(objEmp.BalSL + "")).ToString();
                    lblAppSL.Text = Conversion.Val(Convert.ToString(objEmp.AppSL + "")).ToString();
                    lblEnch_AdjSL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjSL + "")).ToString();
                    lblAvlbSL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalSL + "")) - Conversion.Val(Convert.ToString(objEmp.AppSL + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjSL + "")));

                    lblCurOth.Text = Conversion.Val(Convert.ToString(objEmp.BalOTH + "")).ToString();
                    lblAppOth.Text = Conversion.Val(Convert.ToString(objEmp.AppOTH + "")).ToString();
                    lblEnch_AdjOth.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjOTH + "")).ToString();
                    lblAvlbOth.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalOTH + "")) - Conversion.Val(Convert.ToString(objEmp.AppOTH + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjOTH + "")));

                    lblCurCO.Text = Conversion.Val(Convert.ToString(objEmp.BalCO + "")).ToString();
                    lblAppCO.Text = Conversion.Val(Convert.ToString(objEmp.AppCO + "")).ToString();
                    lblEnch_AdjCO.Text =  Conversion.Val(Convert.ToString(objEmp.Ench_AdjCO + "")).ToString();
                    lblAvlbCO.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalCO + "")) - Conversion.Val(Convert.ToString(objEmp.AppCO + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjCO + "")));


                    lblCurL1.Text = Conversion.Val(Convert.ToString(objEmp.BalL1 + "")).ToString();
                    lblAppL1.Text = Conversion.Val(Convert.ToString(objEmp.AppL1 + "")).ToString();
                    lblEnch_AdjL1.Text =  Conversion.Val(Convert.ToString(objEmp.Ench_AdjL1 + "")).ToString();
                    lblAvlbL1.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL1 + "")) - Conversion.Val(Convert.ToString(objEmp.AppL1 + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL1 + "")));


                    lblCurL2.Text =  Conversion.Val(Convert.ToString(objEmp.BalL2 + "")).ToString();
                    lblAppL2.Text = Conversion.Val(Convert.ToString(objEmp.AppL2 + "")).ToString();
                    lblEnch_AdjL2.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL2 + "")).ToString();
                    lblAvlbL2.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL2 + "")) - Conversion.Val(Convert.ToString(objEmp.AppL2 + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL2 + "")));


                    lblCurL3.Text =  Conversion.Val(Convert.ToString(objEmp.BalL3 + "")).ToString();
                    lblAppL3.Text =  Conversion.Val(Convert.ToString(objEmp.AppL3 + "")).ToString();
                    lblEnch_AdjL3.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL3 + "")).ToString();
                    lblAvlbL3.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL3 + "")) - Conversion.Val(Convert.ToString(objEmp.AppL3 + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL3 + "")));


                    lblCurL4.Text = Conversion.Val(Convert.ToString(objEmp.BalL4 + "")).ToString();
                    lblAppL4.Text =  Conversion.Val(Convert.ToString(objEmp.AppL4 + "")).ToString();
                    lblEnch_AdjL4.Text =  Conversion.Val(Convert.ToString(objEmp.Ench_AdjL4 + "")).ToString();
                    lblAvlbL4.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL4 + "")) - Conversion.Val(Convert.ToString(objEmp.AppL4 + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL4 + "")));

                    lblCurL5.Text = Conversion.Val(Convert.ToString(objEmp.BalL5 + "")).ToString();
                    lblAppL5.Text = Conversion.Val(Convert.ToString(objEmp.AppL5 + "")).ToString();
                    lblEnch_AdjL5.Text =  Conversion.Val(Convert.ToString(objEmp.Ench_AdjL5 + "")).ToString();
                    lblAvlbL5.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.BalL5 + "")) - Conversion.Val(Convert.ToString(objEmp.AppL5 + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL5 + "")));

                }
            }

            // A LeaveForDt parameter puts the same decoded date into both date boxes and shows its
            // weekday names.
            if (!Information.IsNothing(Request["LeaveForDt"]))
            {
                txtFromDate.Text = General.DecodeData(Request["LeaveForDt"]);
                txtToDate.Text = General.DecodeData(Request["LeaveForDt"].ToString());
                lblFromDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(txtFromDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);
                lblToDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);

                // The same leave year checks as for a loaded application run here, but through
                // Message.ShowError. The empty branch lets a PL selection with virtual balance
                // continue even when the leave year is not defined. Any failure returns and skips
                // the rest of Page_Load.
                if (hdnLeaveAppType.Value != "O")
                {

                    string baf;
                    string[] dmy;

                    string[] delimiter = new string[] { "-" };


                    {
                        dmy = txtFromDate.Text.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        n = Convert.ToDateTime(txtFromDate.Text).Year;
                    }

                    baf = Convert.ToString(n) + General.ReturnMonthID(dmy[1]);

                    objEmp.GetLeavePeriodForCrossYear(baf, Convert.ToInt32(empCode.Value));
                    if (Convert.ToString(objEmp.ex) != "")
                    {
                        Message.ShowError(this, "* Something Went Wrong, Unable to Apply leave, Please Contact administrator", "Error");
                        btnSave.Enabled = false;
                        return;
                    }
                    else if (Convert.ToInt32(Conversion.Val(Convert.ToString(objEmp.yearCount + ""))) > 1)
                    {
                        Message.ShowError(this, "* Can not apply leave, Since multiple leave year pattern found ", "Error");
                        btnSave.Enabled = false;
                        return;
                    }
                    else if (hdnShowVirtualBalforPL.Value == "Y" && dpLeaveType.SelectedValue == "PL")
                    {

                    }
                    else if (Convert.ToString(objEmp.year1 + "") == "" || Convert.ToString(objEmp.Year2 + "") == "")
                    {
                        Message.ShowError(this, "* Can not apply leave, Since leave year not defined ", "Error");
                        btnSave.Enabled = false;
                        return;
                    }
                }

                // The period fields are assigned from year1 and Year2 whenever LeaveForDt is
                // present, in either mode.
                hdnForPeriodFromDate.Value = Convert.ToString(objEmp.year1 + "");
                hdnForPeriodToDate.Value = Convert.ToString(objEmp.Year2 + "");
            }

            lblTransLabel.Visible = false;

            // In leave mode, balances are recomputed with a new object over the stored period and
            // the current transaction number. This overwrites the figures set above. The call runs
            // only when both period fields are filled; otherwise the labels show whatever the new
            // object holds. FormatLeaveBal formats the balance and available figures.
            if (hdnLeaveAppType.Value != "O")
            {
                objEmp = new HRLeave.EmpLeaveApp();
                objEmp.AppType = dpLeaveType.Text;
                objEmp.SLHalfMode = hdnSLHalfMode.Value;
                if (hdnSLHalfMode.Value == "1" && Microsoft.VisualBasic.Strings.Left(dpSLMode.Text, 1) == "F")
                {
                    objEmp.SLMode = 2;
                }
                else
                {
                    objEmp.SLMode = 1;
                }
                if (hdnForPeriodFromDate.Value != "" && hdnForPeriodToDate.Value != "")
                {
                    objEmp.LeaveBalance(Convert.ToInt32(Strings.Format(hdnForPeriodFromDate.Value, "")), Convert.ToInt32(Strings.Format(hdnForPeriodToDate.Value, "")), Convert.ToInt32(empCode.Value), Convert.ToInt32(HdnTransNo.Value));
                }

                lblCurCL.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalCL + "")));
                lblCurPL.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalPL + "")));
                lblCurSL.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalSL + "")));
                lblCurOth.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalOTH + "")));
                lblCurCO.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalCO + "")));
                lblCurL1.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL1 + "")));
                lblCurL2.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL2 + "")));
                lblCurL3.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL3 + "")));
                lblCurL4.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL4 + "")));
                lblCurL5.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL5 + "")));

                lblAppCL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppCL + "")));
                lblAppPL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppPL + "")));
                lblAppSL.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppSL + "")));
                lblAppOth.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppOTH + "")));
                lblAppCO.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppCO + "")));
                lblAppL1.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL1 + "")));
                lblAppL2.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL2 + "")));
                lblAppL3.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL3 + "")));
                lblAppL4.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL4 + "")));
                lblAppL5.Text = System.Convert.ToString(Conversion.Val(Convert.ToString(objEmp.AppL5 + "")));

                lblEnch_AdjCL.Text =  Conversion.Val(Convert.ToString(objEmp.Ench_AdjCL + "")).ToString();
                lblEnch_AdjPL.Text =  Conversion.Val(Convert.ToString(objEmp.Ench_AdjPL + "")).ToString();
                lblEnch_AdjSL.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjSL + "")).ToString();
                lblEnch_AdjOth.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjOTH + "")).ToString();
                lblEnch_AdjCO.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjCO + "")).ToString();
                lblEnch_AdjL1.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL1 + "")).ToString();
                lblEnch_AdjL2.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL2 + "")).ToString();
                lblEnch_AdjL3.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL3 + "")).ToString();
                lblEnch_AdjL4.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL4 + "")).ToString();
                lblEnch_AdjL5.Text = Conversion.Val(Convert.ToString(objEmp.Ench_AdjL5 + "")).ToString();
                lblAvlbCL.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalCL + "")) - Conversion.Val(Convert.ToString(lblAppCL.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjCL + "")));
                lblAvlbPL.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalPL + "")) - Conversion.Val(Convert.ToString(lblAppPL.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjPL + "")));
                lblAvlbSL.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalSL + "")) - Conversion.Val(Convert.ToString(lblAppSL.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjSL + "")));
                lblAvlbOth.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalOTH + "")) - Conversion.Val(Convert.ToString(lblAppOth.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjOTH + "")));
                lblAvlbCO.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalCO + "")) - Conversion.Val(Convert.ToString(lblAppCO.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjCO + "")));
                lblAvlbL1.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL1 + "")) - Conversion.Val(Convert.ToString(lblAppL1.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL1 + "")));
                lblAvlbL2.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL2 + "")) - Conversion.Val(Convert.ToString(lblAppL2.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL2 + "")));
                lblAvlbL3.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL3 + "")) - Conversion.Val(Convert.ToString(lblAppL3.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL3 + "")));
                lblAvlbL4.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL4 + "")) - Conversion.Val(Convert.ToString(lblAppL4.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL4 + "")));
                lblAvlbL5.Text = General.FormatLeaveBal(Conversion.Val(Convert.ToString(objEmp.BalL5 + "")) - Conversion.Val(Convert.ToString(lblAppL5.Text + "")) - Conversion.Val(Convert.ToString(objEmp.Ench_AdjL5 + "")));
            }

            // The description of the selected user leave type is looked up for the current mode
            // and kept in a hidden field, so the top of later loads can restore the label.
            if (dpUDLeaveType.SelectedItem != null)
                hdnLeaveDescDisp.Value = GetLeaveDesc(dpUDLeaveType.SelectedItem.Text, hdnLeaveAppType.Value);

            if (hdnLeaveDescDisp.Value != string.Empty)
            {
                lblLeaveDescDisp.Text = hdnLeaveDescDisp.Value;
            }

            // A UnqId from the query string is reused; otherwise a new transaction token is
            // requested for the employee and returned by reference.
            if (!string.IsNullOrEmpty(Request.QueryString["UnqId"]))
            {
                hdnunqId.Value = Convert.ToString(Request.QueryString["UnqId"]);

            }
            else
            {
                string vUnqId = "";
                General.GetTransactionToken(Convert.ToInt32(empCode.Value), ref vUnqId);
                hdnunqId.Value = vUnqId;
            }

            System.Web.UI.ScriptManager.RegisterStartupScript(Page.Page, this.Page.GetType(), "text", "iframeFun();", true);

            // Stores "True" when hdnDeleteDoc is empty and "False" otherwise.
            hdnDeleteDocFile.Value = Convert.ToString(hdnDeleteDoc.Value == string.Empty);
        }

        // This runs on every load. When the selected leave type appears in the disabled half-day
        // list: "B" disables both day type selects, "F" or "S" disables only the last-day select,
        // and any other value enables both. The match is a substring test on the stored list.
        if (dpLeaveType.Items.Count > 0 && hdnDisableHalfDayLeave.Value.Trim() != string.Empty)
        {
            if (hdnDisableHalfDayLeave.Value.Contains(dpLeaveType.SelectedItem.Text))
            {
                if (hdnDisableforTypeHalfDayLeave.Value == "B")
                {
                    dpType1.Disabled = true;
                    dpType2.Disabled = true;
                }
                else if (hdnDisableforTypeHalfDayLeave.Value == "F" || hdnDisableforTypeHalfDayLeave.Value == "S")
                {
                    dpType1.Disabled = false;
                    dpType2.Disabled = true;
                }
                else
                {
                    dpType1.Disabled = false;
                    dpType2.Disabled = false;
                }
            }
        }

        // The row hiding is repeated on every request from the dropdown's item values, so
        // postbacks hide the same rows as the first load. Outdoor duty mode skips it.
        if (hdnLeaveAppType.Value != "O")
        {
            string Atype = "";
            for (n = 0; n <= dpLeaveType.Items.Count - 1; n++)
            {
                Atype = Atype + Convert.ToString(dpLeaveType.Items[n].Value) + ",";
            }

            if (!Atype.Contains("CL"))
            {
                cl_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("PL"))
            {
                pl_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("OL"))
            {
                ol_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("SL"))
            {
                sl_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("CO"))
            {
                co_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("LWP"))
            {
                lwp_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("L1"))
            {
                L1_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("L2"))
            {
                L2_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("L3"))
            {
                L3_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("L4"))
            {
                L4_row.Style.Add("display", "none");
            }
            if (!Atype.Contains("L5"))
            {
                L5_row.Style.Add("display", "none");
            }
        }
        
        // In self-service the balance panel is hidden with CSS when the hide-balance setting is
        // "Y". When another user applies on the employee's behalf, the panel's display style is
        // always removed.
        if (Convert.ToString(Request["callfrom"] + "") == "")
        {
            if (hdnHideLeaveBalance.Value == "Y")
            {
                Panel1.Style.Add("display", "none");
            }
            else
            {
                Panel1.Style.Remove("display");
            }
        }
        else
        {
            Panel1.Style.Remove("display");
        }

        // Both calls come after all hidden fields and lists are set on this request, so they see
        // the final state.
        EnableDisableControl();
        SetLeaveType();
        // In leave mode LinkButton1 is shown only when a question sheet id other than 0 was
        // stored.
        if (General.DecodeData(Request["LeaveAppType"]) != "O")
        {
            if (Conversion.Val(hdnQsheetId.Value + "") == 0)
            {
                LinkButton1.Visible = false;
            }
            else
            {
                LinkButton1.Visible = true;
            }
        }

        // For outdoor duty other than CO+, the sheet id is replaced by the post question sheet id,
        // and the link gets its own caption when that id is not 0.
        if ((Request["odtype"]) != null)
        {
            if (General.DecodeData(Request["LeaveAppType"]) == "O" && General.DecodeData(Request["odtype"]) != "CO+")
            {
                SpineWorkFlow.WorkFlowRules WfRules;
                WfRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                hdnQsheetId.Value = Convert.ToString(WfRules.GetPostQuestionSheetId(Convert.ToInt32(1)));
                if (Conversion.Val(hdnQsheetId.Value + "") == 0)
                {
                    LinkButton1.Visible = false;
                }
                else
                {
                    LinkButton1.Visible = true;
                    LinkButton1.Text = "Fill OD application form";
                }
            }

        }

        // Any non-zero CO adjustment setting hides the CO balance row, even when CO is an enabled
        // leave type.
        if (Conversion.Val(hdnCOAdjDaysSetting.Value) != 0)
        {
            co_row.Style.Add("display", "none");
        }
    }

}
#pragma warning restore 1591
