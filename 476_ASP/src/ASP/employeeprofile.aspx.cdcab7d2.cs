/*
 * Builds the control tree for the employee profile page, which renders inside the MasterPg.master
 * layout. FrameworkInitialize calls __BuildControlTree, which registers two content templates.
 * When those templates run, the header builder adds one literal of styles and script links. The
 * body builder adds literal HTML fragments in document order, interleaved with labels, a photo, a
 * photo link, four social-link rows, a save button, a hidden photo-upload modal and hidden fields.
 * Each builder stores its control in the matching inherited field so EmployeeProfile's handlers
 * can reach it, and reports the control to an optional tracing helper found by reflection.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Derives from EmployeeProfile, which supplies the fields this class fills (lblHeading,
    /// txtLinkedIn, btnSave and the rest) and the handlers it attaches to controls (btnSave_Click,
    /// lnkAdd_RemovePhoto_Click, btnCallFill_Click, btnCancel_Click). These names are bound here by
    /// exact spelling, so renaming one in EmployeeProfile stops this class from compiling until it
    /// is renamed here too.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class employeeprofile_aspx : global::EmployeeProfile, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the dependency list has been built. Because it is static, every
        /// instance of the page in the application domain shares it, so only the first construction
        /// pays for GetWrappedFileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths. It is typed as object because the
        /// only thing done with it is handing it back to AddWrappedFileDependencies in
        /// FrameworkInitialize, which runs after the constructor has filled it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Each request gets a fresh instance. The constructor only runs __intialize, so the static
        /// dependency list already exists by the time the framework calls FrameworkInitialize on
        /// this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public employeeprofile_aspx() {
            @__intialize();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__intialize() {
            // This is set on every instance, before the static check, because
            // AppRelativeVirtualPath is per-instance state. The page resolves app-relative paths
            // such as ~/MasterPg.master against it.
            this.AppRelativeVirtualPath = "~/EmployeeProfile.aspx";
            // Only the first instance enters this block; later instances go straight to the
            // timeout line. The flag is raised last, after the wrapped list has been stored in the
            // static field.
            if ((global::ASP.employeeprofile_aspx.@__initialized == false)) {
                string[] dependencies;
                // The ten paths cover the page markup, its code-behind, the master page and its
                // code file, and three user controls with their code files. Adding another file
                // means growing this array size as well, or the extra index assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master.cs";
                dependencies[1] = "~/EmployeeProfile.aspx.cs";
                dependencies[2] = "~/EmployeeProfile.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Turns the app-relative paths into the wrapped object that FrameworkInitialize
                // later passes to AddWrappedFileDependencies on every instance.
                global::ASP.employeeprofile_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.employeeprofile_aspx.@__initialized = true;
            }
            // This runs for every instance, outside the one-time block. ScriptTimeout is measured
            // in seconds, so 30000000 comes to about 347 days (30000000 / 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the single literal that fills HeadContentPlaceHolder. It links SpineLapp.js and
        /// the cropme stylesheet and script, and defines the style rules the body relies on: the
        /// Rsmodal overlay and modal-content box used by the upload panel, the 500px txtLinks
        /// width, empTable cell padding, and a 50% border-radius on #imageDiv .viewport that draws
        /// the cropper's square viewport as a circle. Class names here must match the CssClass
        /// values set on body controls, for example Rsmodal on pnlUploadPhoto.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n\r\n    <link href=\"navbar_files/V502/CSS/cropme.min.css\" rel=\"stylesheet\" />\r\n    <script src=\"navbar_files/V502/Js/cropme.min.js\"></script>\r\n\r\n\r\n    <style>\r\n        .EmpMastInfoUploadPhotoPnl {\r\n            top: 30%;\r\n            left: 30%;\r\n            background-color: White;\r\n            border-radius: 10px;\r\n            position: fixed;\r\n            border: 2px solid;\r\n            padding: 20px;\r\n        }\r\n\r\n        .EmpMastInfoUploadPhotoPnlBack {\r\n            top: 0%;\r\n            left: 0%;\r\n            width: 100%;\r\n            height: 100%;\r\n            background-color: rgba(97, 97, 97, 0.55);\r\n            position: fixed;\r\n        }\r\n\r\n        .EmpMastInfoUploadDocLink {\r\n            font-weight: normal;\r\n            color: rgb(34, 152, 255);\r\n        }\r\n\r\n            .EmpMastInfoUploadDocLink:hover {\r\n                font-weight: normal;\r\n                color: white !important;\r\n            }\r\n\r\n        .empTable td {\r\n            padding: 5px\r\n        }\r\n\r\n        .txtLinks {\r\n            width: 500px\r\n        }\r\n\r\n        .Rsmodal {\r\n            position: fixed;\r\n            top: 0px;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100% !important;\r\n            background: #696767e3;\r\n            opacity: 1.0;\r\n            filter: alpha(opacity=80);\r\n            z-index: 1000;\r\n            overflow: hidden;\r\n        }\r\n\r\n            .Rsmodal .modal-dialog {\r\n                margin: 70px auto;\r\n            }\r\n\r\n        .modal-content {\r\n            position: absolute;\r\n            top: 20%;\r\n            left: 23%;\r\n            width: 80%;\r\n            background: #fefefe;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            overflow: visible !important;\r\n        }\r\n\r\n        .close {\r\n            color: #aaa;\r\n            float: right;\r\n            font-size: 28px;\r\n            font-weight: bold;\r\n            opacity: 1;\r\n        }\r\n\r\n            .close:hover, .close:focus {\r\n                color: Black;\r\n                text-decoration: none;\r\n                cursor: pointer;\r\n            }\r\n\r\n        .modalHeader {\r\n            padding: 12px 15px;\r\n        }\r\n\r\n        .cropme-wrapper {\r\n            padding: 10px 0;\r\n        }\r\n    </style>\r\n\r\n    <style>\r\n        .cropme-container {\r\n            max-width: 100%\r\n        }\r\n\r\n        #imgModal-cropme {\r\n            direction: ltr;\r\n        }\r\n\r\n        #cropped-img-wrp {\r\n            width: 100%;\r\n            height: 100%;\r\n            overflow: scroll;\r\n            display: flex;\r\n            justify-content: center;\r\n            align-items: center;\r\n        }\r\n\r\n        #cropped-img {\r\n            max-height: 90%;\r\n            border: 2px solid white;\r\n        }\r\n\r\n        /*stop Change viewport stop circle for user*/\r\n        #imageDiv .viewport {\r\n            border-radius: 50%\r\n        }\r\n    </style>\r\n\r\n");
            @__ctrl.TemplateControl = this;
            // Slot 0 carries the control and slot 1 stays null; slots 2 to 4 carry fixed values.
            // In this class, slot 4 is true for every plain literal and false for server controls
            // such as labels, rows and buttons. The array reaches the tracing helper only if that
            // helper was found; otherwise it is dropped.
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 349;
            @__parameters[3] = 3040;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public static method on an optional Page Inspector tracing type. Type.GetType
        /// with an assembly-qualified name returns null rather than throwing when the assembly
        /// cannot be loaded. On a machine without the tracing assembly this method returns null,
        /// and every later trace call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // GetMethod also returns null when no public method of that name exists, which has the
            // same effect as a missing type.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Passes a builder's parameter array to the tracing method. Invoke gets null as its target
        /// because the method is static. When nothing was loaded the call does nothing, so rendered
        /// output never depends on tracing being available.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances. Its
        /// initializer has run before any builder can reach __PageInspector_SetTraceData.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Opens the outer div of the body content. The matching closing tag is the first
        /// &lt;/div&gt; in __BuildControl__control55, the last child added by
        /// __BuildControlBodyContent, so the two fragments must stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3496;
            @__parameters[3] = 21;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The ScriptManager is the first server control of the body. ASP.NET allows only one
        /// ScriptManager per page, so no other part of the rendered page, master included, may add
        /// a second one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3517;
            @__parameters[3] = 84;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer 750px SpineTabBody table and its first row and cell, which lblHeading
        /// fills. __BuildControl__control5 closes that cell and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3601;
            @__parameters[3] = 162;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label with empty starting text, so it renders as an empty span until Text is
        /// assigned. ApplyStyleSheetSkin runs before ID and Text are set, so any stylesheet-theme
        /// skin supplies only defaults, and the values set here override them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeading";
            @__ctrl.Text = "";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3763;
            @__parameters[3] = 62;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a second row whose cell holds the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr class=\"\">\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3825;
            @__parameters[3] = 113;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label drawn in red. With no Text set, it renders as an empty span until a message
        /// is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3938;
            @__parameters[3] = 69;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the error and message labels. Between two inline spans it renders as
        /// a single space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4007;
            @__parameters[3] = 22;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label. FromArgb(0, 102, 153) means red 0, green 102, blue 153, the hex color
        /// #006699, which sets it apart from the red error label above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4029;
            @__parameters[3] = 70;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row, then opens a nested table whose first cell spans two columns, is
        /// 80% wide and 125px high, and has no border. That cell holds the photo, a spacer and the
        /// add/remove link; __BuildControl__control9 closes the cell and its table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <td colspan=\"2\" style=\"width: 80%; height: 125px; vertical-align: middle; text-align: left; border: 0px!important;\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4099;
            @__parameters[3] = 321;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Profile photo. Its inline style fixes it at 150 by 150 pixels, and the 100px border
        /// radius (more than half of 150) rounds it into a circle. No ImageUrl is set in this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage1() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 150px; width: 150px; margin-bottom: 10px; border: solid 1px #fff!important; border-radius: 100px; margin-top: 10px;");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4420;
            @__parameters[3] = 172;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking space and a line break that push the add/remove link onto the line below
        /// the photo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("&nbsp;\r\n                                <br />\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4592;
            @__parameters[3] = 80;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A single link handles both adding and removing the photo, chosen by its text.
        /// OnClientClick runs DeleteItem first. If the text is anything other than 'Add Photo',
        /// DeleteItem asks for confirmation and returns false when declined, which cancels the
        /// postback. If the text is 'Add Photo', it returns undefined, which does not cancel. So
        /// lnkAdd_RemovePhoto_Click runs on the server in every case except a declined removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkAdd_RemovePhoto() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkAdd_RemovePhoto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkAdd_RemovePhoto";
            @__ctrl.Font.Underline = true;
            @__ctrl.OnClientClick = "return DeleteItem()";
            // The EmpMastInfoUploadDocLink class comes from the header styles; its hover rule
            // turns the text white. The inline style attribute set next gives the link its green,
            // rounded look.
            @__ctrl.CssClass = "EmpMastInfoUploadDocLink";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: solid 1px #ccc!important; color: #fff; padding: 5px 10px; margin-top: 10px; margin-left: 23px; border-radius: 50px; cursor: pointer; background-color: #5aa799; text-align: center;");
            // The server handler is attached while the tree is being built, so it is in place
            // before postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.lnkAdd_RemovePhoto_Click);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4672;
            @__parameters[3] = 434;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the photo cell and its table. It then opens the empTable of profile fields,
        /// starting with a 50px-high 'Employee' row whose second cell holds the name and code
        /// labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    <table class=\"empTable\">\r\n                        <tr style=\"height: 50px\">\r\n                            <td>Employee \r\n                            </td>\r\n                            <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5106;
            @__parameters[3] = 339;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold employee name, placed before a dash and lblEmpCode; it starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmpName";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5445;
            @__parameters[3] = 79;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The dash between the name and the code. While both labels are still empty, the row shows
        /// only this dash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                -\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5524;
            @__parameters[3] = 69;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold employee code, shown after the dash and starting empty. It is separate from
        /// hdnEmpTcode, the hidden field the upload script reads for the EmpCode it sends to
        /// SavePhoto.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmpCode() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmpCode";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5593;
            @__parameters[3] = 79;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Employee row. The four link rows that follow are server-side rows, so each
        /// one can be shown or hidden on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            </td>\r\n                        </tr>\r\n\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5672;
            @__parameters[3] = 96;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the LinkedIn row's first cell. Builders for controls nested inside the
        /// rows do not set TemplateControl, unlike the builders for top-level body children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("LinkedIn Link\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5837;
            @__parameters[3] = 43;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the LinkedIn row: an HtmlTableCell created with the tag name td that holds
        /// only the caption literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5833;
            @__parameters[3] = 52;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the LinkedIn input cell, placed before the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5919;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the LinkedIn link. MaxLength 200 renders as the maxlength attribute, so
        /// browsers stop typing at 200 characters; the server reads the posted value from
        /// txtLinkedIn.Text. The txtLinks class from the header makes the box 500px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLinkedIn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLinkedIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLinkedIn";
            @__ctrl.CssClass = "txtLinks";
            @__ctrl.MaxLength = 200;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5953;
            @__parameters[3] = 95;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtLinkedIn, before the cell closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6048;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the LinkedIn row. Its children are added in render order: leading
        /// whitespace, txtLinkedIn, then trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtLinkedIn();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5915;
            @__parameters[3] = 168;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with the caption cell first and the input cell second.
        /// Swapping the two Add calls would put the text box on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row, so code can set trLinkedIn.Visible. A row with Visible false renders
        /// none of its cells, txtLinkedIn included. Cells are added through the Cells collection,
        /// which accepts only table cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLinkedIn() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trLinkedIn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trLinkedIn";
            this.@__BuildControl__control12(@__ctrl.Cells);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5768;
            @__parameters[3] = 346;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the LinkedIn and Facebook rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6114;
            @__parameters[3] = 26;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the Facebook row. Apart from the caption and the text box, this row has
        /// the same layout as the LinkedIn row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Facebook Link\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6209;
            @__parameters[3] = 43;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the Facebook row, holding only its caption literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6205;
            @__parameters[3] = 52;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Facebook input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6291;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the Facebook link. It has the same 200-character maxlength and 500px
        /// txtLinks width as the other link boxes, and its posted value is read from
        /// txtFacebook.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFacebook() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFacebook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFacebook";
            @__ctrl.CssClass = "txtLinks";
            @__ctrl.MaxLength = 200;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6325;
            @__parameters[3] = 95;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtFacebook.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6420;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the Facebook row. Its children are added in render order: whitespace,
        /// txtFacebook, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtFacebook();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6287;
            @__parameters[3] = 168;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Facebook caption cell and then its input cell to the row. The order sets
        /// left-to-right position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side Facebook row. Setting trFacebook.Visible to false hides the caption and
        /// txtFacebook together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFacebook() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFacebook = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFacebook";
            this.@__BuildControl__control19(@__ctrl.Cells);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6140;
            @__parameters[3] = 346;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Facebook and Twitter rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6486;
            @__parameters[3] = 26;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the Twitter row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Twitter Link\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6580;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the Twitter row, holding only its caption literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6576;
            @__parameters[3] = 51;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Twitter input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6661;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the Twitter link, limited in the browser to 200 characters. Its value is
        /// read from txtTwitter.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTwitter() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTwitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTwitter";
            @__ctrl.CssClass = "txtLinks";
            @__ctrl.MaxLength = 200;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6695;
            @__parameters[3] = 94;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtTwitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6789;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the Twitter row. Its children are added in render order: whitespace,
        /// txtTwitter, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control30();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtTwitter();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6657;
            @__parameters[3] = 167;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Twitter caption cell and then its input cell to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side Twitter row. Its Visible flag controls the caption and the text box
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrTwitter() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trTwitter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trTwitter";
            this.@__BuildControl__control26(@__ctrl.Cells);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6512;
            @__parameters[3] = 343;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Twitter and Koo rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6855;
            @__parameters[3] = 26;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the Koo row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Koo Link\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6945;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the Koo row, holding only its caption literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6941;
            @__parameters[3] = 47;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the Koo input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7022;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the Koo link, with the same 200-character maxlength and txtLinks width as
        /// the other three link boxes. Its value is read from txtKoo.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtKoo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtKoo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtKoo";
            @__ctrl.CssClass = "txtLinks";
            @__ctrl.MaxLength = 200;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7056;
            @__parameters[3] = 90;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtKoo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7146;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the Koo row. Its children are added in render order: whitespace, txtKoo,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control37();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtKoo();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7018;
            @__parameters[3] = 163;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Koo caption cell and then its input cell to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side Koo row, the last of the four link rows. Its Visible flag hides the caption
        /// and txtKoo together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrKoo() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trKoo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trKoo";
            this.@__BuildControl__control33(@__ctrl.Cells);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6881;
            @__parameters[3] = 331;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width row (colspan 2) below the four link rows to hold the Save button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7212;
            @__parameters[3] = 110;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. Clicking it posts back and raises btnSave_Click in EmployeeProfile. It sits
        /// outside the upload panel, so it renders whether or not that panel is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7322;
            @__parameters[3] = 78;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Save row, the empTable of fields, the cell and row that contained it, and the
        /// outer SpineTabBody table. After this fragment, every table opened since
        /// __BuildControl__control4 is closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7400;
            @__parameters[3] = 168;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the background panel, placed before the modal panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7665;
            @__parameters[3] = 14;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the modal-dialog and modal-content boxes, a header reading 'Upload Photo', the
        /// modal body, and a table whose first two-column cell holds Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <div class=\"modal-dialog modal-md\">\r\n                    <div class=\"modal-content\">\r\n                        <div class=\"modalHeader themeColor\">\r\n                            <h3 class=\"modal-title \">Upload Photo\r\n                            </h3>\r\n                        </div>\r\n                        <div class=\"modal-body\">\r\n                            <table>\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7777;
            @__parameters[3] = 519;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label at the top of the modal. It has no text set here, so it renders empty until
        /// Label1.Text is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8296;
            @__parameters[3] = 50;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Label1 row and opens a row whose first cell holds the 'Select Photo' caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8346;
            @__parameters[3] = 204;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Select Photo', shown next to the file picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelPhoto() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labelPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelPhoto";
            @__ctrl.Text = "Select Photo";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8550;
            @__parameters[3] = 74;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the file picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8624;
            @__parameters[3] = 127;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible is false, so this control renders no markup and posts no file. The picker the
        /// user actually sees is the plain fileUpload input in the next literal, which the page
        /// script reads and sends as base64.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUploadPhoto() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUploadPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUploadPhoto";
            @__ctrl.Visible = false;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8751;
            @__parameters[3] = 70;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <input class=\"d-none\" type=\"file\" id=\"fileUpload\" accept=\"image/*\" />\r\n\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td></td>\r\n                                    <td>\r\n                                        <div id=\"imageDiv\">\r\n                                        </div>\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8821;
            @__parameters[3] = 473;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side img that starts hidden, with the placeholder src '#' and the alt text 'your
        /// image'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlcroppedImage() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.croppedImage = @__ctrl;
            @__ctrl.ID = "croppedImage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            @__ctrl.Src = "#";
            @__ctrl.Alt = "your image";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9294;
            @__parameters[3] = 87;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the image row and opens a row whose second cell holds the three buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td></td>\r\n                                    <td>\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9381;
            @__parameters[3] = 251;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden; readURL shows it once an image has loaded into the cropper. OnClientClick
        /// returns the result of Crop(), which returns false on every path, so this button never
        /// posts back. The cropped image is sent by UploadPhoto's AJAX call instead, and no server
        /// Click handler is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUploadPhoto() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUploadPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUploadPhoto";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.Text = "Upload and Save";
            @__ctrl.OnClientClick = "return Crop();";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9632;
            @__parameters[3] = 125;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between btnUploadPhoto and btnCallFill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9757;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button with the text 'Cancel'. After SavePhoto replies with d equal to true, the
        /// page script clicks it, which posts back and runs btnCallFill_Click on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCallFill() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCallFill = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCallFill";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCallFill_Click);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9799;
            @__parameters[3] = 111;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between btnCallFill and btnCancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9910;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible Cancel button, 118px wide, that posts back to btnCancel_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 118px");
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9952;
            @__parameters[3] = 105;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and the modal table, adds the 1 MB size note, and closes
        /// modal-body, modal-content and modal-dialog. The note matches the client check that
        /// rejects files larger than 1000000 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            <div class=\"NoteBody\">\r\n                                * Note: File size should not be more than 1 MB.\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10057;
            @__parameters[3] = 387;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The modal itself, using the Rsmodal class: fixed, full-screen, z-index 1000. Visible is
        /// false here, and because the panel sits inside pnlUploadPhotoBackground, it renders only
        /// when both panels are visible. Children are added strictly in markup order, since the
        /// literals open tags that later literals close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlUploadPhoto() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlUploadPhoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlUploadPhoto";
            @__ctrl.CssClass = "Rsmodal";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control42();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllabelPhoto();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.FileUpload @__ctrl6 = this.@__BuildControlFileUploadPhoto();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlImage @__ctrl8 = this.@__BuildControlcroppedImage();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnUploadPhoto();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnCallFill();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl15);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7679;
            @__parameters[3] = 2777;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the modal panel, inside the background panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10456;
            @__parameters[3] = 10;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer container of the modal, with an empty CssClass and Visible false. While hidden, it
        /// keeps the whole modal out of the HTML, so elements the script looks up, such as
        /// #fileUpload, imageDiv and btnUploadPhoto, exist in the browser only on responses where
        /// this panel is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlUploadPhotoBackground() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlUploadPhotoBackground = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlUploadPhotoBackground";
            @__ctrl.CssClass = "";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlUploadPhoto();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7568;
            @__parameters[3] = 2910;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a second div that holds the hidden fields. Both this div and the body's outer div
        /// are closed by __BuildControl__control55.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n        <div>\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10478;
            @__parameters[3] = 31;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no starting value. Whatever is assigned to hdnPhoto.Value round-trips
        /// with each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPhoto() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPhoto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPhoto";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10509;
            @__parameters[3] = 48;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10557;
            @__parameters[3] = 14;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The upload script reads this value through getValById and sends it as EmpCode with the
        /// image data, so it must hold the employee's code before the modal is used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpTcode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpTcode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpTcode";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10571;
            @__parameters[3] = 51;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10622;
            @__parameters[3] = 14;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no starting value, carried across postbacks. The page script does not
        /// read it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPhotoEditAllow() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPhotoEditAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPhotoEditAllow";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10636;
            @__parameters[3] = 57;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10693;
            @__parameters[3] = 14;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts as 'true'. Crop compares this field's value with 'Yes' and uses PNG when they
        /// match and JPEG otherwise. With the starting value 'true', the comparison fails and JPEG
        /// is used unless the value is changed to 'Yes'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsWebPayrollDB() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsWebPayrollDB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsWebPayrollDB";
            @__ctrl.Value = "true";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10707;
            @__parameters[3] = 70;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the two body divs and emits the page script. DeleteItem reads the link text
        /// through an id built from parntId followed by lnkAdd_RemovePhoto. Any text other than
        /// 'Add Photo' brings up a confirm dialog, and its answer decides whether the postback goes
        /// ahead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            // The fileUpload change handler accepts jpg, jpeg and png by taking the text after the
            // last dot and lowercasing it. 'Me.PNG' gives 'png' and passes; 'scan.tar.gz' gives
            // 'gz' and fails. A name with no dot yields the whole name, because lastIndexOf
            // returns -1 and substr(0) keeps everything. A rejected type clears imageDiv and hides
            // btnUploadPhoto. A file over 1000000 bytes shows an error and returns before readURL,
            // so 1000001 bytes is refused and exactly 1000000 is allowed.
            System.Web.UI.LiteralControl @__ctrl;
            // readURL reads the file as a data URL and places it in a fresh saved-img element
            // inside imageDiv. It then shows btnUploadPhoto and wraps the image in a cropme
            // cropper with a 270 by 200 container and a 150 by 150 square viewport. The cropper is
            // kept in the global myImage, which Crop relies on, so Crop only works after an image
            // has loaded.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n\r\n\r\n    <script>\r\n\r\n        function DeleteItem() {\r\n            var txt = $(\"#\" + parntId + \"lnkAdd_RemovePhoto\").text();\r\n            if (txt != \"Add Photo\") {\r\n                if (confirm(\"Are you sure you want to delete ?\")) {\r\n                    return true;\r\n                }\r\n                return false;\r\n            }\r\n        }\r\n        var myImage;\r\n\r\n        $('#fileUpload').change(function () {\r\n\r\n            //validate\r\n            var res_field = this.files[0].name;\r\n            var size = this.files[0].size;\r\n            var extension = res_field.substr(res_field.lastIndexOf('.') + 1).toLowerCase();\r\n            var allowedExtensions = ['jpg', 'jpeg', 'png'];\r\n            if (res_field.length > 0) {\r\n                if (allowedExtensions.indexOf(extension) === -1) {\r\n                    messageMgr.ShowError('Invalid file Format. Only ' + allowedExtensions.join(', ') + ' are allowed.');\r\n                    $('#imageDiv').html('');\r\n                    $(getFullJQId('btnUploadPhoto')).hide();\r\n                    return false;\r\n                }\r\n\r\n                //---- Added By Alex Doe 30-Apr-2021 (Tsk-Id 794)   \r\n                if (size > 1000000) {\r\n                    messageMgr.ShowError('File size should not exceed 1 MB.');\r\n                    return;\r\n                }\r\n            }\r\n\r\n            readURL(this);\r\n        });\r\n\r\n        function readURL(input) {\r\n            if (input.files && input.files[0]) {\r\n                var reader = new FileReader();\r\n                reader.onload = function (e) {\r\n                    $('#imageDiv').html('<img id=\"saved-img\" style=\"display: none\" src=\"#\" alt=\"your image\" />');\r\n\r\n                    $('#saved-img').attr('src', e.target.result).show();\r\n                    $(getFullJQId('btnUploadPhoto')).show();\r\n\r\n                    myImage = $('#saved-img').cropme({\r\n                        // width/height of the image cropper\r\n                        \"container\": {\r\n                            \"width\": 270,\r\n                            \"height\": 200\r\n                        },\r\n                        // shape options\r\n                        \"viewport\": {\r\n                            \"width\": 150,\r\n                            \"height\": 150,\r\n                            \"type\": \"square\", // or 'square'\r\n                            \"border\": {\r\n                                \"width\": 2,\r\n                                \"enable\": true,\r\n                                \"color\": \"#fff\"\r\n                            }\r\n                        },\r\n                    });\r\n                }\r\n                reader.readAsDataURL(input.files[0]);\r\n\r\n            }\r\n        }\r\n\r\n        function Crop() {\r\n            var vmimetype = \"image/png\";\r\n            if (getValById('hdnIsWebPayrollDB') == \"Yes\") {\r\n                vmimetype = \"image/png\";\r\n            }\r\n            else {\r\n                vmimetype = \"image/jpeg\";\r\n            }\r\n            var newImage = myImage.cropme('crop', {\r\n                type: 'base64',// or 'blob'\r\n                width: 100,\r\n                scale: 2,\r\n                mimetype: vmimetype,\r\n                quality: .92\r\n            });\r\n\r\n            $('#saved-img').hide();\r\n            myImage.cropme('destroy');\r\n\r\n            $(getFullJQId('#croppedImage')).attr('src', newImage._v).show();\r\n\r\n            console.log(newImage);\r\n\r\n            UploadPhoto(newImage._v);\r\n\r\n            return false;\r\n        }\r\n\r\n        function UploadPhoto(ImageData) {\r\n\r\n            var Param = {};\r\n            Param.data = ImageData;\r\n            Param.EmpCode = getValById('hdnEmpTcode');\r\n            console.log(\"In UploadPhoto\");\r\n            $.ajax({\r\n                type: \"POST\",\r\n                url: \"EmployeeProfile.aspx/SavePhoto\",\r\n                data: JSON.stringify(Param),\r\n                contentType: \"application/json; charset=utf-8\",\r\n                dataType: \"json\",\r\n                success: function (response) {\r\n                    if (response.d == true) {\r\n                        console.log(\"Success\");\r\n                        messageMgr.ShowSuccess('* Photo Uploaded Successfully.');\r\n                        $(getFullJQId('btnCallFill')).click();\r\n                    }\r\n                },\r\n                failure: function (response) {\r\n                    console.log(\"failure\");\r\n                    messageMgr.ShowError('* Photo Uploaded Successfully.');\r\n                }\r\n            });\r\n        }\r\n\r\n\r\n\r\n    </script>\r\n\r\n\r\n");
            // Crop asks cropme for a base64 image 100 wide at scale 2 with quality 0.92, hides and
            // destroys the cropper, and passes the result's _v value to UploadPhoto. UploadPhoto
            // POSTs JSON with data and EmpCode to EmployeeProfile.aspx/SavePhoto. When the reply's
            // d is true, it shows a success message and clicks btnCallFill to post back; any other
            // reply through the success callback shows nothing.
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10777;
            @__parameters[3] = 4544;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for BodyContentPlaceHolder. It appends thirty-seven children in markup
        /// order, alternating literal fragments with server controls. The order matters: literals
        /// open and close HTML tags around the controls between them, so a new control must go
        /// between the right pair of literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Image @__ctrl10 = this.@__BuildControlImage1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControllnkAdd_RemovePhoto();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllblEmpName();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblEmpCode();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The four rows are added directly to the content container even though they render
            // inside the empTable opened by a literal. Their HTML nesting comes only from the
            // literal text, not from the control tree, so FindControl on the container still
            // reaches them directly.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.@__BuildControltrLinkedIn();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20 = this.@__BuildControltrFacebook();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl22 = this.@__BuildControltrTwitter();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl24 = this.@__BuildControltrKoo();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Button @__ctrl26 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl27);
            // The upload panel follows the literal that closes the outer table, so the modal
            // markup renders after, not inside, the profile table.
            System.Web.UI.WebControls.Panel @__ctrl28 = this.@__BuildControlpnlUploadPhotoBackground();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl29);
            // The hidden fields come last among the server controls, inside the second div, so
            // they render after the modal whether or not it is shown.
            System.Web.UI.WebControls.HiddenField @__ctrl30 = this.@__BuildControlhdnPhoto();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32 = this.@__BuildControlhdnEmpTcode();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34 = this.@__BuildControlhdnPhotoEditAllow();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36 = this.@__BuildControlhdnIsWebPayrollDB();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl37);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The template builder
        /// methods run later, when the master page instantiates its content placeholders, not
        /// during this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.employeeprofile_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The master page file has to be known before the master is created; setting it during
            // tree building meets that, and the path matches the master listed among the
            // dependencies.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With ViewStateEncryptionMode.Always, the page encrypts its view state no matter what
            // individual controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the browser's scroll position across postbacks, such as those from btnSave,
            // lnkAdd_RemovePhoto and the script-triggered btnCallFill click.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture is called before the templates are registered. Since those
            // templates build their controls later, any culture an override sets is already in
            // place when the controls are created.
            this.InitializeCulture();
            // Each name passed here must match a ContentPlaceHolder ID in MasterPg.master. ASP.NET
            // throws when a content template names a placeholder the master does not have.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two literals hold only line breaks and are added to the page itself, not to
            // either content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n"));
        }
        
        /// <summary>
        /// The framework calls this on each instance before the page lifecycle starts. The base
        /// runs first, then the tree is built, then the dependencies from the static field are
        /// attached; that field is already set because the constructor ran __intialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.employeeprofile_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant. The framework uses the page type's hash code, for example when
        /// checking view state, so the value must be the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1858271808;
        }
        
        /// <summary>
        /// Entry point when the page serves as an IHttpHandler. It only defers to
        /// Page.ProcessRequest, which runs the full page lifecycle for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
