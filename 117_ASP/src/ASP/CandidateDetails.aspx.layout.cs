/*
 * Builds the control tree and head markup for the candidate pre-joining page. Each Build method
 * creates one fragment, either raw HTML as a LiteralControl or a server control, and returns it to
 * a caller that adds them in order. Most literals, and every server control, get TemplateControl
 * set to this page. Control builders also store the new control in the page's matching field
 * (ScriptManager1, Label1, Menu1, lbl1, cboFields, Label25, txtSearch, ImageButton3) so the event
 * handlers in Recr_CandidateDetails can reach it. Menu1 and cboFields have their handlers attached
 * here. The literal fragments open and close table rows and cells across separate calls, so they
 * must be added in sequence for the rendered HTML to nest correctly.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class recr_candidatedetails_aspx : global::Recr_CandidateDetails, IHttpHandler
    {
        /// <summary>
        /// Runs once per page instance, before any control is built, so the path and timeout below
        /// apply to the whole request.
        /// </summary>
        public recr_candidatedetails_aspx()
        {
            // Records the page's location relative to the application root, which the page uses
            // when resolving relative paths during the request.
            this.AppRelativeVirtualPath = "~/Recr/CandidateDetails.aspx";
            // ScriptTimeout is measured in seconds; this sets it to 30000000 for the request this
            // page serves.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Produces the first head fragment: two page-transition meta tags and the SpineLapp.js
        /// include. BuildHeaderContent adds it before the script literal, so this include appears
        /// earlier in the output.
        /// </summary>
        private LiteralControl BuildHeadMetaLiteral()
        {
            LiteralControl literal = new LiteralControl(@"
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Produces the second head fragment: two script includes, the .canA link style, DataTables
        /// header border rules and the client functions the page's controls call. Setting
        /// TemplateControl ties the literal to this page like the other fragments.
        /// </summary>
        private LiteralControl BuildHeadScriptLiteral()
        {
            // Every client function prefixes element IDs with parntId, so that variable must exist
            // in the browser before any of them runs. ValidateForm checks fields in a fixed order
            // and stops at the first failure with a messageMgr error. When every check passes, it
            // greys out and disables btnSave and posts back under btnSave's control name, so
            // btnSave_Click runs on the server. The numeric checks let '0' through explicitly
            // because Number('0') is 0 and falsy; 'abc' gives NaN and is rejected. The probation
            // date is checked with ValidateDate only when ValidateDateAllowBlank fails.
            // keyPressChk cuts a box's text to its first 250 characters.
            LiteralControl literal = new LiteralControl(@"
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .canA, .canA:hover {
            text-decoration: none;
            font-weight: normal;
            color: #006699;
            cursor: pointer;
            font-size: 9px;
            text-decoration: underline;
        }

            .canA:hover {
                color: Green;
            }

        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }
    </style>
    <script language=""javascript"" type=""text/javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSearchWithFilterCond(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var varFilterCond = document.getElementById(parntId + ""hdnFilterCond"").value;

            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + varFilterCond, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'txtCanName').value == '') {
                messageMgr.ShowError('* Candidate Name can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'txtCompName').value == '') {
                messageMgr.ShowError('* Company Name can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'txtGrade').value == '') {
                messageMgr.ShowError(""* Grade can not be blank."");
                return false;
            }

            if (document.getElementById(parntId + 'txtDept').value == '') {
                messageMgr.ShowError(""* Department can not be blank."");
                return false;
            }

            if (document.getElementById(parntId + 'txtBranch').value == '') {
                messageMgr.ShowError(""* Branch can not be blank."");
                return false;
            }

            if (document.getElementById(parntId + 'txtJoinDt').value == '') {
                messageMgr.ShowError(""* Date of Joining can not be blank."");
                return false;
            }

            if (ValidateDate('txtJoinDt') == false) {
                messageMgr.ShowError(""* Date of Joining should be in dd-MMM-yy format."");
                return false;
            }

            if (document.getElementById(parntId + 'txtCnfm').value == '') {
                messageMgr.ShowError(""* Confirmation Date can not be blank."");
                return false;
            }

            if (ValidateDate('txtCnfm') == false) {
                messageMgr.ShowError(""* Confirmation Date should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDateAllowBlank('txtProbDt') == false) {
                if (ValidateDate('txtProbDt') == false) {
                    messageMgr.ShowError(""* Probation Date should be in dd-MMM-yy format."");
                    return false;
                }
            }

            if (document.getElementById(parntId + 'txtRecrCost').value != '') {
                if (!Number(document.getElementById(parntId + 'txtRecrCost').value) && document.getElementById(parntId + 'txtRecrCost').value != '0') {
                    messageMgr.ShowError(""* Please enter numbers only in Recruitment Cost."");
                    return false;
                }
            }

            if (document.getElementById(parntId + 'txtConsultFee').value != '') {
                if (!Number(document.getElementById(parntId + 'txtConsultFee').value) && document.getElementById(parntId + 'txtConsultFee').value != '0') {
                    messageMgr.ShowError(""* Please enter numbers only in Consultant Fees."");
                    return false;
                }
            }

            if (document.getElementById(parntId + 'txtJoinBonus').value != '') {
                if (!Number(document.getElementById(parntId + 'txtJoinBonus').value) && document.getElementById(parntId + 'txtJoinBonus').value != '0') {
                    messageMgr.ShowError(""* Please enter numbers only in Join Bonus."");
                    return false;
                }
            }

            if (document.getElementById(parntId + 'txtShiftCharge').value != '') {
                if (!Number(document.getElementById(parntId + 'txtShiftCharge').value) && document.getElementById(parntId + 'txtShiftCharge').value != '0') {
                    messageMgr.ShowError(""* Please enter numbers only in Shift Charge."");
                    return false;
                }
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 250) {
                document.getElementById(txtbox).value = txtVal.substr(0, 250);
            }
        }

        function ShowCanDetails(canId) {
            if (canId != '') {
                window.open(""ViewCandidateInfo.aspx?reqCode="" + canId, ""_blank"", ""menubar=no,toolbar=no,left=20,top=20,height=600,width=750,scrollbars=1"");
            }
        }

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Adds both head literals to the given container through IParserAccessor, as if they had
        /// been parsed from markup. The order of the two AddParsedSubObject calls fixes their order
        /// in the output.
        /// </summary>
        private void BuildHeaderContent(Control container)
        {
            LiteralControl metaLiteral = BuildHeadMetaLiteral();
            IParserAccessor parser = container;
            parser.AddParsedSubObject(metaLiteral);
            LiteralControl scriptLiteral = BuildHeadScriptLiteral();
            parser.AddParsedSubObject(scriptLiteral);
        }

        /// <summary>
        /// Opens the outer div that wraps the body content; a later fragment must close it.
        /// </summary>
        private LiteralControl BuildBodyDivOpenLiteral()
        {
            LiteralControl literal = new LiteralControl("\r\n    <div>\r\n        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// ScriptManager1 is stored in the page field as well as returned. An ASP.NET page may hold
        /// only one ScriptManager, so this builder should run once per page.
        /// </summary>
        private ScriptManager BuildScriptManager1()
        {
            ScriptManager manager = new ScriptManager();
            ScriptManager1 = manager;
            manager.TemplateControl = this;
            manager.ID = "ScriptManager1";
            return manager;
        }

        /// <summary>
        /// Opens the SpineTabBody table. Its first row is started by BuildTitleCellOpenLiteral, and
        /// later fragments add and close further rows.
        /// </summary>
        private LiteralControl BuildTabTableOpenLiteral()
        {
            LiteralControl literal = new LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\">\r\n            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Opens the title row's single SpineTD cell; Label1 is placed inside it.
        /// </summary>
        private LiteralControl BuildTitleCellOpenLiteral()
        {
            LiteralControl literal = new LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Label1 shows the page title. Menu1_MenuItemClick compares Label1.Text with "PMS Form".
        /// With the text set here, the Delete item takes the branch that clears dgTotalLeave,
        /// unless the text is changed first.
        /// </summary>
        private Label BuildLabel1()
        {
            Label label = new Label();
            Label1 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            ((IAttributeAccessor)label).SetAttribute("data-newfeature", "407_475_314");
            label.Text = "Selected Candidate List (Pre Joining Details)";
            return label;
        }

        /// <summary>
        /// Closes the title row and opens the content row's cell that holds the rest of the page
        /// body.
        /// </summary>
        private LiteralControl BuildTitleCellCloseLiteral()
        {
            LiteralControl literal = new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildContentIndentLiteral()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// These whitespace and table literals, unlike the earlier fragments, are returned without
        /// TemplateControl set.
        /// </summary>
        private LiteralControl BuildPanelIndentLiteral()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Opens the full-width inner table: the first row holds Menu1 and the second row holds the
        /// search controls.
        /// </summary>
        private LiteralControl BuildInnerTableOpenLiteral()
        {
            return new LiteralControl("\r\n                            <table width=\"100%\">\r\n                                ");
        }

        private LiteralControl BuildMenuCellOpenLiteral()
        {
            // The padBotm10 and padTop10 classes space the menu row from the content above and
            // below it.
            return new LiteralControl("\r\n                                <tr>\r\n                                    <td class=\"padBotm10 padTop10\">\r\n                                        ");
        }

        /// <summary>
        /// The Value "Add New" is the string Menu1_MenuItemClick switches on, so renaming it would
        /// stop that case from running. Text and ToolTip only affect what is shown.
        /// </summary>
        private MenuItem BuildAddNewMenuItem()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/add.gif";
            item.Text = " Add New";
            item.ToolTip = "Add New";
            item.Value = "Add New";
            return item;
        }

        /// <summary>
        /// Value "Delete" drives the Delete case in Menu1_MenuItemClick. ToolTip carries a leading
        /// space as written.
        /// </summary>
        private MenuItem BuildDeleteMenuItem()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/Del2.png";
            item.Text = " Delete";
            item.ToolTip = " Delete";
            item.Value = "Delete";
            return item;
        }

        /// <summary>
        /// Add New is added first, so in the horizontal menu it renders to the left of Delete.
        /// </summary>
        private void BuildMenuItems(MenuItemCollection items)
        {
            MenuItem addNewItem = BuildAddNewMenuItem();
            items.Add(addNewItem);
            MenuItem deleteItem = BuildDeleteMenuItem();
            items.Add(deleteItem);
        }

        /// <summary>
        /// Single CSS class applied to menu items at the level this style is added for.
        /// </summary>
        private MenuItemStyle BuildMenuLevelStyle()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        /// <summary>
        /// LevelMenuItemStyles is indexed by menu depth, so this single entry styles only the
        /// top-level items (depth 0), which here are both Add New and Delete.
        /// </summary>
        private void BuildMenuLevelStyles(MenuItemStyleCollection styles)
        {
            MenuItemStyle style = BuildMenuLevelStyle();
            styles.Add(style);
        }

        /// <summary>
        /// Builds the action menu and stores it in Menu1. It is laid out horizontally,
        /// right-aligned through an inline style attribute, and wired so each item click runs
        /// Menu1_MenuItemClick.
        /// </summary>
        private Menu BuildMenu1()
        {
            Menu menu = new Menu();
            Menu1 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            ((IAttributeAccessor)menu).SetAttribute("Style", "vertical-align: middle; text-align: right");
            BuildMenuItems(menu.Items);
            BuildMenuLevelStyles(menu.LevelMenuItemStyles);
            // Without this subscription, clicking Add New or Delete would post back with no
            // effect.
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }

        private LiteralControl BuildMenuCellCloseLiteral()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                ");
        }

        /// <summary>
        /// Starts the second row of the inner table, which hosts a nested table with the search
        /// controls laid out in cells.
        /// </summary>
        private LiteralControl BuildSearchCellOpenLiteral()
        {
            return new LiteralControl("\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        }

        private LiteralControl BuildSearchIndentLiteral()
        {
            return new LiteralControl("\r\n                                            ");
        }

        private LiteralControl BuildSearchTableOpenLiteral()
        {
            // Nested search table: cells hold, in order, lbl1, cboFields, Label25, txtSearch and
            // ImageButton3.
            return new LiteralControl("\r\n                                                <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// lbl1 is the search caption; cboFields_SelectedIndexChanged resets its text to the same
        /// value on every selection.
        /// </summary>
        private Label BuildLbl1()
        {
            Label label = new Label();
            lbl1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1";
            label.Text = "Search for :";
            return label;
        }

        private LiteralControl BuildFieldsCellLiteral()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// The list gets no items here. AutoPostBack means each new selection posts back at once
        /// and runs cboFields_SelectedIndexChanged, which switches which search inputs are visible.
        /// </summary>
        private DropDownList BuildCboFields()
        {
            DropDownList list = new DropDownList();
            cboFields = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboFields";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new EventHandler(cboFields_SelectedIndexChanged);
            return list;
        }

        private LiteralControl BuildEqualsCellLiteral()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Label25 shows "=" between the field list and the search box;
        /// cboFields_SelectedIndexChanged hides it on every selection.
        /// </summary>
        private Label BuildLabel25()
        {
            Label label = new Label();
            Label25 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label25";
            label.Text = "=";
            return label;
        }

        private LiteralControl BuildSearchTextCellLiteral()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// txtSearch is capped at 255 characters and is 380 px wide. With AutoPostBack, a changed
        /// value posts back when the box loses focus and raises TextChanged.
        /// </summary>
        private TextBox BuildTxtSearch()
        {
            TextBox textBox = new TextBox();
            txtSearch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSearch";
            textBox.AutoPostBack = true;
            textBox.CssClass = "input1";
            textBox.MaxLength = 255;
            textBox.Width = new Unit(380d, UnitType.Pixel);
            textBox.TextChanged += new EventHandler(txtSearch_TextChanged);
            return textBox;
        }

        private LiteralControl BuildGoButtonCellLiteral()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// ImageButton3 is the Go button. Its border uses RGB 58, 99, 194 at 1 px solid, and its
        /// tooltip reads Refresh. cboFields_SelectedIndexChanged shows or hides it by search field.
        /// </summary>
        private ImageButton BuildImageButton3()
        {
            ImageButton button = new ImageButton();
            ImageButton3 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton3";
            button.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            button.BorderStyle = BorderStyle.Solid;
            button.BorderWidth = new Unit(1d, UnitType.Pixel);
            button.ImageUrl = "~/Images/go.png";
            ((IAttributeAccessor)button).SetAttribute("Style", "vertical-align: middle; text-align: left");
            button.ToolTip = "Refresh";
            return button;
        }

        /// <summary>
        /// Closes the first search row and starts a second one with three empty cells. Whatever is
        /// added next lines up in the fourth column, under txtSearch.
        /// </summary>
        private LiteralControl BuildSecondSearchRowLiteral()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td></td>\r\n                                                        <td></td>\r\n                                                        <td>\r\n                                                            ");
        }
    }
}
