#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// leave_leavestdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// __BuildControl__control1481 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1481() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td>\r\n                                                " +
                    "            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 483517, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkDontShowLeaveOnApproving builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDontShowLeaveOnApproving() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDontShowLeaveOnApproving = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDontShowLeaveOnApproving";
            @__ctrl.Text = "Do not show Employee Leave Balance(s) to Manager while Approving Leave Applica" +
                "tion";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkDontShowLeaveOnApproving_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 483821, 301, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1482 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1482() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td>\r\n                                                " +
                    "            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 484122, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkHideLeaveBL builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideLeaveBL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideLeaveBL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideLeaveBL";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Do not show Leave Balance(s) to Employee  while Leave Application";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 484426, 139, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1483 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1483() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td>\r\n                                                " +
                    "            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 484565, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkHODCanChangeLeavecategory builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHODCanChangeLeavecategory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHODCanChangeLeavecategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHODCanChangeLeavecategory";
            @__ctrl.Text = "Allow manager to change Leave Category";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 484869, 111, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1484 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1484() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td>\r\n                                                " +
                    "            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 484980, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkApprReasonForApproveOrReject builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkApprReasonForApproveOrReject() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkApprReasonForApproveOrReject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "For Manager keep Reason for Approval / Rejection mandatory.";
            @__ctrl.ID = "chkApprReasonForApproveOrReject";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 485284, 200, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1485 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1485() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <div style=\"padding-le" +
                    "ft: 20px\">\r\n                                                                <div class" +
                    "=\"NoteBody\">\r\n                                                                    No" +
                    "te : Above setup will not be applicable for Leave Approved / Rejected through\r\n " +
                    "                                                                   Email Mode\r\n        " +
                    "                                                        </div>\r\n                         " +
                    "                   </div>\r\n                                                        </td " +
                    ">\r\n                                                    </tr>\r\n                           " +
                    "                 <tr>\r\n                                                        <td>\r\n " +
                    "                                                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 485484, 855, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkInstanceCountonAttnPrd builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkInstanceCountonAttnPrd() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkInstanceCountonAttnPrd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Validate Monthly Instance Count and Monthly Instance Count for Past Applicatio" +
                "n as per Attendance period";
            @__ctrl.ID = "chkInstanceCountonAttnPrd";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 486339, 239, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1486 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1486() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td>\r\n                                                " +
                    "            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 486578, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkUserLvTypesDisplay builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkUserLvTypesDisplay() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkUserLvTypesDisplay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Show User Leave Types";
            @__ctrl.ID = "chkUserLvTypesDisplay";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 486882, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1487 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1487() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <div style=""padding-left: 20px"">
                                                                <div class=""NoteBody"">
                                                                    Note : Above setup will be applicable, in Leave Register,Balance Report,Leave Adjustment,Leave Encashment and Payslip(Format 0,1,3).
                                                                </div>
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 486969, 828, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkShowApprLvCountMob builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkShowApprLvCountMob() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowApprLvCountMob = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Show Approved Leave and LWP Summary Count  in Mobile Application while making" +
                " Leave Entry";
            @__ctrl.ID = "chkShowApprLvCountMob";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 487797, 155, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1488 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1488() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td style=\"height: 20px\">\r\n              " +
                    "                                              ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 487952, 325, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblDate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate";
            @__ctrl.Text = "Show";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 488277, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1489 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1489() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            &nbsp;");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 488340, 68, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldrpLeaveincrementdate builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpLeaveincrementdate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpLeaveincrementdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpLeaveincrementdate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 488408, 141, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1490 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1490() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 488549, 61, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblDate1 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDate1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDate1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate1";
            @__ctrl.Text = "of month while given leave increment";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 488610, 96, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1491 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1491() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                    <tr>\r\n        " +
                    "                                                <td>\r\n                                                " +
                    "            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 488706, 304, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkProcessLeave builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkProcessLeave() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkProcessLeave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkProcessLeave";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Do not consider Process data while showing Leave Balances ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 489010, 214, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1492 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1492() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <div style=""padding-left: 20px"">
                                                                <div class=""NoteBody"">
                                                                    <u>If this is opted,</u><br />
                                                                    Balances shown in leave section to employee will not consider process data created
                                                                    from payroll Balances shown will be opening balance enter as on start of leave year
                                                                    + Leave Adjusted (entered as negative) - leave applied + leave rejected / lapsed
                                                                    /cancelled - Leave Adjusted (entered as positive) – leave encashed
                                                                    <br />
                                                                    <br />
                                                                    <u>If this is not opted</u><br />
                                                                    Balances shown will be (here cut off date defined in process date of latest month
                                                                    will be taken as base date and count of days only consider those application which
                                                                    has been approved or requested post cut-off date of latest month defined in payroll)
                                                                    Closing balance as per payroll as on last month processed + Leave Adjusted (entered
                                                                    as negative) - leave applied + leave rejected / lapsed /cancelled - Leave Adjusted
                                                                    (entered as positive) – leave encashed.<br />
                                                                    <br />
                                                                    <b>Eg.</b> Month April is processed on 7th of May, balance calculated will be as
                                                                    follows<br />
                                                                    Closing Balance of Leave as on 30th April taken from Payroll date<br />
                                                                    [Add] Leave Adjusted (negative) entered after 30th of April<br />
                                                                    [Less] Leave Applied period post April OR past period but approved after 7th May<br />
                                                                    [Add] Leave rejected / lapsed /cancelled either of post April Or Approved or Rejected
                                                                    after 7th May<br />
                                                                    [Less] Leave Adjusted (positive) entered after 30th of April<br />
                                                                    [Less] Leave En-cashed entered after 30th of April
                                                                </div>
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                            <table style=""width: 100%;"" border=""0"">
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 489224, 4062, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkHideCo builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideCo() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideCo";
            @__ctrl.Text = "Hide CO+ option while making OD Application";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 493286, 174, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1493 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1493() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                " +
                    "                </tr>\r\n                                                <tr style=\"displ" +
                    "ay: none;\">\r\n                                                    <td style=\"padding-l" +
                    "eft: 0px\">\r\n                                                        <div>\r\n            " +
                    "                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 493460, 400, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel43 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label43 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label43";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Text = "Leave Note :";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "lvSettNoteHtml");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 493860, 121, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1494 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1494() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                 " +
                    "                                       ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 493981, 122, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1495 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1495() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 494353, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtLeaveNote builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtLeaveNote() {
            AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.txtLeaveNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLeaveNote";
            @__ctrl.NoScript = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 494411, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1496 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1496() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                " +
                    "                </tr>\r\n                                                <tr style=\"displ" +
                    "ay: none;\">\r\n                                                    <td style=\"padding-l" +
                    "eft: 0px\">\r\n                                                        <br />\r\n         " +
                    "                                               ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 494503, 397, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel56 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel56() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label56 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label56";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Text = "OD Note :";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "lvSettNoteHtml");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 494900, 118, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1497 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1497() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <br />\r\n             " +
                    "                                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 495018, 122, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1498 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1498() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 495387, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtODNote builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtODNote() {
            AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.txtODNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtODNote";
            @__ctrl.NoScript = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 495445, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1499 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1499() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                " +
                    "                </tr>\r\n                                                <tr style=\"displ" +
                    "ay: none;\">\r\n                                                    <td style=\"padding-l" +
                    "eft: 0px\">\r\n                                                        <br />\r\n         " +
                    "                                               ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 495534, 397, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel57 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label57 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label57";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Text = "CO+ Note :";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "lvSettNoteHtml");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 495931, 119, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1500 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1500() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <br />\r\n             " +
                    "                                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 496050, 122, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1501 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1501() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 496423, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtCOPlusNote builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtCOPlusNote() {
            AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new AjaxControlToolkit.HTMLEditor.Editor();
            this.txtCOPlusNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPlusNote";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 496481, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1502 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1502() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <br />
                                                        <br />
                                                    </td>
                                                </tr>
                                                <tr style=""display: none"">
                                                    <td style=""background-color: papayawhip"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 496558, 471, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkBeforeDays builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkBeforeDays() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkBeforeDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBeforeDays";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Apply Leave Application Intimation Settings";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 497029, 192, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1503 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1503() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <br />\r\n             " +
                    "                                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 497221, 122, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel17 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            @__ctrl.Text = "To work above mention option properly, Check the following option for Leave Appl" +
                "ication Instance Settings :";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(477, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 497343, 294, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1504 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1504() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <br />\r\n             " +
                    "                                           <br />\r\n                                        " +
                    "                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 497637, 186, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel18 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            @__ctrl.Text = "*  Allow employee to define type of Leave while leave application should be " +
                "checked for all the grades.";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 497823, 357, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1505 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1505() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <br />\r\n             " +
                    "                                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 498180, 122, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
