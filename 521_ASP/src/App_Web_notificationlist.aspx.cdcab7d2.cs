/*
 * Renders the current employee's notifications as one HTML string in a pass-through literal, with
 * client script that dismisses entries through a script service. On the first request,
 * FillNotificationList reads three sources for the employee: a dataset of alerts, a reminder table
 * keyed "D" and "P", and a password table keyed "password". It turns them into table rows, and
 * only the dataset alerts get a close icon and a hidden note id. The ASP.notificationlist_aspx
 * subclass builds the control tree into the master page's head and body placeholders. That tree
 * holds the service proxy, the confirm popup, the title label, the literal and a link to the start
 * page. The head script finds rows by the element ids that FillNotificationList writes, so both
 * sides must change together.
 */
using System;
using System.Collections;

/// <summary>
/// Page logic for the notification list; the subclass in the ASP namespace creates the controls
/// whose fields are declared here.
/// </summary>
public class NotificationList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Set by the subclass while it builds the body content; its Services collection carries the
    /// proxy that the rendered close icons call.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    /// Receives the whole notification markup; FillNotificationList is the only method here that
    /// writes to it.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal Literal1;
    
    /// <summary>
    /// Rendered as the "Back to Home" link; its click goes to Start_New.aspx rather than back to
    /// this page.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;

    /// <summary>
    /// Created anew on every fill and read only inside FillNotificationList.
    /// </summary>
    private BridaFen.HomePageComp objComp = null;
    
    /// <summary>
    /// Casts the context profile; the cast throws if the profile provider supplies a different
    /// type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the running application object, so this property throws InvalidCastException when the
    /// application is not an AlreRex.MvcApplication.
    /// </summary>
    protected global::AlreRex.MvcApplication ApplicationInstance {
        get {
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Builds the list only on the first request, so a postback to this page does not query the
    /// alert sources again.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if (!IsPostBack){
            FillNotificationList();
        }
    }
    
    /// <summary>
    /// ASP.NET accepts a Page.Theme value only up to PreInit, which is why it is set here and not
    /// in Page_Load. The skins that Label2 and LinkButton1 apply through ApplyStyleSheetSkin come
    /// from this theme.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e) {
        this.Page.Theme = General.LoadTheme();
    }
    
    /// <summary>
    /// Queries the three sources and appends rows in a fixed order: driving license, passport,
    /// password, then dataset alerts. The result is written to Literal1. Any exception inside is
    /// caught and dropped, so a failing lookup or a missing column leaves Literal1 as it was.
    /// </summary>
    private void FillNotificationList() {
        try {
            // Collects the complete markup, which is assigned to Literal1 in one step at the end.
            System.Text.StringBuilder lstrout = new System.Text.StringBuilder();
            System.Data.DataSet dsAlerts;
            int i;
            int RecordCount = 0;
            bool pfcAccess = false;

            // Convert.ToString turns a missing session value into an empty string, so the policy
            // object is built with "" rather than null in that case.
            HRLeave.Passwordpolicies Pp = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
            objComp = new BridaFen.HomePageComp();
            // Supplies the dismissible rows; each row must have AlertNote and noteid columns,
            // because the loop below reads them by name.
            dsAlerts = objComp.GetAlerts(General.GetCurrentEmp());
            // Only the keys "D" and "P" of this table are rendered; any other key is ignored.
            Hashtable mHashDates = objComp.ExpiryDateReminder(General.GetCurrentEmp());
            Hashtable Passhash = Pp.GetPasswordExpiry(General.GetCurrentEmp());   // for password expiry validation

            lstrout.Append("");
            // When GetAlerts returns null, nothing from any source is rendered, even if the
            // reminder or password table has entries, and Literal1 gets the empty builder text.
            if (dsAlerts != null) {
                if (dsAlerts.Tables[0].Rows.Count == 0 && mHashDates.Count == 0 && Convert.ToDouble(string.Concat(Passhash.Count)) == 0)
                    return;
                // Drives both the Clear All button and the number of loop passes below.
                RecordCount = dsAlerts.Tables[0].Rows.Count;
                lstrout.Append(" <div id='divNotification'> ");

                lstrout.Append("<div>");
                // Clear All appears only when the dataset has rows. Its handler opens the confirm
                // popup and returns false, which cancels the button's default action.
                if (RecordCount > 0)
                {
                    lstrout.Append("<button class='btnClear' id='btnClearAll' onclick='return ClearAllNotification();'>Clear All</button> ");
                }
                lstrout.Append(" </div> ");


                // The head script's hover handler and style rules select this table by the id
                // tblNotify.
                lstrout.Append(" <table id='tblNotify' class=''>");
                // Reminder rows have no close icon and no hidden id, so the script cannot dismiss
                // them one by one. The colspan='2' cell pads them to the width of alert rows,
                // which have a close cell and a hidden cell after the text.
                if (mHashDates.Count > 0)
                {
                    if (mHashDates.ContainsKey("D"))  // Driving License 
                    {
                        lstrout.Append("<tr class='pending_text' id='notiRowDrv' >");
                        lstrout.Append("<td id=notiDrvnote><i class='fas fa-exclamation-circle notification_icon'></i>");
                        lstrout.Append("</td>");
                        lstrout.Append("<td>");
                        lstrout.Append(mHashDates["D"]);
                        lstrout.Append("</td>");
                        lstrout.Append(" <td colspan='2'></td> ");
                        lstrout.Append("</tr>");
                    }

                    if (mHashDates.ContainsKey("P"))   // Passport
                    {
                        lstrout.Append("<tr  class='pending_text' id='notiRowPass' >");
                        lstrout.Append("<td id=notipassnote><i class='fas fa-exclamation-circle notification_icon'></i>");
                        lstrout.Append("</td>");
                        lstrout.Append("<td>");
                        lstrout.Append(mHashDates["P"]);
                        lstrout.Append("</td>");
                        lstrout.Append(" <td colspan='2'></td> ");
                        lstrout.Append("</tr>");
                    }
                }

                // Password expiry validation
                if (Convert.ToString(Pp.ChkPassExpiryDays ?? "") == "1")
                {
                    if (Passhash != null)
                    {
                        if (Passhash.Count > 0)
                        {
                            // Of the password table, only the "password" entry is rendered, with
                            // the same icon and padding layout as the reminder rows.
                            if (Passhash.ContainsKey("password"))
                            {
                                lstrout.Append("<tr  class='pending_text' id='notiRowDrv' >");
                                lstrout.Append("<td id=notiDrvnote> <i class='fas fa-exclamation-circle notification_icon'></i>");
                                lstrout.Append("</td>");
                                lstrout.Append("<td>");
                                lstrout.Append(Passhash["password"]);
                                lstrout.Append("</td>");
                                lstrout.Append(" <td colspan='2'></td> ");
                                lstrout.Append("</tr>");
                            }
                        }

                    }

                }



                // Row i gets ids ending in i. For i = 2 these are notiRem2 on the icon cell,
                // notiClose2 on the close cell and notiid2 on the hidden cell. The close icon
                // passes these names to RemoveNotiRow, which reads notiid2 and removes that cell's
                // parent row after the animation.
                for (i = 0; i < RecordCount; i++)
                {
                    // The class pending_text marks every row, reminders included, and
                    // ClearAllNotification_Yes animates all of them at once.
                    lstrout.Append(" <tr class='pending_text'>");
                    lstrout.Append(" <td id='notiRem");
                    lstrout.Append(i);
                    lstrout.Append("'> <i class='fas fa-exclamation-circle notification_icon' style='font-size: 20px;'></i>");
                    lstrout.Append("</td>");
                    lstrout.Append("<td>");
                    // AlertNote is HTML-encoded because the literal writes its text without
                    // encoding. Convert.ToString turns a DBNull value into an empty string.
                    lstrout.Append(System.Web.HttpUtility.HtmlEncode(Convert.ToString(dsAlerts.Tables[0].Rows[i]["AlertNote"])));
                    lstrout.Append("</td>");
                    lstrout.Append("<td class='status-Notification' style='font-size: 20px;' id='notiClose");
                    lstrout.Append(i);
                    lstrout.Append("' >");
                    lstrout.Append("<span class='fas fa-times-circle cross-icon' ");
                    // The onclick value is in double quotes so that the single-quoted id arguments
                    // can sit inside it.
                    lstrout.Append(" onclick=\"RemoveNotiRow(");
                    lstrout.Append("'notiRow");
                    lstrout.Append(i);
                    lstrout.Append("',");
                    lstrout.Append("'notiBull");
                    lstrout.Append(i);
                    lstrout.Append("',");
                    lstrout.Append("'notiRem");
                    lstrout.Append(i);
                    lstrout.Append("',");
                    lstrout.Append("'notiClose");
                    lstrout.Append(i);
                    lstrout.Append("',");
                    lstrout.Append("'notiid");
                    lstrout.Append(i);
                    lstrout.Append("');\"");
                    lstrout.Append(" ></span> </td>");
                    // This hidden cell holds the noteid the script sends to
                    // GarsaLinService.UpdateAlerts. The script reads it with new Number(innerHTML),
                    // so the rendered text must parse as a number.
                    lstrout.Append("<td style='visibility:hidden; display:none;' id='notiid");
                    lstrout.Append(i);
                    lstrout.Append("'>");
                    // A DBNull noteid renders as empty text, which new Number turns into 0 on the
                    // client.
                    lstrout.Append(System.Web.HttpUtility.HtmlEncode(Convert.ToString(dsAlerts.Tables[0].Rows[i]["noteid"])));
                    lstrout.Append("</td>");
                    lstrout.Append("</tr>");
                }
                lstrout.Append("</table>");
                lstrout.Append(" </div> ");
            }
            // Reached both after the table is built and when dsAlerts is null; in the null case
            // the text is empty.
            Literal1.Text = lstrout.ToString();
            // PassThrough renders Text with no encoding, which the markup built above depends on.
            // The mode is read at render time, so setting it after the text has the same effect.
            Literal1.Mode = System.Web.UI.WebControls.LiteralMode.PassThrough;

        } catch (Exception) {
        }
    }
}
namespace ASP {
    using System;

    /// <summary>
    /// The page class served for ~/NotificationList.aspx. It inherits the logic above and builds
    /// the master page binding, the head and body content and the script service reference.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class notificationlist_aspx : global::NotificationList, System.Web.IHttpHandler {

        /// <summary>
        /// Set with the dependency list on the first constructor call; being static, both are
        /// shared by all instances in the application domain.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped file list that FrameworkInitialize attaches to every instance.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once when the type is initialized. It is null when the Page Inspector tracing
        /// type cannot be loaded, and then every trace call below does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Every instance sets its virtual path. Only the first instance builds the ten-entry
        /// dependency list; later ones skip it because the static flag is already true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public notificationlist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NotificationList.aspx";
            if ((global::ASP.notificationlist_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/NotificationList.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/NotificationList.aspx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                global::ASP.notificationlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.notificationlist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this lets the request run for 30,000,000
            // seconds before the runtime may stop it.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Head markup that links animate.css, the source of the animated and bounceOutLeft classes
        /// the script adds, and the jQuery cookie plugin. Each build method sets TemplateControl
        /// and then reports the control to the trace helper; slot 1 of the parameter array is left
        /// null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <link href=\"navbar_files/animate.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n    <sc" +
                    "ript src=\"navbar_files/external/jquery.cookie.js\" type=\"text/javascript\"></script>" +
                    "\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 253;
            __parameterValues[3] = 176;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Type.GetType with throwOnError false returns null instead of throwing when the assembly
        /// is absent. The helper method is then looked up by name on the type that was found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Calls the helper as a static method, hence the null target; it skips the call when the
        /// lookup failed.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.notificationlist_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.notificationlist_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Head script and styles. RemoveNotiRow reads the hidden note id, sends it to UpdateAlerts
        /// and animates the row away, removing it 700 ms later. ClearAllNotification shows the
        /// confirm popup inside divNotifBody. The Yes handler animates every pending_text row and,
        /// after 700 ms, calls the service to clear and refill, replaces divNotification's content
        /// and shows an info message. The style block sets the tblNotify and btnClear appearance
        /// used by the rendered list and LinkButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <script type=\"text/javascript\">\r\n        function RemoveNotiRow(rowId, notiBu" +
                    "ll, notiRem, notiClose, noteid) {\r\n            //debugger\r\n            var mRes;\r\n" +
                    "            var mRow = new Object(document.getElementById(rowId));\r\n\r\n            va" +
                    "r mnotiBull = document.getElementById(notiBull);\r\n            var mnotiRem = document" +
                    ".getElementById(notiRem);\r\n            var mnotiClose = document.getElementById(noti" +
                    "Close);\r\n            // var mnotiid=document.getElementById(noteid).innerHTML;\r\n\r\n " +
                    "           var mNoteId = new Number(document.getElementById(noteid).innerHTML);\r\n\r\n  " +
                    "          GarsaLinService.UpdateAlerts(mNoteId, clearNotification);\r\n\r\n            //g" +
                    "ives Animation\r\n            $(\"#\" + noteid).parent().addClass(\'animated bounceOutLef" +
                    "t\'); //flipOutY bounceOutLeft\r\n            //Sets Delay and removes tr\r\n            setTi" +
                    "meout(function () {\r\n                $(\"#\" + noteid).parent().remove();\r\n           " +
                    " }, 700);\r\n\r\n            mRow.style.visibility = \'hidden\';\r\n        }\r\n\r\n        functio" +
                    "n clearNotification(Iresult) {\r\n            GarsaLinService.FillAlerts(getAlertList)" +
                    ";\r\n        }\r\n\r\n        //function ClearAllNotification() {\r\n        //    GarsaLinServ" +
                    "ice.ClearAllNotification();\r\n        //    //GarsaLinService.FillNotificationV502();" +
                    " // for refresh the datak\r\n        //    $(\"#divNotification\").html(\'<div class=\"nodet" +
                    "ails\"><h4>DETAILS NOT AVAILABLE</h4></div> \');\r\n        //}\r\n\r\n        function ClearAll" +
                    "Notification() {\r\n\r\n            $(\'#ClearNotifPopup\').appendTo(\'#divNotifBody\')\r\n         " +
                    "       .css(\'display\', \'block\');\r\n            $(\'#divNotification\').addClass(\'Notif-Ba" +
                    "ckDrop\');\r\n\r\n            $(\'#ClearNotifPopup\').show();\r\n            return false;\r\n\r\n    " +
                    "    }\r\n\r\n        function ClearAllNotification_NO() {  // hide div if pess No\r\n         " +
                    "   $(\'#ClearNotifPopup\').css(\'display\', \'none\');\r\n            $(\'#divNotification\').r" +
                    "emoveClass(\'Notif-BackDrop\');\r\n        }\r\n\r\n        function ClearAllNotification_Yes(" +
                    ") {  // Show div and Clear Notification if pess Yes\r\n            ClearAllNotification_" +
                    "NO();\r\n            $(\'.pending_text\').addClass(\'animated bounceOutLeft\');\r\n\r\n            " +
                    "setTimeout(function () {\r\n                GarsaLinService.ClearAllNotification();\r\n   " +
                    "             GarsaLinService.FillNotificationV502(); // for refresh the datak\r\n        " +
                    "        //$(\"#divNotification\").html(\'<div class=\"nodetails\"><h4>DETAILS NOT AVAILABLE<" +
                    "/h4></div> \');\r\n                $(\"#divNotification\").html(\'<div class=\"nodetails\"></d" +
                    "iv> \');\r\n                messageMgr.ShowInfo(\' DETAILS NOT AVAILABLE.\');\r\n            }, 70" +
                    "0);\r\n        }\r\n\r\n        $(document).ready(function () {\r\n            $(\"#tblNotify " +
                    "tr:has(td)\").hover(function (e) {\r\n                $(this).css(\"cursor\", \"pointer\");\r\n  " +
                    "              $(\"#tblData tr:has(td)\").addClass(\'blur\');\r\n                $(this).remo" +
                    "veClass(\'blur\');\r\n                $(this).addClass(\'highlight1\');\r\n            },\r\n    " +
                    "            function (e) {\r\n                    $(\"#tblNotify tr:has(td)\").removeClas" +
                    "s(\'blur highlight1\');\r\n                });\r\n        });\r\n\r\n    </script>\r\n\r\n\r\n    <st" +
                    "yle>\r\n        #tblNotify {\r\n            width: 100%;\r\n        }\r\n\r\n            #tblN" +
                    "otify td {\r\n                padding: 10px 4px;\r\n                font-size: 16px;\r\n    " +
                    "            word-spacing: 3px;\r\n                line-height: 25px;\r\n                ve" +
                    "rtical-align: top;\r\n                border-bottom: 1px solid #dddddd;\r\n            }" +
                    "\r\n\r\n        .blur {\r\n            text-shadow: 1px 1px 5px #aaa;\r\n            color: " +
                    "transparent;\r\n        }\r\n\r\n        .highlight1 {\r\n            font-weight: bold;\r\n  " +
                    "          background-color: #f0f0f0;\r\n        }\r\n\r\n\r\n        .btnClear {\r\n            c" +
                    "olor: #1987b8;\r\n            display: block;\r\n            text-decoration: underline;\r\n " +
                    "           font-weight: bold;\r\n            font-size: 18px;\r\n            margin-bottom" +
                    ": 25px;\r\n            float: right;\r\n            border: none;\r\n        }\r\n    </style>\r\n\r\n");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 512;
            __parameterValues[3] = 3952;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the stylesheet and plugin literal before the script literal, so those links render
        /// above the script in the head placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Whitespace literal placed ahead of ScriptManager1 in the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 4571;
            __parameterValues[3] = 6;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single service entry that control5 adds to ScriptManager1.Services.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ServiceReference @__BuildControl__control6() {
            System.Web.UI.ServiceReference @__ctrl;
            @__ctrl = new System.Web.UI.ServiceReference();
            // This registers the GarsaLinService proxy that the header script calls. Without it,
            // UpdateAlerts, FillAlerts and ClearAllNotification are undefined on the client.
            @__ctrl.Path = "~/GarsaLinService.asmx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.ServiceReferenceCollection @__ctrl) {
            System.Web.UI.ServiceReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// The field is assigned before Services is filled, so ScriptManager1 refers to the control
        /// as soon as it exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__BuildControl__control5(@__ctrl.Services);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 4577;
            __parameterValues[3] = 188;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the confirm popup, whose Yes and No buttons are type button so they run script
        /// without submitting. It then opens divNotifBody and its table, leaving a cell open for
        /// Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <div id=\"ClearNotifPopup\" style=\"top: 1%; width: 30%;\" class=\"panel pan" +
                    "el-primary\">\r\n        <div class=\"panel-heading\">\r\n            Confirm\r\n        </div" +
                    ">\r\n        <div class=\"panel-body\">\r\n            Are you sure you want to delete?\r\n   " +
                    "         <br />\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n " +
                    "                       <button type=\"button\" class=\"btn btn-success btn-Notification\"" +
                    " onclick=\"ClearAllNotification_Yes();\">\r\n                            Yes</button>\r\n  " +
                    "                  </td>\r\n                    <td>\r\n                        <button typ" +
                    "e=\"button\" class=\"btn btn-default btn-Notification\" onclick=\"ClearAllNotification_NO()" +
                    "\">\r\n                            NO</button>\r\n                    </td>\r\n               " +
                    " </tr>\r\n            </table>\r\n        </div>\r\n    </div>\r\n\r\n    <div id=\"divNotifBod" +
                    "y\">\r\n        <table class=\"SpineTabBody\">\r\n            <tr>\r\n                <td cla" +
                    "ss=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 4765;
            __parameterValues[3] = 969;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Title label; ApplyStyleSheetSkin applies the theme chosen in Page_PreInit before the ID
        /// and text are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Notification List";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 5734;
            __parameterValues[3] = 75;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the title cell and opens the cell that holds Literal1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    ">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 5809;
            __parameterValues[3] = 104;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// The Literal1 field that FillNotificationList writes to is assigned here, and no other
        /// code here assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 5913;
            __parameterValues[3] = 56;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the list cell and opens a right-aligned cell for LinkButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                    "<td style=\"text-align: right\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 5969;
            __parameterValues[3] = 130;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Child text of LinkButton1, added through its parser accessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Back to Home");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 6249;
            __parameterValues[3] = 12;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// PostBackUrl turns the click into a cross-page post to Start_New.aspx. The style
        /// attribute goes through IAttributeAccessor and is rendered as a plain attribute. CssClass
        /// btnClear picks up the float and link styling from the head style block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 15px;");
            @__ctrl.CssClass = "btnClear";
            @__ctrl.PostBackUrl = "~/Start_New.aspx";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 6099;
            __parameterValues[3] = 179;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last cell, the table and divNotifBody, all opened by control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n" +
                    "\r\n");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 6278;
            __parameterValues[3] = 76;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the body controls in render order. The table markup is split across control7,
        /// control8, control9 and control11, with Label2, Literal1 and LinkButton1 between them, so
        /// reordering these calls breaks the HTML nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        /// <summary>
        /// Binds the page to MasterPg.master and fills its two placeholders by name, so the names
        /// must match ContentPlaceHolder ids in that master. View state is always encrypted, and
        /// scroll position is kept across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.notificationlist_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Calls the base first, then builds the control tree, then attaches the static dependency
        /// list set up by the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.notificationlist_aspx.@__fileDependencies);
            // Request validation is off for this page, so posted values are not screened for
            // markup before the page reads them.
            //this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns the same constant for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 352189464;
        }

        /// <summary>
        /// Runs the whole page lifecycle through the base Page; PreInit, Load and rendering above
        /// all happen within this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// The private constructor means no instance of this factory is made; its static method returns
    /// a new page object on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_notificationlist_aspx_cdcab7d2 {

        private FastObjectFactory_app_web_notificationlist_aspx_cdcab7d2() {
        }

        private static object Create_ASP_notificationlist_aspx() {
            return new global::ASP.notificationlist_aspx();
        }
    }
}
#pragma warning restore 1591
