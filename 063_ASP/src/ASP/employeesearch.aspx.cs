/*
 * Builds the employee search page on top of the EmployeeSearch base class by filling the master
 * page's head and body placeholders with literal markup and server controls. The head gets a
 * script and style block with two browser routines: a special-character check that can cancel the
 * Search postback, and a popup that posts an employee code to EmployeeSearch.aspx/GetEmployeeInfo
 * and shows the returned HTML over a dimmed backdrop. The body holds a ScriptManager and an
 * UpdatePanel laid out as filter fields, Search and Reset buttons, a sort and page-size bar, and a
 * paged GridView bound to SqlDataSource1. Button, list and grid events go to handlers inherited
 * from EmployeeSearch, which reach these controls through the fields assigned here.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public class employeesearch_aspx : global::EmployeeSearch, System.Web.IHttpHandler
    {
        /// <summary>
        /// Verbatim string, so each doubled quote renders as one quote. Both popup elements start
        /// with display none and appear only when showEmployeeInfo fades them in, and the panel's
        /// z-index of 100 keeps it above the backdrop at 90. ValidateInput builds element IDs as
        /// parntId plus the server ID, so renaming lblMsg, lblErrMsg, txtEmpName or txtEmpCode
        /// breaks its lookups. A blank box skips the character check. showEmployeeInfo does nothing
        /// for a code of 0, and it writes the response's d property into divInfoPanel as HTML.
        /// </summary>
        private const string HeadScriptAndStyle = @"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .EmpSearchTD100px {
            width: 100px;
        }

        .EmpSearchTD300px {
            width: 300px;
        }

        .EmpSearchTblStyle {
            background-color: #EEEEEE;
        }

        .EmpSearchRDBSortStyle {
            padding-left: 10px;
        }

            .EmpSearchRDBSortStyle label {
                padding-right: 10px;
            }

        /*-----------------Employee information panel----------------------*/

        #divModelbackdrop {
            display: none;
            position: absolute;
            top: 0;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #4D4D4D;
            opacity: .80;
            filter: alpha(opacity=80);
            z-index: 90;
        }

        #divInfoPanel {
            display: none;
            position: absolute;
            top: 20%;
            left: 23%;
            width: 55%;
            background: whitesmoke;
            z-index: 100;
            box-shadow: 7px 12px 10px 0 #4A4A4A;
            border: 1px solid #858585;
            border-radius: 4px;
            overflow: visible !important;
        }

        .OrgChartPopUpContainer {
            border-collapse: collapse;
        }

        .OrgChartPopUpEmpDetail, .OrgChartPopUpEmpPhoto {
            vertical-align: top;
            padding: 15px;
        }

        .OrgChartPopUpEmpDetail {
            width: 80%;
        }

        .OrgChartPopUpEmpPhoto {
            width: 20%;
            text-align: right;
        }

            .OrgChartPopUpEmpPhoto img {
                height: 130px;
                width: 130px;
                border: 1px solid #ADADAD;
            }

        .OrgChartPopUpEmpDetailCaption, .OrgChartPopUpEmpDetailData {
            font-size: 14px;
            word-spacing: 5px;
            line-height: 18px;
        }

        .OrgChartPopUpEmpDetailCaption {
            font-weight: bold;
        }

        /*-----------------Tool Tip----------------------*/

        .OrgChartTooltip {
            position: relative;
            display: inline-block;
            padding-left: 5px;
        }

            .OrgChartTooltip .OrgChartTooltiptext {
                visibility: hidden;
                width: 550px;
                background-color: #FDF8DE;
                color: #000000;
                border-radius: 6px;
                border: 1px solid #B7B7B7;
                padding: 8px;
                position: absolute;
                z-index: 1;
                top: 150%;
                left: 53%;
                margin-left: -60px;
                font-weight: normal;
            }

            .OrgChartTooltip:hover .OrgChartTooltiptext {
                visibility: visible;
            }
            /*Added content 07-May-2025 for PMS BUG TASK ID:9339*/
        .gridwidthEmp {
            width: 967px;
            overflow-x: auto;
            white-space: nowrap;
        }
        /* PMS BUG TASK ID:9339*/
    </style>
    <script type=""text/javascript"">

        function ValidateInput() {

            $('#' + parntId + 'lblMsg').text('');
            $('#' + parntId + 'lblErrMsg').text('');

            if ($('#' + parntId + 'txtEmpName').val().trim() != """") {
                if (validateSpecialCharsString($('#' + parntId + 'txtEmpName').val()) == false) {
                    //commented to add toaster on 06/11/2020 by Alex for PMS Task 258
                   // $('#' + parntId + 'lblErrMsg').text(""Employee Name can not contain special characters."");
                    messageMgr.ShowError(""Employee Name can not contain special characters."");
                    return false;
                }
            }
            if ($('#' + parntId + 'txtEmpCode').val().trim() != """") {
                if (validateSpecialCharsString($('#' + parntId + 'txtEmpCode').val()) == false) {
                    //commented to add toaster on 06/11/2020 by Alex for PMS Task 258
                   // $('#' + parntId + 'lblErrMsg').text(""Emp Code can not contain special characters."");
                     messageMgr.ShowError(""Emp Code can not contain special characters."");
                    return false;
                }
            }
            return true;
        }

        // Added by sam on 17-Aug-2016
        function showEmployeeInfo(pEmpCode) {
            try {

                $('#divInfoPanel').html('');

                if (pEmpCode != 0) {

                    var empinfoParameter = {
                        'pEmpCode': pEmpCode
                    };

                    $.ajax({
                        type: 'POST',
                        contentType: 'application/json; charset=utf-8',
                        url: 'EmployeeSearch.aspx/GetEmployeeInfo',
                        data: JSON.stringify(empinfoParameter),
                        dataType: 'json'
                    }).done(function (result) {
                        $('#divInfoPanel').html(result.d);

                        $(document).on('click', '#imgClosePnl', function () {
                            $('#divModelbackdrop').fadeOut(200);
                            $('#divInfoPanel').fadeOut(200);

                            // $('body').css('overflow', 'scroll');
                            // $(window).scrollTop($('#divInfoPanel').attr('data-Offset'));
                        });

                        }).fail(function (result) {
                    //commented to add toaster on 06/11/2020 by Alex for PMS Task 258
                       // $('#' + parntId + 'lblErrMsg').text('Some error occurred while processing employee information....');
                            messageMgr.ShowError('* Some error occurred while processing employee information....');
                        });

                    $('#divModelbackdrop').fadeIn(200);
                    $('#divInfoPanel').slideDown(500);

                    document.getElementById('divModelbackdrop').style.height = document.body.clientHeight + 'px';

                    // $('body').css('overflow', 'hidden');
                    // $('#divInfoPanel').attr('data-Offset', $(window).scrollTop());
                    // $(window).scrollTop($('#divInfoPanel').offset().top - 100);
                }
            }
            catch (e) { }
        }



    </script>
";

        /// <summary>
        /// Empty containers that the popup script and the #divModelbackdrop and #divInfoPanel rules
        /// target by ID. They are added after UpdatePanel1, outside it, so a partial update does
        /// not replace them while a popup is open.
        /// </summary>
        private const string BodyTrailer = "\r\n    <div id=\"divModelbackdrop\">\r\n    </div>\r\n    <div id=\"divInfoPanel\">\r\n    </div>\r\n";

        /// <summary>
        /// Closes the current table cell and opens the next one. It sits between each caption label
        /// and its input, and between the two label and input pairs in a row.
        /// </summary>
        private const string CellBreak = "\r\n                                </td>\r\n                                <td>\r\n                                    ";

        public employeesearch_aspx()
        {
            // Sets the page's app-relative path, which matches the URL that showEmployeeInfo posts
            // to.
            AppRelativeVirtualPath = "~/EmployeeSearch.aspx";
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Runs the base framework setup first, then creates every control, so the fields the base
        /// class handlers use are assigned before any later page stage.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            // Request validation is turned off for this page, so posted values are not screened
            // for markup. The special-character check in ValidateInput only runs in the browser
            // when Search is clicked.
            // ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Sets page-level options, then registers one builder per master placeholder. The builders
        /// run later, when the master page instantiates its content, and not during this call.
        /// </summary>
        private void BuildControlTree()
        {
            Title = "";
            MasterPageFile = "~/MasterPg.master";
            // View state sent to the browser is always encrypted, whether or not any control asks
            // for it.
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            // Postbacks from the sort, page-size and paging controls return the browser to the
            // same scroll position.
            MaintainScrollPositionOnPostBack = true;
            // Runs the page's culture hook here, before any content template is built.
            InitializeCulture();
            // The placeholder names must match ContentPlaceHolder IDs in MasterPg.master, or the
            // builder is never applied.
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));

            IParserAccessor parser = this;
            // These two line breaks are the only children added directly to the page. All visible
            // content comes from the two content templates.
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Wraps fixed markup in a LiteralControl. Passing false leaves TemplateControl unset; the
        /// controls built inside pnlEmpCount and pnlGrid use that option.
        /// </summary>
        private LiteralControl CreateLiteral(string text, bool setTemplateControl = true)
        {
            LiteralControl literal = new LiteralControl(text);
            if (setTemplateControl)
                literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Applies the page's stylesheet skin before the ID is set and before the caller assigns
        /// properties. Any value the caller sets afterward, such as Text or MaxLength, replaces
        /// what the skin set for that property.
        /// </summary>
        private void InitControl(Control control, string id, bool setTemplateControl = true)
        {
            if (setTemplateControl)
                control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
        }

        /// <summary>
        /// Adds whitespace, then the whole script and style block as one literal.
        /// </summary>
        private void BuildHeadContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateLiteral("\r\n    "));
            parser.AddParsedSubObject(CreateLiteral("\r\n    "));
            parser.AddParsedSubObject(CreateLiteral(HeadScriptAndStyle));
        }

        /// <summary>
        /// The order matters here. ScriptManager1 goes in before UpdatePanel1 because an
        /// UpdatePanel needs a ScriptManager on the page, and the popup containers come last,
        /// outside the panel.
        /// </summary>
        private void BuildBodyContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateLiteral("\r\n    "));

            ScriptManager1 = new ScriptManager();
            ScriptManager1.TemplateControl = this;
            ScriptManager1.ID = "ScriptManager1";
            parser.AddParsedSubObject(ScriptManager1);

            parser.AddParsedSubObject(CreateLiteral("\r\n    "));

            UpdatePanel1 = new UpdatePanel();
            UpdatePanel1.TemplateControl = this;
            // The delegate runs when the UpdatePanel creates its children, so every control built
            // in BuildUpdatePanelContent sits inside the panel and posts back asynchronously.
            UpdatePanel1.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            UpdatePanel1.ID = "UpdatePanel1";
            parser.AddParsedSubObject(UpdatePanel1);

            parser.AddParsedSubObject(CreateLiteral(BodyTrailer));
        }

        private void BuildUpdatePanelContent(Control container)
        {
            IParserAccessor parser = container;

            // Opens the outer layout table. Each row is one band: header, messages, filter table,
            // count and sort bar, grid, and footer.
            parser.AddParsedSubObject(CreateLiteral("\r\n            <table class=\"SpineTabBody\">\r\n                <tr>\r\n                    <td class=\"SpineTD\">\r\n                        "));

            lblHeader = new Label();
            InitControl(lblHeader, "lblHeader");
            lblHeader.Text = "Employee Search";
            parser.AddParsedSubObject(lblHeader);

            parser.AddParsedSubObject(CreateLiteral("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"tdInfo_ErrMsg padTop10\">\r\n                        "));

            // lblMsg and lblErrMsg start empty. ValidateInput clears both by their rendered IDs
            // before it checks anything.
            lblMsg = new Label();
            InitControl(lblMsg, "lblMsg");
            parser.AddParsedSubObject(lblMsg);

            parser.AddParsedSubObject(CreateLiteral("\r\n                        "));

            lblErrMsg = new Label();
            InitControl(lblErrMsg, "lblErrMsg");
            parser.AddParsedSubObject(lblErrMsg);

            parser.AddParsedSubObject(CreateLiteral("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));

            Label1 = new Label();
            InitControl(Label1, "Label1");
            Label1.Text = "Employee Name";
            parser.AddParsedSubObject(Label1);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                </td>\r\n                                <td class=\"EmpSearchTD300px\">\r\n                                    "));

            txtEmpName = new TextBox();
            InitControl(txtEmpName, "txtEmpName");
            // Renders as a maxlength attribute, so the browser stops typing at 50 characters.
            // txtEmpCode gets the same treatment with 10.
            txtEmpName.MaxLength = 50;
            parser.AddParsedSubObject(txtEmpName);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                    "));

            chkEmpNameLike = new CheckBox();
            InitControl(chkEmpNameLike, "chkEmpNameLike");
            chkEmpNameLike.Text = "Sounds Like";
            parser.AddParsedSubObject(chkEmpNameLike);

            parser.AddParsedSubObject(CreateLiteral(CellBreak));

            Label2 = new Label();
            InitControl(Label2, "Label2");
            Label2.Text = "Department";
            parser.AddParsedSubObject(Label2);

            parser.AddParsedSubObject(CreateLiteral(CellBreak));

            // No items are added here, so whatever the department and location lists hold is
            // filled in after construction.
            drpDepartment = new DropDownList();
            InitControl(drpDepartment, "drpDepartment");
            parser.AddParsedSubObject(drpDepartment);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));

            Label4 = new Label();
            InitControl(Label4, "Label4");
            Label4.Text = "Employee Code";
            parser.AddParsedSubObject(Label4);

            parser.AddParsedSubObject(CreateLiteral(CellBreak));

            txtEmpCode = new TextBox();
            InitControl(txtEmpCode, "txtEmpCode");
            txtEmpCode.MaxLength = 10;
            parser.AddParsedSubObject(txtEmpCode);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                    "));

            chkEmpCodeLike = new CheckBox();
            InitControl(chkEmpCodeLike, "chkEmpCodeLike");
            chkEmpCodeLike.Text = "Sounds Like";
            parser.AddParsedSubObject(chkEmpCodeLike);

            parser.AddParsedSubObject(CreateLiteral(CellBreak));

            Label3 = new Label();
            InitControl(Label3, "Label3");
            Label3.Text = "Location";
            parser.AddParsedSubObject(Label3);

            parser.AddParsedSubObject(CreateLiteral(CellBreak));

            drpBranch = new DropDownList();
            InitControl(drpBranch, "drpBranch");
            parser.AddParsedSubObject(drpBranch);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td></td>\r\n                                <td>\r\n                                    "));

            btnSearch = new Button();
            InitControl(btnSearch, "btnSearch");
            btnSearch.Text = "Search";
            // Because the handler returns ValidateInput's result, a false result cancels the
            // submit, and btnSearch_Click runs only when both boxes pass the character check or
            // are blank.
            btnSearch.OnClientClick = "return ValidateInput()";
            btnSearch.Click += btnSearch_Click;
            parser.AddParsedSubObject(btnSearch);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                    "));

            // Reset has no client-side script, so clicking it always posts back to btnReset_Click.
            btnReset = new Button();
            InitControl(btnReset, "btnReset");
            btnReset.Text = "Reset";
            btnReset.Click += btnReset_Click;
            parser.AddParsedSubObject(btnReset);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));

            // The count and sort bar is built by its own method and inserted as a single Panel
            // between two literal table fragments.
            parser.AddParsedSubObject(BuildEmpCountPanel());

            parser.AddParsedSubObject(CreateLiteral("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));

            parser.AddParsedSubObject(BuildGridPanel());

            parser.AddParsedSubObject(CreateLiteral("\r\n                        "));

            // No command or connection is set here. GridView1 finds this control through its
            // DataSourceID, so the data source only needs to share the grid's naming container and
            // does not have to come before the grid.
            SqlDataSource1 = new SqlDataSource();
            SqlDataSource1.TemplateControl = this;
            SqlDataSource1.ID = "SqlDataSource1";
            parser.AddParsedSubObject(SqlDataSource1);

            parser.AddParsedSubObject(CreateLiteral("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"spineTDFooter\"></td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        /// <summary>
        /// Builds the bar above the grid. It has a record-count label, a sort field list, a sort
        /// direction list and a page-size list. Its fixed width of 967 pixels matches the
        /// gridwidthEmp rule, so the bar lines up with the grid area below it.
        /// </summary>
        private Panel BuildEmpCountPanel()
        {
            pnlEmpCount = new Panel();
            InitControl(pnlEmpCount, "pnlEmpCount");
            pnlEmpCount.Width = Unit.Pixel(967);

            IParserAccessor parser = pnlEmpCount;

            // Every child of this panel is created with setTemplateControl set to false, so none
            // of them gets TemplateControl assigned here.
            parser.AddParsedSubObject(CreateLiteral("\r\n                            <table class=\"tableFullWidth EmpSearchTblStyle\">\r\n                                <tr>\r\n                                    <td class=\"tdAlignLeft\">\r\n                                        ", false));

            lblShowEmpCount = new Label();
            InitControl(lblShowEmpCount, "lblShowEmpCount", false);
            parser.AddParsedSubObject(lblShowEmpCount);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                    </td>\r\n                                    <td>\r\n                                        ", false));

            Label6 = new Label();
            InitControl(Label6, "Label6", false);
            Label6.Text = "Sort By";
            parser.AddParsedSubObject(Label6);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                        ", false));

            drpSortBy = new DropDownList();
            InitControl(drpSortBy, "drpSortBy", false);
            // With AutoPostBack, each change submits the form at once. Because the panel sits
            // inside UpdatePanel1, that submit is an asynchronous partial update that raises
            // drpSortBy_SelectedIndexChanged.
            drpSortBy.AutoPostBack = true;
            drpSortBy.SelectedIndexChanged += drpSortBy_SelectedIndexChanged;
            parser.AddParsedSubObject(drpSortBy);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                        ", false));

            // With RepeatColumns at 2, a horizontal direction and a flow layout, the options
            // render inline as spans and not as a table. Two options sit side by side, spaced by
            // the padding in the EmpSearchRDBSortStyle rules.
            rdbSortBy = new RadioButtonList();
            InitControl(rdbSortBy, "rdbSortBy", false);
            rdbSortBy.RepeatColumns = 2;
            rdbSortBy.RepeatDirection = RepeatDirection.Horizontal;
            rdbSortBy.RepeatLayout = RepeatLayout.Flow;
            rdbSortBy.AutoPostBack = true;
            rdbSortBy.CssClass = "EmpSearchRDBSortStyle";
            rdbSortBy.SelectedIndexChanged += rdbSortBy_SelectedIndexChanged;
            parser.AddParsedSubObject(rdbSortBy);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                    </td>\r\n                                    <td class=\"tdAlignRight\">\r\n                                        ", false));

            Label5 = new Label();
            InitControl(Label5, "Label5", false);
            Label5.Text = "No. of Records";
            parser.AddParsedSubObject(Label5);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                        ", false));

            // Selecting a value posts back right away and raises
            // drpNoOfRecords_SelectedIndexChanged. No items are added to this list here.
            drpNoOfRecords = new DropDownList();
            InitControl(drpNoOfRecords, "drpNoOfRecords", false);
            drpNoOfRecords.AutoPostBack = true;
            drpNoOfRecords.SelectedIndexChanged += drpNoOfRecords_SelectedIndexChanged;
            parser.AddParsedSubObject(drpNoOfRecords);

            parser.AddParsedSubObject(CreateLiteral("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ", false));

            return pnlEmpCount;
        }

        /// <summary>
        /// Wraps the grid in a div styled by gridwidthEmp. A grid wider than 967 pixels then
        /// scrolls sideways inside the div, and its cells do not wrap.
        /// </summary>
        private Panel BuildGridPanel()
        {
            pnlGrid = new Panel();
            InitControl(pnlGrid, "pnlGrid");
            pnlGrid.CssClass = "gridwidthEmp";

            IParserAccessor parser = pnlGrid;
            parser.AddParsedSubObject(CreateLiteral("\r\n                            ", false));
            parser.AddParsedSubObject(BuildGrid());
            parser.AddParsedSubObject(CreateLiteral("\r\n                        ", false));

            return pnlGrid;
        }

        /// <summary>
        /// Configures a paged grid with generated columns turned off, so only the ten columns added
        /// below appear. Paging goes through GridView1_PageIndexChanging.
        /// </summary>
        private GridView BuildGrid()
        {
            GridView1 = new GridView();
            InitControl(GridView1, "GridView1", false);
            GridView1.AllowPaging = true;
            GridView1.BackColor = System.Drawing.Color.White;
            GridView1.CssClass = "tblGrid";
            GridView1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            GridView1.BorderStyle = BorderStyle.None;
            GridView1.BorderWidth = Unit.Pixel(1);
            GridView1.CellPadding = 3;
            // Links the grid to SqlDataSource1 by ID string, not by reference. Renaming either
            // control means updating this value.
            GridView1.DataSourceID = "SqlDataSource1";
            GridView1.Height = Unit.Pixel(1);
            GridView1.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            GridView1.AutoGenerateColumns = false;

            // Column positions run from 0 for Sr.No. to 9 for Profile. Any code that reads cells
            // by index depends on this order. No item template is set for Sr.No. here.
            GridView1.Columns.Add(new TemplateField { HeaderText = "Sr.No." });
            // None of the bound fields sets HeaderText, so their header cells are empty unless a
            // handler fills them during binding.
            GridView1.Columns.Add(new BoundField { DataField = "emp_code" });
            GridView1.Columns.Add(new BoundField { DataField = "emp_t_code" });
            GridView1.Columns.Add(new BoundField { DataField = "emp_name" });
            GridView1.Columns.Add(new BoundField { DataField = "DesigName" });
            GridView1.Columns.Add(new BoundField { DataField = "dept" });
            GridView1.Columns.Add(new BoundField { DataField = "br_code" });
            GridView1.Columns.Add(new BoundField { DataField = "ext_no" });
            GridView1.Columns.Add(new BoundField { DataField = "Email" });

            // The Profile column uses BuildProfileTemplate as its item template, and no extraction
            // delegate is given, so nothing is read back from these cells for two-way binding.
            TemplateField profileField = new TemplateField();
            profileField.ItemTemplate = new CompiledBindableTemplateBuilder(BuildProfileTemplate, null);
            profileField.HeaderText = "Profile";
            GridView1.Columns.Add(profileField);

            GridView1.FooterStyle.BackColor = System.Drawing.Color.White;
            GridView1.FooterStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            GridView1.RowStyle.CssClass = "tablerow";

            GridView1.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            GridView1.PagerStyle.BackColor = System.Drawing.Color.White;
            GridView1.PagerStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            GridView1.PagerStyle.HorizontalAlign = HorizontalAlign.Left;
            GridView1.PagerStyle.CssClass = "Cust-Pager";

            GridView1.HeaderStyle.CssClass = "SpineTDLight";
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.Height = Unit.Pixel(25);
            GridView1.HeaderStyle.ForeColor = System.Drawing.Color.White;

            // RowDataBound fires once per row as the grid binds. DataBound fires once after all
            // rows are bound.
            GridView1.RowDataBound += GridView1_RowDataBound;
            GridView1.DataBound += GridView1_DataBound;
            GridView1.PageIndexChanging += GridView1_PageIndexChanging;

            return GridView1;
        }

        /// <summary>
        /// Adds only whitespace literals. No data field is bound into the Profile cells here, so
        /// any visible content in them is added at row binding.
        /// </summary>
        private void BuildProfileTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateLiteral("\r\n                                            "));
            parser.AddParsedSubObject(CreateLiteral("\r\n                                        "));
        }
    }
}
