/*
 * Builds the control tree for the roster-assignment page: head literals carrying client
 * validation, search-popup and table scripts plus styles, then body markup with a script manager,
 * form title, note panel, action menu and a search row. Each builder creates one control or
 * literal, stores it in the matching page field where there is one, applies skin, ID and
 * properties, wires change and click events to handler methods, and passes its source offset and
 * length to TraceControl. The constructor sets the virtual path, registers the page's file
 * dependencies once per app domain through a static flag, and sets the script timeout. Container
 * builders such as __BuildControlContent1 and __BuildControlpnlNote add child results in call
 * order, so the order of calls fixes the order of the rendered markup.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class atten_roster_rosterassign_aspx : global::Atten_Roster_RosterAssign, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor to run registers the
        /// dependency list and later instances skip that work.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the wrapped dependency list produced once by the constructor; every later instance
        /// of the page reuses it.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs for each request's page instance. The path assignment comes first so that "~/" URLs
        /// set by the builders resolve against this page.
        /// </summary>
        public atten_roster_rosterassign_aspx()
        {
            // Places the page two folders below the application root, which is why the head
            // scripts reach shared files with "../../".
            AppRelativeVirtualPath = "~/Atten/Roster/RosterAssign.aspx";
            // The check and the flag set after it are not locked, so two first requests arriving
            // together may both build the list; each writes an equivalent value.
            if (!__initialized)
            {
                // Lists the page markup and its code file, the master page, and the
                // ExtraGroupFilter, Disclaimer, UserAgreement and PrivacyPolicy user controls with
                // their code files.
                string[] dependencies = new string[]
                {
                    "~/UserControls/ExtraGroupFilter.ascx",
                    "~/MasterPg.master",
                    "~/UserControls/ExtraGroupFilter.ascx.cs",
                    "~/UserControls/Disclaimer.ascx.cs",
                    "~/UserControls/UserAgreement.ascx.cs",
                    "~/MasterPg.master.cs",
                    "~/UserControls/PrivacyPolicy.ascx",
                    "~/Atten/Roster/RosterAssign.aspx",
                    "~/UserControls/UserAgreement.ascx",
                    "~/Atten/Roster/RosterAssign.aspx.cs",
                    "~/UserControls/PrivacyPolicy.ascx.cs",
                    "~/UserControls/Disclaimer.ascx"
                };
                // Converts the plain virtual paths into the form the framework stores, before the
                // flag marks initialization done.
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
            // before a request on this page is cut off.
            Server.ScriptTimeout = 30000000;
        }

        #region Page Inspector

        /// <summary>
        /// Finds a static method on the Page Inspector trace helper type by name. Type.GetType is
        /// called with throwOnError false, so when that assembly cannot be loaded it returns null,
        /// this returns null, and tracing becomes a no-op instead of an exception.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The second false makes the type-name match case-sensitive.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null)
                return helperType.GetMethod(helperName);
            return null;
        }

        /// <summary>
        /// Forwards the trace array to the cached helper method. The target is null because the
        /// method is static, and nothing happens when the lookup found no method.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Packs one control's trace record into a five-slot array: slot 0 the control, slot 2 the
        /// offset, slot 3 the length, slot 4 whether it is a literal. Slot 1 stays null. Each
        /// builder calls this after setting its properties, e.g. Menu1 reports offset 10491 and
        /// length 1540.
        /// </summary>
        private void TraceControl(object control, int sourceOffset, int sourceLength, bool isLiteral)
        {
            object[] traceData = new object[5];
            traceData[0] = control;
            traceData[2] = sourceOffset;
            traceData[3] = sourceLength;
            traceData[4] = isLiteral;
            __PageInspector_SetTraceData(traceData);
        }

        #endregion

        #region Head Content

        /// <summary>
        /// First head literal: page-enter and page-exit blend transitions of half a second each,
        /// plus the shared SpineLapp script.
        /// </summary>
        private LiteralControl __BuildControl__control2()
        {
            // "../../" is resolved by the browser against the page URL under ~/Atten/Roster/, so
            // it points at navbar_files in the application root.
            LiteralControl literal = new LiteralControl("\r\n    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />\r\n    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />\r\n    <script src='../../navbar_files/SpineLapp.js' type='text/javascript'></script>\r\n    ");
            literal.TemplateControl = this;
            TraceControl(literal, 460, 235, true);
            return literal;
        }

        /// <summary>
        /// Second head literal holds most of the page's client behaviour. ValidateForm checks
        /// employee name, roster name, allocation date format, then allocation date not before
        /// today, stopping at the first failure with an error message. On success it disables Save
        /// and Cancel to block double submits and posts back as btnSave.
        /// </summary>
        private LiteralControl __BuildControl__control3()
        {
            // The script builds element IDs from the page-wide parntId prefix, and the hard-coded
            // postback target 'ctl00$BodyContentPlaceHolder$btnSave' only works while btnSave
            // keeps that ID under that content placeholder. dataTableinit sorts on zero-based
            // column 6, the seventh column, descending. CheckUnCheck copies the header checkbox
            // state to every enabled child checkbox. The CSS floats the last Menu1 item to the
            // right.
            LiteralControl literal = new LiteralControl("\r\n    <script src=\"../../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script type='text/javascript' language='javascript'>\r\n\r\n        function ValidateForm() {\r\n            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n            //document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n\r\n            if (document.getElementById(parntId + \"txtEmpName\").value.trim() == \"\") {\r\n                //commented to add toaster on 02/11/2020 by Jordan for PMS Task 259\r\n                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"Employee Name can not be blank.\";\r\n                messageMgr.ShowError(\"* Employee Name can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n            if (document.getElementById(parntId + \"txtRosterName\").value.trim() == \"\") {\r\n                //commented to add toaster on 02/11/2020 by Jordan for PMS Task 259\r\n                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"Roster Name can not be blank.\";\r\n                messageMgr.ShowError(\"* Roster Name can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n            if (document.getElementById(parntId + \"txtAllocationDt\") != null) {\r\n                if (ValidateDate('txtAllocationDt') == false) {\r\n                    //commented to add toaster on 02/11/2020 by Jordan for PMS Task 259\r\n                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Shift Allocation Date should be in dd-MMM-yy format.\";\r\n                    messageMgr.ShowError(\"* Shift Allocation Date should be in dd-MMM-yy format.\");\r\n                    return false;\r\n                }\r\n                if (ValidateDateGreaterThanEqualToToday('txtAllocationDt') == false) {\r\n                    //commented to add toaster on 02/11/2020 by Jordan for PMS Task 259\r\n                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Shift Allocation Date should greater than or equal to Today's Date.\";\r\n                    messageMgr.ShowError(\"* Shift Allocation Date should greater than or equal to Today's Date.\");\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            //added by Casey on 06-Jan-2014 \r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n            document.getElementById(parntId + \"btnCancel\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n            return true;\r\n        }\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n            var datepopup;\r\n\r\n            //---- Commented and Changed By Morgan 06-Jan-2020 (Tsk-Id 1290)  \r\n            //if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n            //else { datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n\r\n            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {\r\n                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n                    \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value +\r\n                    \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId + hdnFilter).value,\r\n                    \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            }\r\n            else {\r\n                datepopup = window.open(\"../../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n                    \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value +\r\n                    \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value,\r\n                    \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            }\r\n        }\r\n        // ---------- Added By Morgan 23-Apr-2019 (Tsk-Id 592) ----------  -->\r\n        function dataTableinit() {\r\n\r\n            //---- Added By Morgan 19-Nov-2019 (Bug-Id 4862)\r\n            DataTableConfig.defaultSortCol = 6;\r\n            DataTableConfig.defaultSortOrder = 'desc';\r\n\r\n            $('.tblGrid').applyDataTable();\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        #Menu2 ul {\r\n            margin: 0px;\r\n            padding: 0px;\r\n            list-style-type: none;\r\n        }\r\n\r\n            #Menu2 ul a:hover {\r\n                font-weight: normal;\r\n            }\r\n\r\n            #Menu2 ul img.icon {\r\n                vertical-align: middle;\r\n                border-style: none;\r\n            }\r\n\r\n        .clsShiftUnAllocated {\r\n            color: #2A49C7;\r\n            cursor: pointer;\r\n        }\r\n\r\n            .clsShiftUnAllocated:hover {\r\n                color: Blue;\r\n                text-decoration: underline;\r\n            }\r\n\r\n        .clsAllocDtErr {\r\n            border: 1px solid red;\r\n        }\r\n\r\n        #ctl00_BodyContentPlaceHolder_Menu1 li:last-child {\r\n            float: right !important;\r\n        }\r\n\r\n        #ctl00_BodyContentPlaceHolder_Menu1 ul {\r\n            width: 100% !important;\r\n        }\r\n    </style>\r\n");
            literal.TemplateControl = this;
            // Covers 6202 characters starting at offset 784, the largest block in the head.
            TraceControl(literal, 784, 6202, true);
            return literal;
        }

        /// <summary>
        /// Fills the head content container with the two head literals in order: meta tags and
        /// script include first, then the inline script and styles.
        /// </summary>
        private void __BuildControlContent1(Control container)
        {
            // Control implements IParserAccessor explicitly, so the container must be viewed
            // through the interface before AddParsedSubObject can be called.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(__BuildControl__control3());
        }

        #endregion

        #region Body Content

        /// <summary>
        /// Opens the wrapper div for the body content; the builders that follow supply its inner
        /// markup.
        /// </summary>
        private LiteralControl __BuildControl__control4()
        {
            LiteralControl literal = new LiteralControl("\r\n    <div>\r\n        ");
            literal.TemplateControl = this;
            TraceControl(literal, 7090, 21, true);
            return literal;
        }

        /// <summary>
        /// Creates the page's ScriptManager. The ASP.NET AJAX client library it brings in provides
        /// the Sys.WebForms.PageRequestManager object used by the script in
        /// __BuildControl__control7.
        /// </summary>
        private ScriptManager __BuildControlScriptManager1()
        {
            ScriptManager scriptManager = new ScriptManager();
            // Storing the control in the ScriptManager1 field lets page code reach it after the
            // tree is built.
            ScriptManager1 = scriptManager;
            scriptManager.TemplateControl = this;
            scriptManager.ID = "ScriptManager1";
            TraceControl(scriptManager, 7111, 84, false);
            return scriptManager;
        }

        private LiteralControl __BuildControl__control5()
        {
            LiteralControl literal = new LiteralControl("\r\n        ");
            literal.TemplateControl = this;
            TraceControl(literal, 7195, 10, true);
            return literal;
        }

        /// <summary>
        /// Registers EndRequestHandler for asynchronous postbacks, then opens the 750px tab-body
        /// table and the title cell.
        /// </summary>
        private LiteralControl __BuildControl__control7()
        {
            // When an async postback returns an error, set_errorHandled(true) stops the default
            // client error reporting and the handler returns without other action, so such errors
            // fail silently in the browser.
            LiteralControl literal = new LiteralControl("\r\n                <script type=\"text/javascript\" language=\"javascript\">\r\n                    Sys.WebForms.PageRequestManager.getInstance().add_endRequest(EndRequestHandler);\r\n                    function EndRequestHandler(sender, args) {\r\n                        if (args.get_error() != undefined) {\r\n                            args.set_errorHandled(true);\r\n                            return;\r\n                        }\r\n                    }\r\n                </script>\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class='SpineTD'>\r\n                            ");
            literal.TemplateControl = this;
            TraceControl(literal, 7286, 665, true);
            return literal;
        }

        /// <summary>
        /// Creates the form title label shown in the first table cell, with the fixed text
        /// "Allocation to Employee".
        /// </summary>
        private Label __BuildControlLabelFormTitle()
        {
            Label label = new Label();
            LabelFormTitle = label;
            label.TemplateControl = this;
            // The stylesheet skin is applied before ID and Text are set, so values written after
            // it take precedence over the skin.
            label.ApplyStyleSheetSkin(this);
            label.ID = "LabelFormTitle";
            label.Text = "Allocation to Employee";
            TraceControl(label, 7951, 88, false);
            return label;
        }

        /// <summary>
        /// Closes the title cell and row opened in __BuildControl__control7.
        /// </summary>
        private LiteralControl __BuildControl__control8()
        {
            LiteralControl literal = new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            literal.TemplateControl = this;
            TraceControl(literal, 8039, 80, true);
            return literal;
        }

        /// <summary>
        /// Opens the next row and its tdNoLeft cell, which holds the inner layout table.
        /// </summary>
        private LiteralControl __BuildControl__control9()
        {
            LiteralControl literal = new LiteralControl("\r\n                    <tr>\r\n                        <td class=\"tdNoLeft\">\r\n                            ");
            literal.TemplateControl = this;
            TraceControl(literal, 8439, 103, true);
            return literal;
        }

        private LiteralControl __BuildControl__control10()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            TraceControl(literal, 8608, 34, true);
            return literal;
        }

        private LiteralControl __BuildControl__control11()
        {
            // Opens a full-width inner table whose first cell is top-aligned for the note panel.
            LiteralControl literal = new LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top;\">\r\n                                                ");
            TraceControl(literal, 8678, 233, true);
            return literal;
        }

        /// <summary>
        /// Note text: after assigning a roster from a chosen date the roster still has to be
        /// generated, and coloured grid rows mark employees whose roster already runs past the
        /// Shift Allocation Date.
        /// </summary>
        private LiteralControl __BuildControl__control12()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    <div class=\"NoteHead\">\r\n                                                        Note *\r\n                                                    </div>\r\n                                                    <div class=\"NoteBody\">\r\n                                                        You can assign roster to individual employee starting from date of your choice,\r\n                                                        please note that post this activity it is mandatory to generate roster, unless it\r\n                                                        will not generate shift roster employee-wise.<br />\r\n                                                        Colored records below indicate that employees roster is been generated beyond the\r\n                                                        Shift Allocation Date.\r\n                                                    </div>\r\n                                                ");
            TraceControl(literal, 8950, 990, true);
            return literal;
        }

        /// <summary>
        /// Wraps the note text in a Panel so page code can reach it through the pnlNote field, for
        /// example to show or hide it as one block.
        /// </summary>
        private Panel __BuildControlpnlNote()
        {
            Panel panel = new Panel();
            pnlNote = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNote";
            // Adds the note literal as the panel's only child, so the panel renders just the note
            // heading and body.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control12());
            TraceControl(panel, 8911, 1041, false);
            return panel;
        }

        private LiteralControl __BuildControl__control13()
        {
            // Closes the note cell and row in the inner table.
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            TraceControl(literal, 9952, 140, true);
            return literal;
        }

        private LiteralControl __BuildControl__control14()
        {
            // Opens the row and padded cell that hold the action menu.
            LiteralControl literal = new LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"padBotm10 padTop10 tdNoLeft\">\r\n                                                ");
            TraceControl(literal, 10309, 182, true);
            return literal;
        }

        #endregion

        #region Menu

        /// <summary>
        /// "Add New" item. Its Text has a leading space to separate it from the icon, while Value,
        /// the string reported as the clicked item's Value in the click event arguments, has none.
        /// </summary>
        private MenuItem __BuildControl__control16()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/add.gif";
            item.Text = " Add New";
            item.ToolTip = "Add New";
            item.Value = "Add New";
            return item;
        }

        /// <summary>
        /// "Delete" item; Text and ToolTip carry a leading space, but Value is exactly "Delete".
        /// </summary>
        private MenuItem __BuildControl__control17()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/Del2.png";
            item.Text = " Delete";
            item.ToolTip = " Delete";
            item.Value = "Delete";
            return item;
        }

        /// <summary>
        /// Third item. Because it is added last, the head CSS rule for the menu's last li floats it
        /// to the right edge.
        /// </summary>
        private MenuItem __BuildControl__control18()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/InvEmps.png";
            item.Text = "Assign Roster to Multiple Employees";
            item.ToolTip = "Assign Roster to Multiple Employees";
            item.Value = "Assign Roster to Multiple Employees";
            return item;
        }

        /// <summary>
        /// Adds the items in display order Add New, Delete, Assign Roster to Multiple Employees.
        /// Reordering them changes which item the last-child CSS rule floats right.
        /// </summary>
        private void __BuildControl__control15(MenuItemCollection items)
        {
            items.Add(__BuildControl__control16());
            items.Add(__BuildControl__control17());
            items.Add(__BuildControl__control18());
        }

        /// <summary>
        /// Style entry that gives menu items the AddPanelStyle CSS class.
        /// </summary>
        private MenuItemStyle __BuildControl__control20()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        /// <summary>
        /// LevelMenuItemStyles is indexed by menu level, so one entry styles only the top level,
        /// the level that holds all three items.
        /// </summary>
        private void __BuildControl__control19(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control20());
        }

        /// <summary>
        /// Builds the horizontal action menu; the field assignment comes first so Menu1 is set
        /// before any property or event work.
        /// </summary>
        private Menu __BuildControlMenu1()
        {
            Menu menu = new Menu();
            Menu1 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            // Full width here works with the CSS that sets the menu's ul to 100%, leaving room for
            // the last item to sit at the far right.
            menu.Width = new Unit(100d, UnitType.Percentage);
            // The 16px sub-menu indent has no visible effect because none of the items has
            // children.
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            __BuildControl__control15(menu.Items);
            __BuildControl__control19(menu.LevelMenuItemStyles);
            // Each item click posts back and raises Menu1_MenuItemClick, which can tell the items
            // apart by their Value strings.
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            TraceControl(menu, 10491, 1540, false);
            return menu;
        }

        #endregion

        #region Search

        /// <summary>
        /// Closes the menu cell and row.
        /// </summary>
        private LiteralControl __BuildControl__control21()
        {
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            TraceControl(literal, 12031, 140, true);
            return literal;
        }

        /// <summary>
        /// Opens the row and cell that hold the search area.
        /// </summary>
        private LiteralControl __BuildControl__control22()
        {
            LiteralControl literal = new LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"tdNoLeft\">\r\n                                                ");
            TraceControl(literal, 12387, 163, true);
            return literal;
        }

        private LiteralControl __BuildControl__control23()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    ");
            TraceControl(literal, 12596, 54, true);
            return literal;
        }

        private LiteralControl __BuildControl__control24()
        {
            // Opens the search table; its first row lays out label, field list, "=", text box and
            // go button as separate cells.
            LiteralControl literal = new LiteralControl("\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            TraceControl(literal, 12686, 271, true);
            return literal;
        }

        /// <summary>
        /// The field is SearchForLabel but the control ID is "lbl1", so code uses the field name
        /// while rendered markup and FindControl use the ID.
        /// </summary>
        private Label __BuildControllbl1()
        {
            Label label = new Label();
            SearchForLabel = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1";
            label.Text = "Search for :";
            TraceControl(label, 12957, 68, false);
            return label;
        }

        private LiteralControl __BuildControl__control25()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            TraceControl(literal, 13025, 211, true);
            return literal;
        }

        /// <summary>
        /// Field selector for the search. AutoPostBack makes each selection post back immediately
        /// and raise cboFields_SelectedIndexChanged. No items are added here, so the list starts
        /// empty in this builder.
        /// </summary>
        private DropDownList __BuildControlcboFields()
        {
            DropDownList dropDown = new DropDownList();
            cboFields = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "cboFields";
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += new EventHandler(cboFields_SelectedIndexChanged);
            TraceControl(dropDown, 13236, 213, false);
            return dropDown;
        }

        private LiteralControl __BuildControl__control26()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            TraceControl(literal, 13449, 211, true);
            return literal;
        }

        /// <summary>
        /// Static "=" label between the field list and the search text, so the row reads as "field
        /// = value".
        /// </summary>
        private Label __BuildControlLabel25()
        {
            Label label = new Label();
            Label25 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label25";
            label.Text = "=";
            TraceControl(label, 13660, 60, false);
            return label;
        }

        private LiteralControl __BuildControl__control27()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            TraceControl(literal, 13720, 211, true);
            return literal;
        }

        /// <summary>
        /// Search text box, 380px wide. With AutoPostBack, changing the text and leaving the box
        /// posts back, and txtSearch_TextChanged fires because the posted text differs from the
        /// previous value.
        /// </summary>
        private TextBox __BuildControltxtSearch()
        {
            TextBox textBox = new TextBox();
            txtSearch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtSearch";
            textBox.AutoPostBack = true;
            textBox.Width = new Unit(380d, UnitType.Pixel);
            textBox.TextChanged += new EventHandler(txtSearch_TextChanged);
            TraceControl(textBox, 13931, 220, false);
            return textBox;
        }

        private LiteralControl __BuildControl__control28()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            TraceControl(literal, 14151, 211, true);
            return literal;
        }

        /// <summary>
        /// Go button with a 1px solid border. No click handler is attached here, but clicking it
        /// still submits the form, which also raises txtSearch's TextChanged when its text has
        /// changed.
        /// </summary>
        private ImageButton __BuildControlImageButton1()
        {
            ImageButton button = new ImageButton();
            ImageButton1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton1";
            button.BorderColor = Color.FromArgb(58, 99, 194);
            button.BorderStyle = BorderStyle.Solid;
            button.BorderWidth = new Unit(1d, UnitType.Pixel);
            button.ImageUrl = "~/Images/go.png";
            button.ToolTip = "Refresh";
            TraceControl(button, 14362, 230, false);
            return button;
        }

        private LiteralControl __BuildControl__control29()
        {
            // Closes the first search row and opens a second one whose three empty cells put the
            // hint under the text box column.
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td></td>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            TraceControl(literal, 14592, 569, true);
            return literal;
        }

        /// <summary>
        /// Dark green hint under the search box asking for MM/dd/yy when filtering dates. This is
        /// separate from the dd-MMM-yy format the client script requires for the allocation date.
        /// </summary>
        private Label __BuildControlLabel4()
        {
            Label label = new Label();
            Label4 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label4";
            label.ForeColor = Color.FromArgb(0, 64, 0);
            label.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            TraceControl(label, 15161, 137, false);
            return label;
        }

        /// <summary>
        /// Closes the hint row and the search table; the outer cells and tables opened earlier stay
        /// open after this literal.
        /// </summary>
        private LiteralControl __BuildControl__control30()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td></td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ");
            TraceControl(literal, 15298, 333, true);
            return literal;
        }

        #endregion
    }
}
