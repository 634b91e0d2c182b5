/*
 * Builds the server control tree for the ApproveLetter page, which runs inside MasterPg.master.
 * The head placeholder gets one block of scripts and styles. The body placeholder gets a
 * confirmation dialog, a two-view MultiView inside UpdatePanel2, Approve and Revise buttons, two
 * hidden fields and a second data source. FrameworkInitialize calls __BuildControlTree, which
 * registers the head and body builders; each builder creates controls through small factory
 * methods and appends them with AddParsedSubObject, so the order of those calls is the render
 * order. Most factories also store the new control in a named page field, so Recr_ApproveLetter
 * code can reach it by name. Static fields hold the file dependency list, which the first
 * constructor call builds, and the trace helper, which is looked up once when the type is first
 * used.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///recr_approveletter_aspx 的类
    /// </summary>
    /// <remarks>
    /// 从以下文件生成此类:
    ///      recr/approveletter.aspx
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class recr_approveletter_aspx : global::Recr_ApproveLetter, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has built and stored the wrapped dependency list.
        /// Because it is static, every later request for this page type skips that work; until it
        /// is true, __fileDependencies is still null.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the ten dependency paths listed in the constructor. It is typed as
        /// object because it only passes between GetWrappedFileDependencies and
        /// AddWrappedFileDependencies and is never inspected here. FrameworkInitialize hands it to
        /// the page on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Creates the single literal that fills the head placeholder: two page-transition meta
        /// tags, two external script includes, one inline script block and two style blocks.
        /// __BuildControlHeaderContent is its only caller.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The inline script defines the client functions that the body controls call.
            // openSearch copies a control id into a hidden field and opens the search popup.
            // doConfirm fades the dvModal dialog in and wires its close icon. CheckUnCheck mirrors
            // the header checkbox onto every enabled row checkbox. dataTableinit leaves column 0
            // unsortable and sorts by column 2. The ready handler hides dvModal on load. The
            // .Rsmodal rule also starts the dialog hidden, at z-index 1000.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />\r\n    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />\r\n    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n        function doConfirm() {\r\n     \r\n\r\n            var modal = document.getElementById('dvModal');\r\n            var btnClose = document.getElementById('img1');\r\n           \r\n\r\n            $('.modal-content').show();\r\n\r\n            $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n            btnClose.onclick = function () {\r\n\r\n                $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n            }\r\n            btnNo.onclick = function () {\r\n                modal.style.display = \"none\";\r\n            }\r\n\r\n\r\n        }\r\n\r\n" +
                    "        function ValidateForm() {\r\n\r\n            if (document.getElementById(parntId + 'txtCan').value == \"\") {               \r\n                messageMgr.ShowError('* Candiate Name can not be blank.');\r\n                return false;\r\n            }\r\n\r\n            return true;\r\n        }\r\n\r\n        $(document).ready(function () {\r\n            \r\n            $('#dvModal').css(\"display\", \" none\");\r\n\r\n        });\r\n\r\n\r\n        function ShowPopup() {\r\n            var mpanel = $get(parntId + 'panel2');\r\n            mpanel.style.visibility = 'visible';\r\n        }\r\n\r\n        function HideMacro() {\r\n            var mpanel = $find('lnkList_ModalPopupExtenderBhv');\r\n            mpanel.hide();\r\n        }\r\n        function dataTableinit() {\r\n            DataTableConfig.defaultNoSort = [0];\r\n          \r\n            DataTableConfig.defaultSortCol = 2;\r\n            $('.tblGrid').applyDataTable();\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n        .style3 {\r\n        }\r\n\r\n        .style4 {\r\n            width: 100%;\r\n        }\r\n\r\n        .TDWidth {\r\n            width: 230px;\r\n        }\r\n\r\n        .LWSendMail {\r\n            background-color: #6A64AD !important;\r\n            border-color: #6A64AD !important;\r\n            color: #fff !important;\r\n            padding: 12px !important;\r\n            font-size: 15px !important;\r\n            border-radius: 0px !important;\r\n            cursor: pointer !important;\r\n            height: 43px;\r\n        }\r\n\r\n        table.dataTable thead th, table.dataTable thead td {\r\n            border: none;\r\n        }\r\n    </style>\r\n" +
                    "    <style type=\"text/css\">\r\n        .MobIOPed {\r\n            padding: 10px 0px 5px 0px;\r\n        }\r\n\r\n        /*Modal Css */\r\n        .Rsmodal {\r\n            display: none;\r\n            position: fixed; /*absolute;*/\r\n            top: 130px;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100% !important;\r\n            background: #696767e3;\r\n            opacity: 1.0; /*90*/\r\n            filter: alpha(opacity=80);\r\n            z-index: 1000;\r\n            overflow: hidden;\r\n        }\r\n\r\n        .modal-content {\r\n            position: absolute;\r\n            top: 20%;\r\n            left: 23%;\r\n            width: 75%;\r\n            background: #fefefe;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            overflow: visible !important;\r\n        }\r\n\r\n        .close {\r\n            color: #aaa;\r\n            float: right;\r\n            font-size: 28px;\r\n            font-weight: bold;\r\n            opacity: 1;\r\n        }\r\n\r\n            .close:hover, .close:focus {\r\n                color: Black;\r\n                text-decoration: none;\r\n                cursor: pointer;\r\n            }\r\n\r\n\r\n        .popover {\r\n            position: fixed;\r\n            width: 500px;\r\n        }\r\n\r\n" +
                    "        .modalHeader {\r\n            padding: 12px 15px;\r\n            background-color: #20cfd8;\r\n            -moz-border-radius-topleft: 4px;\r\n            -webkit-border-top-left-radius: 4px;\r\n            border-top-left-radius: 4px;\r\n            -moz-border-radius-topright: 4px;\r\n            -webkit-border-top-right-radius: 4px;\r\n            border-top-right-radius: 4px;\r\n            font-size: 18px;\r\n            color: #080808;\r\n        }\r\n\r\n        #statusBorder {\r\n            position: relative;\r\n            height: 17px;\r\n            width: 400px;\r\n            border: solid 1px #b9b9b9;\r\n            display: none;\r\n            border-radius: 10px;\r\n            box-shadow: #888888 5px 4px 4px;\r\n        }\r\n\r\n        #statusFill {\r\n            top: 0;\r\n            left: 0;\r\n            width: 0;\r\n            background-color: #7fea19;\r\n            height: 15px;\r\n            border-radius: 10px;\r\n        }\r\n\r\n        #status {\r\n            padding-left: 170px;\r\n            font-size: 9px;\r\n            color: rgb(238, 38, 38);\r\n        }\r\n    </style>\r\n");
            // Sets this page as the control's owning template, as the other factories in this
            // class do for their controls.
            @__ctrl.TemplateControl = this;
            // Passes the new literal and a fixed set of position values to the trace helper. When
            // the helper could not be loaded, this call does nothing and the control is
            // unaffected.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 379, 5473, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on the Page Inspector trace helper type. If the tracing
        /// assembly cannot be found, the method returns null instead of throwing, and then every
        /// trace call on the page becomes a no-op.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Auto-generated")]
private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both false arguments matter: the first stops Type.GetType from throwing when the
            // assembly is missing, and the second keeps the name match case-sensitive. A missing
            // assembly therefore yields null rather than an exception during type initialization.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudi" +
                    "o.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b0" +
                    "3f5f7f11d50a3a", false, false);
            // A null type means the helper is unavailable. The method then falls through to return
            // null, and that null is stored in __PageInspector_SetTraceDataMethod.
            if ((helperType != null)) {
                // GetMethod returns null as well if the type exists but has no public method with
                // this name. Either kind of null disables tracing in the same way.
                return helperType.GetMethod(helperName);
            }
            // Reached only when the helper type could not be resolved.
            return null;
        }
        /// <summary>
        /// Every factory in this class calls this once per created control. The guard makes tracing
        /// optional: with no helper method the array is built and then dropped, and the page
        /// renders the same either way.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Checks the cached MethodInfo rather than resolving it again, so the reflection
            // lookup is paid at most once per type and never once per control.
            if ((global::ASP.recr_approveletter_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the helper is invoked as a static method. The parameters
                // array is passed on unchanged; its layout is whatever the helper expects.
                global::ASP.recr_approveletter_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// A static readonly initializer runs once when the class is first used. Because the field
        /// is declared after the methods that read it, it is still set before any instance can call
        /// __PageInspector_SetTraceData.
        /// </summary>
        private static readonly global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.recr_approveletter_aspx.__PageInspector_LoadHelper("SetTraceData");

/// <summary>
/// Template builder for the head placeholder. AddContentTemplate in __BuildControlTree registers
/// it, and it runs when the master page instantiates that placeholder. The only child it adds is
/// the script-and-style literal.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The literal is built first and then attached to the container passed in. Nothing is
            // added to the page directly here.
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // IParserAccessor is how a builder appends children to a container of any control
            // type, such as a placeholder, a panel, a view or a table cell.
            @__parser.AddParsedSubObject(@__ctrl1);
        }

/// <summary>
/// Opens the outer div of the body. Its closing tag is in the last literal,
/// __BuildControl__control81, so these two literals must stay paired.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6022, 21, true });
            return @__ctrl;
        }

/// <summary>
/// The ScriptManager must be in the tree for UpdatePanel1 and UpdatePanel2 to work. It also
/// supplies the $get and $find client helpers used by ShowPopup and HideMacro. The body builder
/// adds it before either update panel.
/// </summary>
private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Storing the control in the ScriptManager1 field is what lets page code reach it. The
            // same pattern repeats in every factory that assigns a named field.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6043, 84, false });
            return @__ctrl;
        }

/// <summary>
/// Opens the 750px SpineTabBody table and the header cell that holds the Letter List caption.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n        " +
                    "    <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6127, 162, true });
            return @__ctrl;
        }

/// <summary>
/// Caption label for the page. ApplyStyleSheetSkin runs before Text is set, so any skin values are
/// applied first and the values set below take precedence.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Letter List";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6289, 69, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the header row and opens the dvModal dialog: a header with the ALERT title and the img1
/// close icon, then the modal-body. doConfirm looks these elements up by id, so the ids here must
/// match the ones in the script literal.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <div id=\"dvModal\" class=\"" +
                    "Rsmodal\">\r\n                <div class=\"modal-dialog modal-lg\">\r\n                   " +
                    " <div class=\"modal-content\">\r\n                        <div class=\"modalHeader\">\r\n   " +
                    "                         <h4 class=\"modal-title\">ALERT \r\n                        <i" +
                    " id=\"img1\" class=\'fa fa-close close\' style=\'font-size: 20px; padding: 2px 7px 2px 6px;\'>" +
                    "</i>\r\n                            </h4>\r\n                        </div>\r\n           " +
                    "             <div class=\"modal-body\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6358, 570, true });
            return @__ctrl;
        }

/// <summary>
/// Error label placed inside the dialog body. It starts with no text, so it renders empty until
/// code sets its Text.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg1";
            // The spnErrMsg class is set alongside a red ForeColor. The CSS class and the inline
            // color are both emitted on the span.
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6928, 91, false });
            return @__ctrl;
        }

/// <summary>
/// Warning text inside the dialog, in a divYes block. That block is left open here and closed by
/// __BuildControl__control7 after the OK button, so the button sits inside it.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div id=\"divYes\">\r\n                                Are you sure you want to revise it ?\r\n                                The records will be deleted.\r\n                                You will need to regenerate it.\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7019, 270, true });
            return @__ctrl;
        }

/// <summary>
/// OK button inside the dialog. Its server Click is wired to btnRevise_Click, so confirming the
/// dialog is what reaches the revise handler on the server. On the client it runs doConfirm first,
/// which toggles the dialog's fade.
/// </summary>
private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.OnClientClick = "return  doConfirm();";
            @__ctrl.Text = "OK";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 30px; float: right;");
            // This is the only place in the tree that attaches btnRevise_Click. The visible Revise
            // button has no server Click handler of its own.
            @__ctrl.Click += new System.EventHandler(this.btnRevise_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7289, 155, false });
            return @__ctrl;
        }

/// <summary>
/// Closes divYes, the modal-body, modal-content, modal-dialog and dvModal, then opens the tdNoLeft
/// cell. That cell holds UpdatePanel2, so the dialog sits outside both update panels and is not
/// re-rendered by their partial postbacks.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n\r\n               " +
                    "         </div>\r\n                    </div>\r\n                </div>\r\n            </" +
                    "div>\r\n            <tr>\r\n                <td class=\"tdNoLeft\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7444, 221, true });
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal at the start of UpdatePanel2's content, before the MultiView.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7758, 30, true });
            return @__ctrl;
        }

/// <summary>
/// Leading whitespace inside MultiView1, before View1. Unlike most literals here, it does not set
/// TemplateControl.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7854, 34, true });
            return @__ctrl;
        }

/// <summary>
/// Opens a full-width table inside View1 whose first cell is right-aligned and padded 10px, so the
/// status filter sits at the top right of the list view.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 100%\">\r\n                                        <tr>\r\n                                            <td style=\"float: right; padding-right: 10px;\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7924, 254, true });
            return @__ctrl;
        }

/// <summary>
/// Item whose value is A. Selecting it posts back with SelectedValue "A".
/// </summary>
private global::System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "A";
            @__ctrl.Text = "Approved";
            return @__ctrl;
        }

/// <summary>
/// Item whose value is P. Because Selected is true, P is the selected value on the first request,
/// before any view state exists.
/// </summary>
private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "P";
            @__ctrl.Selected = true;
            @__ctrl.Text = "In Process";
            return @__ctrl;
        }

/// <summary>
/// Adds A first and P second, so the indexes are 0 and 1. With P preselected, the initial
/// SelectedIndex is 1.
/// </summary>
private void @__BuildControl__control12(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }

/// <summary>
/// Status filter for the letter list. AutoPostBack submits the form as soon as the user picks an
/// item. SelectedIndexChanged fires on that postback only if the posted value differs from the one
/// kept in view state. For example, moving from P (index 1) to A (index 0) raises
/// drpStatusFilter_SelectedIndexChanged once; reselecting P raises nothing.
/// </summary>
private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpStatusFilter() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpStatusFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpStatusFilter";
            @__ctrl.AutoPostBack = true;
            // The items are filled before the handler is attached, and both happen at build time.
            // Filling the list this way raises no SelectedIndexChanged.
            this.@__BuildControl__control12(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpStatusFilter_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8178, 418, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the filter row and opens the padTop10 cell that holds UpdatePanel1. The status dropdown
/// sits outside UpdatePanel1 but inside UpdatePanel2.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"padTop10 tdNoLeft\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8596, 270, true });
            return @__ctrl;
        }

/// <summary>
/// First literal of UpdatePanel1's content. It opens the full-width table that trFilt, lblMsg and
/// the grid panel are added to as rows.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <table style=\"width: 100%\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8987, 147, true });
            return @__ctrl;
        }

/// <summary>
/// Opens the nested table inside the filter cell. Its first row holds the search caption, field
/// list, equals sign, text box and go button, one per cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <table>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9251, 319, true });
            return @__ctrl;
        }

/// <summary>
/// Caption label in the first cell of the filter row.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for :";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9570, 68, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9638, 247, true });
            return @__ctrl;
        }

/// <summary>
/// Field chooser for the search. It starts with no items here. AutoPostBack submits on every
/// change, which raises cboFields_SelectedIndexChanged whenever the posted selection differs from
/// view state.
/// </summary>
private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9885, 225, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10110, 247, true });
            return @__ctrl;
        }

/// <summary>
/// The equals sign in its own cell, so the row reads "Search for : [field] = [value]".
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "=";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10357, 60, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10417, 247, true });
            return @__ctrl;
        }

/// <summary>
/// Search value box, 480px wide and capped at 255 characters by MaxLength. With AutoPostBack, the
/// browser submits when the box loses focus after an edit, and txtSearch_TextChanged fires if the
/// posted text differs from the previous value.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            // The width is set as a pixel Unit, so it renders as 480px rather than a relative
            // size.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(480D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 255;
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10664, 248, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10912, 247, true });
            return @__ctrl;
        }

/// <summary>
/// Go button with a one-pixel solid border. No server Click handler is attached, so clicking it
/// just submits the form and lets the other controls' change events fire.
/// </summary>
private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            // The border color is built from explicit bytes: red 58, green 99, blue 194.
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11159, 376, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the first filter row and starts a second row with three empty cells. The date
            // hint that follows therefore lands in the fourth cell, directly under txtSearch,
            // which is the fourth control in the row above.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td></td>\r\n                                                                            <td></td>\r\n                                                                            <td></td>\r\n                                                                            <td>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11535, 665, true });
            return @__ctrl;
        }

/// <summary>
/// Date-format hint in dark green (red 0, green 64, blue 0), placed under the search box by the
/// three empty cells before it.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12200, 137, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the hint cell, adds one trailing empty cell to match the five cells of the first row, and
/// closes the nested table.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td></td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12337, 393, true });
            return @__ctrl;
        }

/// <summary>
/// Builds the single td that makes up trFilt. The children are appended in visible order: opening
/// markup, caption, field list, equals sign, text box, go button, second-row markup, hint and
/// closing markup. Reordering these calls would break the nested table, because the literals carry
/// the opening and closing cell tags between controls.
/// </summary>
private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Created with the td tag name so it renders as a plain data cell inside the
            // HtmlTableRow.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl1();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlcboFields();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel25();
            System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtSearch();
            System.Web.UI.IParserAccessor @__parser6 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser7 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlImageButton1();
            System.Web.UI.IParserAccessor @__parser8 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser8.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser9 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser9.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControlLabel4();
            System.Web.UI.IParserAccessor @__parser10 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser10.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser11 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser11.AddParsedSubObject(@__ctrl13);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9247, 3488, false });
            return @__ctrl;
        }

/// <summary>
/// Fills the row's Cells collection. An HtmlTableRow only accepts cells through that collection, so
/// the cell is added there rather than through AddParsedSubObject.
/// </summary>
private void @__BuildControl__control18(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }

/// <summary>
/// Filter row, a server-side tr that wraps the search controls.
/// </summary>
private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFilt() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFilt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFilt";
            // Visible false keeps the whole row, and every search control in it, out of the
            // rendered HTML until page code sets it to true. While it is hidden, its controls post
            // no values.
            @__ctrl.Visible = false;
            this.@__BuildControl__control18(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9134, 3668, false });
            return @__ctrl;
        }

/// <summary>
/// Opens the three-column row that carries the lblMsg message label.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <tr>\r\n                                                                <td colspan=\"3\">\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12802, 218, true });
            return @__ctrl;
        }

/// <summary>
/// Message label with no initial text. It renders an empty span until code sets Text.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13020, 50, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the message row and opens the padTop10 cell that holds the grid panel.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td class=\"padTop10\">\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13070, 361, true });
            return @__ctrl;
        }

/// <summary>
/// Opens three nested wrapper divs inside pnlGrid, around the grid. __BuildControl__control60
/// closes them after the grid.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <div class=\"container-table100\">\r\n                                                                            <div class=\"wrap-table100\">\r\n                                                                                <div class=\"table100 ver1 m-b-110\">\r\n                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13492, 414, true });
            return @__ctrl;
        }

/// <summary>
/// Footer colors: white background with dark blue text (red 0, green 0, blue 102). The grid applies
/// this first and then __BuildControl__control56, which sets the same two values.
/// </summary>
private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }

/// <summary>
/// Whitespace before the header checkbox.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15411, 102, true });
            return @__ctrl;
        }

/// <summary>
/// Select-all checkbox in the header of column 0. Its onclick is a raw client attribute, so it only
/// calls CheckUnCheck in the browser and never posts back.
/// </summary>
private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control35() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15513, 72, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15585, 102, true });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15755, 98, true });
            return @__ctrl;
        }

/// <summary>
/// Header template for column 0, run once when the grid builds its header row. It adds whitespace,
/// the chkAll checkbox and two more whitespace literals.
/// </summary>
private void @__BuildControl__control33(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control37();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15982, 102, true });
            return @__ctrl;
        }

/// <summary>
/// Per-row checkbox. The chkSelectChild class goes on the span that ASP.NET wraps around the input,
/// which is why CheckUnCheck selects '.chkSelectChild :checkbox' rather than the class on the input
/// itself.
/// </summary>
private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control40() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each data row instantiates its own copy with this ID. Because every GridViewRow is a
            // naming container, the rendered ids stay distinct, and code can find the box in a row
            // with FindControl on "chkItem".
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16084, 70, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16154, 98, true });
            return @__ctrl;
        }

/// <summary>
/// Item template for column 0, run once per data row. Each row gets fresh whitespace literals and
/// its own chkItem instance.
/// </summary>
private void @__BuildControl__control38(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
        }

/// <summary>
/// Column 0: the selection checkbox. The header uses a plain template. The item template is
/// bindable but passes no extraction method, so no two-way bound values are read back from it.
/// </summary>
private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            return @__ctrl;
        }

/// <summary>
/// Column 1, bound to the code field, which is also the grid's data key. A BoundField whose
/// DataField is absent from the result set raises an error at bind time, so these names must match
/// the query behind SqlDataSource1 exactly.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control42() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Code";
            @__ctrl.DataField = "code";
            return @__ctrl;
        }

/// <summary>
/// Column 2, the candidate code. dataTableinit sets defaultSortCol to 2, so the client-side table
/// sorts on this column by default.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Candidate Code";
            @__ctrl.DataField = "CanCode";
            return @__ctrl;
        }

/// <summary>
/// Column 3, the candidate name.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control44() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Candidate Name";
            @__ctrl.DataField = "CanName";
            return @__ctrl;
        }

/// <summary>
/// Column 4. The header text is the raw field name let_sub.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "let_sub";
            @__ctrl.DataField = "let_sub";
            return @__ctrl;
        }

/// <summary>
/// Column 5, the dt field. The value is shown with no DataFormatString, so it appears in whatever
/// string form the data source gives.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "dt";
            @__ctrl.DataField = "dt";
            return @__ctrl;
        }

/// <summary>
/// Column 6, the raw file name. It is shown as text, separate from the link in column 7.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control47() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "file_name";
            @__ctrl.DataField = "file_name";
            return @__ctrl;
        }

/// <summary>
/// Whitespace before the per-row file link.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17549, 102, true });
            return @__ctrl;
        }

/// <summary>
/// Per-row file link. NavigateUrl starts empty and Target _blank opens the link in a new window.
/// Until a row gives it a URL, it renders without a working destination.
/// </summary>
private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control51() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypFile";
            @__ctrl.NavigateUrl = "";
            @__ctrl.Target = "_blank";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17651, 90, false });
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17741, 98, true });
            return @__ctrl;
        }

/// <summary>
/// Item template for column 7: whitespace, the hypFile link and whitespace, rebuilt for each data
/// row.
/// </summary>
private void @__BuildControl__control49(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
        }

/// <summary>
/// Column 7, headed File Name. It has no header template, so only HeaderText is shown for it.
/// </summary>
private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            @__ctrl.HeaderText = "File Name";
            return @__ctrl;
        }

/// <summary>
/// Column 8, the candidate email field.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control53() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "CanEmail";
            @__ctrl.DataField = "CanEmail";
            return @__ctrl;
        }

/// <summary>
/// Column 9, the com_name field.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control54() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "com_name";
            @__ctrl.DataField = "com_name";
            return @__ctrl;
        }

/// <summary>
/// Column 10, the DesigName field.
/// </summary>
private global::System.Web.UI.WebControls.BoundField @__BuildControl__control55() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "DesigName";
            @__ctrl.DataField = "DesigName";
            return @__ctrl;
        }

/// <summary>
/// Fills the Columns collection in display order, 0 to 10: checkbox, code, CanCode, CanName,
/// let_sub, dt, file_name, File Name link, CanEmail, com_name and DesigName. The client script
/// depends on these positions: defaultNoSort [0] targets the checkbox column and defaultSortCol 2
/// targets Candidate Code. Inserting a column before index 2 shifts both.
/// </summary>
private void @__BuildControl__control31(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.BoundField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl11);
        }

/// <summary>
/// Sets the same white background and dark blue text as __BuildControl__control30. Because the
/// values are identical, the order of the two calls makes no difference.
/// </summary>
private void @__BuildControl__control56(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }

/// <summary>
/// Data rows take only the tablerow CSS class, with no inline colors.
/// </summary>
private void @__BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }

/// <summary>
/// Pager row style: white, dark blue and left-aligned. The pager row is only rendered when
/// AllowPaging is true, so these values have no effect while it is false.
/// </summary>
private void @__BuildControl__control58(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }

/// <summary>
/// Header row style: the SpineTDLight class, a 25px height, and bold white text.
/// </summary>
private void @__BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }

/// <summary>
/// The letter list. It binds itself through DataSourceID SqlDataSource1, so no explicit DataBind
/// call is needed for the first load. DataKeyNames makes each row's code value available as
/// DataKeys[rowIndex]["code"] in the handlers. For example, the third row's key is
/// DataKeys[2]["code"].
/// </summary>
private global::System.Web.UI.WebControls.GridView @__BuildControlgvLetterList() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.gvLetterList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvLetterList";
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.DataKeyNames = new string[] {
                    "code"};
            // Paging is off, so every row from the data source renders and the tblGrid client
            // table handles the rest. PageSize 10 below only applies if paging is turned on.
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            // AutoGenerateColumns false means only the 11 columns declared in
            // __BuildControl__control31 appear, even if the query returns more fields.
            @__ctrl.AutoGenerateColumns = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc" +
                    " 1px solid; border-bottom: #cccccc 1px solid");
            // The tblGrid class is what dataTableinit selects with $('.tblGrid') to apply the
            // client-side table features.
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.PageSize = 10;
            // Style builders run before the columns are added. FooterStyle is set twice with
            // identical values.
            this.@__BuildControl__control30(@__ctrl.FooterStyle);
            this.@__BuildControl__control56(@__ctrl.FooterStyle);
            this.@__BuildControl__control31(@__ctrl.Columns);
            this.@__BuildControl__control57(@__ctrl.RowStyle);
            this.@__BuildControl__control58(@__ctrl.PagerStyle);
            this.@__BuildControl__control59(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound, and RowDataBound fires for each row
            // (header, data rows and footer) as it is bound. Per-row work such as setting hypFile
            // belongs in RowDataBound.
            @__ctrl.DataBound += new System.EventHandler(this.gvLetterList_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvLetterList_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvLetterList_PageIndexChanging);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13906, 5489, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the three wrapper divs opened by __BuildControl__control29.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </div>\r\n                                                                            </div>\r\n                                                                        </div>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19395, 322, true });
            return @__ctrl;
        }

/// <summary>
/// Panel with the gridwidth1 class around the grid. Its children are the opening divs, the grid and
/// the closing divs, added in that order.
/// </summary>
private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlgvLetterList();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13431, 6298, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the cell, row and table opened at the start of UpdatePanel1's content.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19729, 258, true });
            return @__ctrl;
        }

/// <summary>
/// Content builder for UpdatePanel1. It runs when the panel instantiates its template. The order is
/// the table opening, the hidden filter row, the message row, the grid panel and the table closing.
/// Until it runs, fields such as trFilt, lblMsg and gvLetterList stay unassigned.
/// </summary>
private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrFilt();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblMsg();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlpnlGrid();
            System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control61();
            System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl7);
        }

/// <summary>
/// Inner update panel around the filter row, the message label and the grid. With default settings
/// its children trigger partial postbacks, and it refreshes on any async postback on the page.
/// </summary>
private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // A CompiledTemplateBuilder defers __BuildControl__control16 until the panel needs its
            // content, instead of building it here.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.ID = "UpdatePanel1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8866, 11207, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the cell, row and table that surround UpdatePanel1 inside View1.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20073, 182, true });
            return @__ctrl;
        }

/// <summary>
/// Data source for gvLetterList, placed in View1 outside UpdatePanel1. Only its ID is set in this
/// builder; no connection string, select command or parameters are set here.
/// </summary>
private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20255, 74, false });
            return @__ctrl;
        }

/// <summary>
/// Trailing whitespace at the end of View1's content.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20329, 34, true });
            return @__ctrl;
        }

/// <summary>
/// First view, the letter list. It holds the status filter, UpdatePanel1 with the search and grid,
/// and SqlDataSource1. It is the view MultiView1 shows first.
/// </summary>
private global::System.Web.UI.WebControls.View @__BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControldrpStatusFilter();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control62();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlSqlDataSource1();
            System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control63();
            System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7888, 12486, false });
            return @__ctrl;
        }

/// <summary>
/// Whitespace between the two views inside MultiView1.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20374, 36, true });
            return @__ctrl;
        }

/// <summary>
/// Opens View2's table with a 40px-high row that spans both columns, for the error label.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr style=\"height: 40px\">\r\n                                            <td colspan=\"2\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20446, 237, true });
            return @__ctrl;
        }

/// <summary>
/// Error label for View2, red with explicitly empty text, so it renders nothing visible until code
/// fills it.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20683, 77, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the error row and opens the 10%-wide label cell of the template row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"width: 10%\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20760, 263, true });
            return @__ctrl;
        }

/// <summary>
/// Caption for the template dropdown.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblTemp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTemp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTemp";
            @__ctrl.Text = "Select Template";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21023, 74, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the caption cell and opens the cell for the dropdown.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21097, 151, true });
            return @__ctrl;
        }

/// <summary>
/// Template chooser, with no items here. AutoPostBack submits on each change, but no
/// SelectedIndexChanged handler is attached in this builder.
/// </summary>
private global::System.Web.UI.WebControls.DropDownList @__BuildControldpTemp() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpTemp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpTemp";
            @__ctrl.AutoPostBack = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21248, 134, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the template row and opens the candidate row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21382, 244, true });
            return @__ctrl;
        }

/// <summary>
/// Candidate caption. The asterisk is part of the text; ValidateForm in the head script is the
/// check that rejects an empty txtCan.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblCandi() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCandi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCandi";
            @__ctrl.Text = "Candidate *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21626, 71, false });
            return @__ctrl;
        }

/// <summary>
/// Opens a two-cell inner table that keeps the candidate text box and the search icon side by side.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21697, 366, true });
            return @__ctrl;
        }

/// <summary>
/// Candidate name box. It is read-only, so the user cannot type into it. The server also ignores a
/// changed posted value for a read-only TextBox, so text written into it by client script does not
/// reach Text on postback.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCan() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCan";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22063, 102, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the text box cell and opens the cell for the search icon.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22165, 213, true });
            return @__ctrl;
        }

/// <summary>
/// Candidate search icon. Clicking it runs openSearch in the browser and then still posts back,
/// because the client script does not return false.
/// </summary>
private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgBtn() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBtn";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // openSearch is called with 'hdnCandidateID', 'txtHFld' and 'CanEmpInfo'. It writes
            // the prefixed id of hdnCandidateID into the prefixed txtHFld field, then opens
            // GenericSerach.aspx?CallFrom=CanEmpInfo in a 785 by 285 popup.
            @__ctrl.OnClientClick = "openSearch(\'hdnCandidateID\',\'txtHFld\',\'CanEmpInfo\')";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22378, 143, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the candidate row, adds a full-width rule, and opens the spanning cell that holds the
/// Cancel button.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                <hr />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22521, 706, true });
            return @__ctrl;
        }

/// <summary>
/// Whitespace before the Cancel button.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23417, 50, true });
            return @__ctrl;
        }

/// <summary>
/// Cancel button for View2. Its server Click goes to btnCancel_Click.
/// </summary>
private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23467, 84, false });
            return @__ctrl;
        }

/// <summary>
/// Closes View2's table.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23551, 178, true });
            return @__ctrl;
        }

/// <summary>
/// Second view: an error label, template chooser, read-only candidate box with search icon, and
/// Cancel button. It is hidden until page code switches MultiView1 away from index 0.
/// </summary>
private global::System.Web.UI.WebControls.View @__BuildControlView2() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblErrMsg();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblTemp();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control67();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControldpTemp();
            System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control68();
            System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblCandi();
            System.Web.UI.IParserAccessor @__parser6 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control69();
            System.Web.UI.IParserAccessor @__parser7 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtCan();
            System.Web.UI.IParserAccessor @__parser8 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser8.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control70();
            System.Web.UI.IParserAccessor @__parser9 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser9.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.ImageButton @__ctrl12;
            @__ctrl12 = this.@__BuildControlimgBtn();
            System.Web.UI.IParserAccessor @__parser10 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser10.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser11 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser11.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control72();
            System.Web.UI.IParserAccessor @__parser12 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser12.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlbtnCancel();
            System.Web.UI.IParserAccessor @__parser13 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser13.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control73();
            System.Web.UI.IParserAccessor @__parser14 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser14.AddParsedSubObject(@__ctrl16);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20410, 3330, false });
            return @__ctrl;
        }

/// <summary>
/// Trailing whitespace inside MultiView1 after View2.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23740, 30, true });
            return @__ctrl;
        }

/// <summary>
/// Switches between the list view (View1) and the letter form (View2). Only the active view
/// renders.
/// </summary>
private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            // Index 0 selects View1, so the letter list shows on the first request. Afterwards the
            // active index is kept across postbacks.
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlView1();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control64();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlView2();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control74();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7788, 15998, false });
            return @__ctrl;
        }

/// <summary>
/// Opens the div that holds the two action buttons, after the MultiView.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div>\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23786, 69, true });
            return @__ctrl;
        }

/// <summary>
/// Approve button. Its server Click goes to btnSave_Click. It sits outside MultiView1, so it
/// renders under whichever view is active.
/// </summary>
private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Approve";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23855, 81, false });
            return @__ctrl;
        }

/// <summary>
/// Whitespace between the Approve and Revise buttons.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23936, 34, true });
            return @__ctrl;
        }

/// <summary>
/// Revise button. Clicking it runs doConfirm, which shows the dvModal dialog. It has no server
/// Click handler; the revise handler is attached to the dialog's OK button, Button1.
/// </summary>
private global::System.Web.UI.WebControls.Button @__BuildControlbtnRevise() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRevise = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRevise";
            @__ctrl.OnClientClick = "return  doConfirm();";
            @__ctrl.Text = "Revise";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23970, 95, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the button div at the end of UpdatePanel2's content.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n" +
                    "                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24065, 62, true });
            return @__ctrl;
        }

/// <summary>
/// Content builder for UpdatePanel2: the MultiView with both views, then the Approve and Revise
/// buttons. Building the MultiView first is what places the buttons under the active view.
/// </summary>
private void @__BuildControl__control8(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.MultiView @__ctrl2;
            @__ctrl2 = this.@__BuildControlMultiView1();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control75();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnSave();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control76();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnRevise();
            System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control77();
            System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl7);
        }

/// <summary>
/// Outer update panel that wraps the MultiView and the action buttons. Postbacks from controls
/// inside it, including the status filter and every button except Button1, run as partial updates
/// of this region.
/// </summary>
private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "UpdatePanel2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7665, 16520, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the cell and row that hold UpdatePanel2, adds an empty row, and opens the cell for the
/// hidden fields.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                    "                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n            </tr>\r" +
                    "\n\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24185, 145, true });
            return @__ctrl;
        }

/// <summary>
/// Hidden field for the selected candidate. ValueChanged fires on a postback when the posted value
/// differs from the previous one, which runs hdnCandidateID_ValueChanged. It sits outside both
/// update panels.
/// </summary>
private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCandidateID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCandidateID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCandidateID";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnCandidateID_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24330, 99, false });
            return @__ctrl;
        }

/// <summary>
/// Whitespace between the two hidden fields.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24429, 22, true });
            return @__ctrl;
        }

/// <summary>
/// Hidden field that openSearch fills with the prefixed client id of hdnCandidateID, so the search
/// popup knows which field to write the chosen candidate into.
/// </summary>
private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24451, 47, false });
            return @__ctrl;
        }

/// <summary>
/// Whitespace before the second data source.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24498, 22, true });
            return @__ctrl;
        }

/// <summary>
/// Second data source, outside both update panels. Only its ID is set here; it is not the source of
/// gvLetterList.
/// </summary>
private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24520, 74, false });
            return @__ctrl;
        }

/// <summary>
/// Closes the hidden-field cell, adds a 20px spacer row, and closes the SpineTabBody table and the
/// outer div opened by __BuildControl__control3.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n    " +
                    "        </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td" +
                    ">\r\n            </tr>\r\n\r\n        </table>\r\n\r\n\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24594, 165, true });
            return @__ctrl;
        }

        /// <summary>
        /// Template builder for the body placeholder. It appends, in order, the outer div, the
        /// ScriptManager, the caption row, the confirm dialog with its OK button, UpdatePanel2, the
        /// two hidden fields, SqlDataSource2 and the closing markup. The ScriptManager has to come
        /// before the update panels, and the literals' open and close tags depend on this exact
        /// sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser0 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser0.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel2();
            System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg1();
            System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlButton1();
            System.Web.UI.IParserAccessor @__parser6 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser7 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.UpdatePanel @__ctrl10;
            @__ctrl10 = this.@__BuildControlUpdatePanel2();
            System.Web.UI.IParserAccessor @__parser8 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser8.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control78();
            System.Web.UI.IParserAccessor @__parser9 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser9.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlhdnCandidateID();
            System.Web.UI.IParserAccessor @__parser10 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser10.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control79();
            System.Web.UI.IParserAccessor @__parser11 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser11.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtHFld();
            System.Web.UI.IParserAccessor @__parser12 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser12.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control80();
            System.Web.UI.IParserAccessor @__parser13 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser13.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl16;
            @__ctrl16 = this.@__BuildControlSqlDataSource2();
            System.Web.UI.IParserAccessor @__parser14 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser14.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control81();
            System.Web.UI.IParserAccessor @__parser15 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser15.AddParsedSubObject(@__ctrl17);
        }

        /// <summary>
        /// Applies page-level settings, then registers the head and body builders with their
        /// placeholder names. Those names have to match ContentPlaceHolder ids in MasterPg.master
        /// for the content to appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.recr_approveletter_aspx @__ctrl) {
            // Empty title, with MasterPg.master as the layout for this page.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With event validation on, postback and callback values are checked against the
            // values this page rendered.
            @__ctrl.EnableEventValidation = true;
            // Always encrypts the view state, whether or not any control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs culture setup before any content template is registered, so the controls built
            // later see the chosen culture.
            this.InitializeCulture();
            // The head builder is registered before the body builder. The master page runs each
            // one when its own placeholder is created, not at this point.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Two whitespace literals go directly on the page, outside both content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Page construction hook. The base runs first, then the tree is built and the shared
        /// dependencies are attached. Request validation mode is set last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes this page as the control to configure, so all the settings and templates
            // above land on the current instance.
            this.@__BuildControlTree(this);
            // Adds the wrapped dependency list built by the first constructor call to this
            // instance.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Disabled request validation means the page does not run the usual check on posted
            // form values and query strings.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed value for this page type instead of computing one at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 74891165;
        }

        /// <summary>
        /// Passes the request straight to the base page pipeline, with no extra work here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Sets the virtual path, then, on the first construction only, builds and caches the
        /// dependency list. The ten entries cover the master page, this page and its code-behind,
        /// and three user controls with their code files.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public recr_approveletter_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Recr/ApproveLetter.aspx";
            // The static flag is checked before any work is done, so later instances reuse
            // __fileDependencies.
            if ((global::ASP.recr_approveletter_aspx.@__initialized == false)) {
                // The array holds exactly ten paths. Adding a dependency means growing this size
                // along with the index assignments.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Recr/ApproveLetter.aspx";
                dependencies[2] = "~/Recr/ApproveLetter.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Wraps the paths once and keeps the result in the static field that
                // FrameworkInitialize reads.
                global::ASP.recr_approveletter_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.recr_approveletter_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
            // before a request times out.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}

#pragma warning restore 1591
