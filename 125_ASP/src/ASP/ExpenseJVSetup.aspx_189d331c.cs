/*
 * Builds the server control tree for a page that derives from Expense_ExpenseJVSetup and renders
 * inside ~/MasterPg.master. FrameworkInitialize sets page options and registers two content
 * templates; the body template places ScriptManager1 and UpdatePanel1, whose content template
 * interleaves literal HTML fragments with labels, hidden fields, a radio list, date boxes with
 * calendar extenders and buttons, in the exact order they render. Each builder for a named control
 * also stores that control in the matching base-class field, so base-class code such as
 * btnPush_Click can reach it. The last literal carries the client script for a transfer modal: it
 * checks a date range, asks the JvDataCount page method for a record count over AJAX, and only
 * then shows the Yes button that posts back. A separate factory class creates page instances.
 */
namespace ASP {
    
    /// <summary>
    /// Page class the runtime instantiates for this page. It inherits Expense_ExpenseJVSetup, which
    /// declares the control fields assigned below and the btnPush_Click handler, and it implements
    /// IHttpHandler so it can serve requests.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class expense_expensejvsetup_aspx : global::Expense_ExpenseJVSetup, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so every instance of the page shares it; FrameworkInitialize hands it to
        /// AddWrappedFileDependencies on each build.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 57515, 42, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderPToDt() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            CalendarExtenderPToDt = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit properties below, so any value set
            // here overrides the skin's value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtenderPToDt";
            @__ctrl.Enabled = true;
            // Same dd-MMM-yy pattern that validatePushDatafields names in its error messages, so
            // dates picked from the calendar match what the script asks for.
            @__ctrl.Format = "dd-MMM-yy";
            // Resolved by ID, not by reference: the target is the plain imgbtnPushToDate input
            // written by the next literal, so that literal must keep this exact id.
            @__ctrl.PopupButtonID = "imgbtnPushToDate";
            // The extender fills txtPtodt; the script reads that box through parntId + 'txtPtodt',
            // so renaming the text box breaks both the calendar and the client checks.
            @__ctrl.TargetControlID = "txtPtodt";
            object[] __current_trace = new object[] { @__ctrl, null, 57557, 268, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl @__ctrl;
            // Writes the raw image input that opens the To date calendar, closes the date row, and
            // opens a four-column cell for the count label. Because the input is plain HTML rather
            // than a server control, its id stays imgbtnPushToDate exactly as written.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <input id=\"imgbtnPushToDate\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                            type=\"image\" />\r\n                                    </td>\r\n                                </tr>\r\n                                \r\n                                <tr>\r\n                                    <td colspan=\"4\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 57825, 452, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblJVDataCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblJVDataCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblJVDataCount";
            @__ctrl.CssClass = "font-bold";
            object[] __current_trace = new object[] { @__ctrl, null, 58277, 69, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control222() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the modal body and opens the footer with dvFetch, which holds Fetch and
            // Cancel. dvFetch starts visible; the script swaps the hidden class between dvFetch
            // and dvCopy to move between the fetch stage and the confirm stage.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </t>\r\n                                </tr>\r\n                            </table>\r\n                        </div>\r\n                        <div class=\"modal-footer\">\r\n                            <div class=\"text-left\">\r\n                                <div id=\"dvFetch\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 58346, 346, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFetch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnFetch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Fetch";
            @__ctrl.ID = "btnFetch";
            // validatePushDatafields returns false on every path, including after its AJAX call is
            // sent, so this button never submits the form. The count request it starts finishes
            // later and then switches the stage.
            @__ctrl.OnClientClick = "return validatePushDatafields();";
            object[] __current_trace = new object[] { @__ctrl, null, 58692, 105, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control223() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 58797, 38, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnNo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Cancel";
            @__ctrl.ID = "btnNo";
            @__ctrl.CssClass = "btnNo";
            object[] __current_trace = new object[] { @__ctrl, null, 58835, 71, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends dvFetch and opens dvCopy. dvCopy starts with the hidden class and is shown only
            // when JvDataCount returns a count above zero.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div id=\"dvCopy\" class=\"hidden\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 58906, 144, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPush() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnPush = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Yes";
            @__ctrl.ID = "btnPush";
            // Attaching the handler while the control is built lets the page route this button's
            // postback event to btnPush_Click; without this line the Yes button would post back
            // and run nothing.
            @__ctrl.Click += new System.EventHandler(this.btnPush_Click);
            object[] __current_trace = new object[] { @__ctrl, null, 59050, 77, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 59127, 38, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnNo1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnNo1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "No";
            @__ctrl.ID = "btnNo1";
            object[] __current_trace = new object[] { @__ctrl, null, 59165, 51, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control226() {
            System.Web.UI.LiteralControl @__ctrl;
            // ShowPushPopup returns to the fetch stage and refuses to open when HdnClientConfig is
            // empty. validatePushDatafields checks both formats and their order, then computes
            // whole days as the millisecond difference divided by 86,400,000 and truncated by
            // parseInt. A To date 31 days after From passes; 32 days is rejected. It then posts
            // Fromdate, Todate and the checked rblIsApproveDate value to JvDataCount, and the
            // radio is found by the rendered name ctl00$BodyContentPlaceHolder$rblIsApproveDate,
            // so renaming the list or its placeholder breaks that lookup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </div>\r\n\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n            <script>\r\n                function ShowPushPopup() {\r\n                    $(\'#dvFetch\').removeClass(\'hidden\');\r\n                    $(\'#dvCopy\').addClass(\'hidden\');\r\n\r\n                    if (document.getElementById(parntId + \'HdnClientConfig\').value == \"\") {\r\n                        messageMgr.ShowError(\"* Unable to Copy data, Client Service not Configured.\");\r\n                        return false;\r\n                    }\r\n                    var modal = document.getElementById(\'divTransferModal\');\r\n                    var btnNo = document.getElementById(parntId + \'btnNo\');\r\n                    var btnNo1 = document.getElementById(parntId + \'btnNo1\');\r\n\r\n                    $(modal).fadeToggle(\"slow\", \"linear\");\r\n\r\n                    btnNo.onclick = function () {\r\n                        $(modal).fadeToggle(\"slow\", \"linear\");\r\n                        document.getElementById(parntId + \'txtPfromdt\').value = \'\';\r\n                        document.getElementById(parntId + \'txtPtodt\').value = \'\';\r\n                    }\r\n\r\n                    btnNo1.onclick = function () {\r\n                        $(modal).fadeToggle(\"slow\", \"linear\");\r\n                        document.getElementById(parntId + \'txtPfromdt\').value = \'\';\r\n                        document.getElementById(parntId + \'txtPtodt\').value = \'\';\r\n                    }\r\n                    return false\r\n                }\r\n\r\n                function validatePushDatafields() {\r\n                    if (ValidateDate(\"txtPfromdt\") == false) {\r\n                        messageMgr.ShowError(\"* From date should be in dd-MMM-yy format.\");\r\n                        return false;\r\n                    }\r\n\r\n                    if (ValidateDate(\"txtPtodt\") == false) {\r\n                        messageMgr.ShowError(\"* To date should be in dd-MMM-yy format.\");\r\n                        return false;\r\n                    }\r\n\r\n                    if (CompdareDate(\'txtPfromdt\', \'txtPtodt\') == false) {\r\n                        messageMgr.ShowError(\"* From Date should not be greater than To Date.\");\r\n                        return false;\r\n                    }\r\n\r\n                    var Fromdate = new Date(getDate(document.getElementById(parntId + \'txtPfromdt\').value));\r\n                    var Todate = new Date(getDate(document.getElementById(parntId + \'txtPtodt\').value));\r\n                    var diffDays = parseInt((Todate - Fromdate) / (1000 * 60 * 60 * 24), 10);\r\n\r\n                    if (diffDays > 31) {\r\n                        messageMgr.ShowError(\"* Date Days difference should not be greater than 31 Days.\");\r\n                        return false;\r\n                    }\r\n\r\n                    // Added On 19/09/2025 For PMS Task ID : 7396\r\n                    var IsApproveDate = $(\"input[name=\'ctl00$BodyContentPlaceHolder$rblIsApproveDate\']:checked\").val();\r\n                    \r\n                    try {\r\n                        $.ajax({\r\n                            type: \'POST\',\r\n                            url: \'ExpenseJVSetup.aspx/JvDataCount\',\r\n                            contentType: \'application/json; charset=utf-8\',\r\n                            dataType: \'json\',\r\n                            data: \"{\'Fromdate\':\" + JSON.stringify(document.getElementById(parntId + \'txtPfromdt\').value) + \",\'Todate\':\" + JSON.stringify(document.getElementById(parntId + \'txtPtodt\').value) + \",\'IsApproveDate\':\" + JSON.stringify(IsApproveDate)+ \"}\",\r\n                            success: function (response) {\r\n                                if (response.d > 0) {\r\n                                    $(\'#dvFetch\').addClass(\'hidden\');\r\n                                    $(\'#dvCopy\').removeClass(\'hidden\');\r\n                                    document.getElementById(parntId + \'lblJVDataCount\').innerHTML = response.d + \" Record(s) found, Are you sure you want to copy ?\";\r\n                                }\r\n                                else { messageMgr.ShowInfo(\"* No Details Found.\"); }\r\n\r\n                            },\r\n                            failure: function (response) { messageMgr.ShowInfo(\"* No Details Found.\");; }\r\n                        });\r\n\r\n                    } catch (e) {\r\n\r\n                    }\r\n                    return false;\r\n                }\r\n\r\n                // Added On 22/09/2025 For PMS Task ID : 7396\r\n                $(document).ready(function () {\r\n                    $(\'.rsbutton\').on(\'change\', function () {\r\n                        $(\'#dvCopy\').addClass(\'hidden\');\r\n                        $(\'#dvFetch\').removeClass(\'hidden\');\r\n                        document.getElementById(parntId + \'lblJVDataCount\').innerHTML = \"\";\r\n                    });\r\n\r\n                    $(\"#ctl00_BodyContentPlaceHolder_rblIsApproveDate input[type=radio]\").change(function () {\r\n                        $(\'#dvCopy\').addClass(\'hidden\');\r\n                        $(\'#dvFetch\').removeClass(\'hidden\');\r\n                        document.getElementById(parntId + \'lblJVDataCount\').innerHTML = \"\";\r\n                      });\r\n                })\r\n            </script>\r\n        ");
            // Ties the literal to this page, as on every other control built here.
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 59216, 5277, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject is the interface a container uses for children parsed from
            // markup, and each child is passed through it in turn.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblFormHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.MultiView @__ctrl8;
            @__ctrl8 = this.__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.__BuildControlpnlSettingsDialog();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.__BuildControlhdnSettingName();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.__BuildControlhdnSettingPath();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control188();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.__BuildControlhdnDepScrollPos();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control189();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.__BuildControlhdnMastScrollPos();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.__BuildControlhdnSettingName1();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control191();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control192();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.__BuildControlhdnRepType();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.__BuildControl__control194();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.__BuildControl__control195();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control197();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control198();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36;
            @__ctrl36 = this.__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40;
            @__ctrl40 = this.__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.HiddenField @__ctrl42;
            @__ctrl42 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.HiddenField @__ctrl44;
            @__ctrl44 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.__BuildControl__control203();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.HiddenField @__ctrl46;
            @__ctrl46 = this.__BuildControlhdnUAE_version();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.__BuildControl__control204();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.HiddenField @__ctrl48;
            @__ctrl48 = this.__BuildControlhdnAppDate();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.__BuildControl__control205();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.WebControls.HiddenField @__ctrl50;
            @__ctrl50 = this.__BuildControlhdnRemarks();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.__BuildControl__control206();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.HiddenField @__ctrl52;
            @__ctrl52 = this.__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.__BuildControl__control207();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.HiddenField @__ctrl54;
            @__ctrl54 = this.__BuildControlHdnClientConfig();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.__BuildControl__control208();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.WebControls.HiddenField @__ctrl56;
            @__ctrl56 = this.__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.__BuildControl__control209();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.WebControls.HiddenField @__ctrl58;
            @__ctrl58 = this.__BuildControlIsOverwrite();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.__BuildControl__control210();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control211();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.RadioButtonList @__ctrl61;
            // The approve-date choice. Its checked value goes to JvDataCount as IsApproveDate, and
            // a change to it sends the modal back to the fetch stage.
            @__ctrl61 = this.__BuildControlrblIsApproveDate();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control215();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Label @__ctrl63;
            @__ctrl63 = this.__BuildControllblfrom();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control216();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.TextBox @__ctrl65;
            @__ctrl65 = this.__BuildControltxtPfromdt();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.__BuildControl__control217();
            @__parser.AddParsedSubObject(@__ctrl66);
            AjaxControlToolkit.CalendarExtender @__ctrl67;
            // The From date pair follows the same pattern as the To date pair: a text box, a
            // spacer literal, then the extender that targets it.
            @__ctrl67 = this.__BuildControlCalendarExtenderPFromDt();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.__BuildControl__control218();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.Label @__ctrl69;
            @__ctrl69 = this.__BuildControllblTo();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.__BuildControl__control219();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.TextBox @__ctrl71;
            @__ctrl71 = this.__BuildControltxtPtodt();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.__BuildControl__control220();
            @__parser.AddParsedSubObject(@__ctrl72);
            AjaxControlToolkit.CalendarExtender @__ctrl73;
            // Must come after txtPtodt and before the literal holding imgbtnPushToDate, keeping
            // the box, extender and popup input together in one table cell.
            @__ctrl73 = this.__BuildControlCalendarExtenderPToDt();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.__BuildControl__control221();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.WebControls.Label @__ctrl75;
            // The count label sits in the last row of the modal body, just above the footer opened
            // by the next literal.
            @__ctrl75 = this.__BuildControllblJVDataCount();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.__BuildControl__control222();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.Button @__ctrl77;
            // Fetch and Cancel fall inside dvFetch, and Yes and No inside dvCopy, because the
            // literals between them write the div boundaries.
            @__ctrl77 = this.__BuildControlbtnFetch();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.__BuildControl__control223();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.Button @__ctrl79;
            @__ctrl79 = this.__BuildControlbtnNo();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control224();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.Button @__ctrl81;
            @__ctrl81 = this.__BuildControlbtnPush();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.WebControls.Button @__ctrl83;
            @__ctrl83 = this.__BuildControlbtnNo1();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84;
            // The closing literal must stay last, because it ends every div the earlier literals
            // opened and carries the script that refers to the controls above.
            @__ctrl84 = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(@__ctrl84);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control228() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "lnkSave";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control229() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "lnkNew";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control230() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "lnkSaveAs";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control227(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control228();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control229();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3;
            @__ctrl3 = this.__BuildControl__control230();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            this.__BuildControl__control227(@__ctrl.Triggers);
            object[] __current_trace = new object[] { @__ctrl, null, 9119, 55416, false };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control231() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            object[] __current_trace = new object[] { @__ctrl, null, 64535, 2, true };
            __PageInspector_SetTraceData(__current_trace);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlMainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Looked up once for the type, when its static fields are initialised, by asking
        /// __PageInspector_LoadHelper for the SetTraceData method.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(expense_expensejvsetup_aspx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // View state for this page is always encrypted, whatever its controls request.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the browser's scroll position across full postbacks, such as those caused by
            // the lnkSave, lnkNew and lnkSaveAs triggers.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeadContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1852771801;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds only a static method that creates the page. The private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_expensejvsetup_aspx_189d331c {
        
        private FastObjectFactory_app_web_expensejvsetup_aspx_189d331c() {
        }
        
        /// <summary>
        /// Returns a new page object on each call. Instances share only the page type's static
        /// fields, such as __fileDependencies and the cached trace method.
        /// </summary>
        private static object Create_ASP_expense_expensejvsetup_aspx() {
            return new ASP.expense_expensejvsetup_aspx();
        }
    }
}
