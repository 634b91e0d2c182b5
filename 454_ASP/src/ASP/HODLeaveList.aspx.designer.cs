#pragma warning disable 1591

using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {

    public class leave_hodleavelist_aspx : global::LeaveList {

        private const string NextCell =
            "\r\n                                            </td>\r\n                                            <td>\r\n                                                ";

        public leave_hodleavelist_aspx() {
            this.AppRelativeVirtualPath = "~/Leave/HODLeaveList.aspx";
            Server.ScriptTimeout = 30000000;
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            MasterPageFile = "~/MasterPg.master";
            EnableEventValidation = false;
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
            AddChildren(this, new LiteralControl("\r\n"), new LiteralControl("\r\n\r\n"));
            ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        private static string Break(int indent) {
            return "\r\n" + new string(' ', indent);
        }

        private static void AddChildren(Control parent, params Control[] children) {
            IParserAccessor accessor = parent;
            foreach (Control child in children) {
                accessor.AddParsedSubObject(child);
            }
        }

        private T Skinned<T>(T control) where T : Control {
            control.ApplyStyleSheetSkin(this);
            return control;
        }

        private void BuildHeadContent(Control container) {
            AddChildren(container,
                new LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    "),
                new LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <style type=\"text/css\">\r\n        #ctl00_BodyContentPlaceHolder_Menu1 img.icon {\r\n            border-style: none;\r\n            vertical-align: middle; /* padding: 5px; */\r\n            margin-top: -3px;\r\n        }\r\n\r\n        .lvSndGrace {\r\n            font-style: italic;\r\n            background-color: #CEFF95;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n\r\n        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup;\r\n            datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        function dataTableinit() {\r\n            DataTableConfig.defaultNoSort = []; // optional - to provide default sort column\r\n\r\n            DataTableConfig.defaultSortOrder = 'desc'\r\n            DataTableConfig.defaultSortCol = 3;\r\n            $('.tblGrid').applyDataTable(); // mandatory            \r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n    </script>\r\n"));
        }

        private void BuildBodyContent(Control container) {
            ScriptManager1 = new ScriptManager { ID = "ScriptManager1" };

            UpdatePanel1 = new UpdatePanel();
            UpdatePanel1.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            UpdatePanel1.ID = "UpdatePanel1";

            AddChildren(container,
                new LiteralControl(Break(4)),
                ScriptManager1,
                new LiteralControl(Break(4)),
                UpdatePanel1,
                new LiteralControl("\r\n"));
        }

        private void BuildUpdatePanelContent(Control container) {
            lblHeader = Skinned(new Label());
            lblHeader.ID = "lblHeader";
            lblHeader.Text = "Leave Application List";

            divHead = new HtmlGenericControl("div");
            divHead.Attributes["class"] = "NoteHead";
            divHead.ID = "divHead";
            AddChildren(divHead, new LiteralControl("\r\n                                Note *\r\n                            "));

            lblNote = Skinned(new Label());
            lblNote.ID = "lblNote";

            divNote = new HtmlGenericControl("div");
            divNote.Attributes["class"] = "NoteBody";
            divNote.ID = "divNote";
            AddChildren(divNote,
                new LiteralControl(Break(32)),
                new LiteralControl(Break(32)),
                lblNote,
                new LiteralControl(Break(28)));

            BuildMenu();
            BuildEmployeeSelection();

            cboReports = Skinned(new DropDownList());
            cboReports.ID = "cboReports";
            cboReports.AutoPostBack = true;

            lblMsg = Skinned(new Label());
            lblMsg.ID = "lblMsg";
            lblMsg.ForeColor = Color.FromArgb(0, 102, 153);
            lblMsg.Text = "Label";

            lblcount = Skinned(new Label());
            lblcount.ID = "lblcount";
            lblcount.ForeColor = Color.FromArgb(0, 102, 153);
            lblcount.Text = "Total Records : (0)";
            lblcount.Visible = false;

            BuildSearchView();
            BuildGrid();

            SqlDataSource1 = new SqlDataSource { ID = "SqlDataSource1" };
            HiddenField1 = new HiddenField { ID = "HiddenField1", Value = "0" };
            hdnBackPageMnu = new HiddenField { ID = "hdnBackPageMnu" };
            hdnEmpCode = new HiddenField { ID = "hdnEmpCode" };
            txtHFld = new HiddenField { ID = "txtHFld" };
            hdnFilterCond = new HiddenField { ID = "hdnFilterCond" };
            HdnEmp = new HiddenField { ID = "HdnEmp" };
            hdnCallFrom = new HiddenField { ID = "hdnCallFrom" };
            hdnLeaveAppType = new HiddenField { ID = "hdnLeaveAppType" };

            AddChildren(container,
                new LiteralControl("\r\n            <div>\r\n                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            "),
                lblHeader,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "),
                new LiteralControl("\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px; padding-top: 5px; padding-bottom: 8px\">\r\n                            "),
                divHead,
                new LiteralControl(Break(28)),
                divNote,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"tdNoLeft padBotm10 padTop10\">\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "),
                Menu1,
                new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "),
                pnlEmpSelection,
                new LiteralControl("\r\n                                    </td>\r\n                                    <td align='right'>\r\n                                        "),
                cboReports,
                new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"padTop10 padBotm10\">\r\n                            "),
                lblMsg,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"tdNoLeft\">\r\n                            <table class=\"tableFullWidth\">\r\n                                <tr>\r\n                                    <td style=\"width: 77px;\">\r\n                                        "),
                lblcount,
                new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px\">\r\n                            "),
                MultiView1,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "),
                pnlGrid,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"height: 20px\">\r\n                        <td></td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "),
                SqlDataSource1,
                new LiteralControl(Break(28)),
                HiddenField1,
                new LiteralControl(Break(28)),
                hdnBackPageMnu,
                new LiteralControl(Break(28)),
                hdnEmpCode,
                new LiteralControl(Break(28)),
                txtHFld,
                new LiteralControl(Break(28)),
                hdnFilterCond,
                new LiteralControl(Break(28)),
                HdnEmp,
                new LiteralControl(Break(28)),
                hdnCallFrom,
                new LiteralControl(Break(28)),
                hdnLeaveAppType,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n        "));
        }

        private void BuildMenu() {
            Menu1 = Skinned(new Menu());
            Menu1.ID = "Menu1";
            Menu1.Font.Bold = false;
            Menu1.Orientation = Orientation.Horizontal;
            Menu1.StaticSubMenuIndent = Unit.Pixel(16);
            Menu1.Items.Add(new MenuItem {
                ImageUrl = "../images/add.gif",
                Text = " Add New",
                ToolTip = "Add New",
                Value = "Add New"
            });
            Menu1.LevelMenuItemStyles.Add(new MenuItemStyle { CssClass = "AddPanelStyle" });
        }

        private void BuildEmployeeSelection() {
            lEmp = Skinned(new TextBox());
            lEmp.ID = "lEmp";
            lEmp.CssClass = "input150";
            lEmp.ReadOnly = true;

            imgEmp = Skinned(new ImageButton());
            imgEmp.ID = "imgEmp";
            imgEmp.Attributes["src"] = "../Images/emp1.gif";
            imgEmp.OnClientClick = "openEmployeeSearch('HdnEmp','txtHFld','LeaveEmployee','hdnFilterCond')";

            lblYear = Skinned(new Label());
            lblYear.Text = "Apply Leave for Period :";
            lblYear.ID = "lblYear";

            ddlCalYear = Skinned(new DropDownList());
            ddlCalYear.ID = "ddlCalYear";

            pnlEmpSelection = Skinned(new Panel());
            pnlEmpSelection.ID = "pnlEmpSelection";
            AddChildren(pnlEmpSelection,
                new LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>Employee *\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "),
                lEmp,
                new LiteralControl("\r\n                                                    </td>\r\n                                                    <td class=\"tdNoLeft\">\r\n                                                        "),
                imgEmp,
                new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "),
                lblYear,
                new LiteralControl(Break(56)),
                ddlCalYear,
                new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        "));
        }

        private void BuildSearchView() {
            lbl1 = Skinned(new Label());
            lbl1.ID = "lbl1";
            lbl1.Text = "Search for ";

            cboFields = Skinned(new DropDownList());
            cboFields.ID = "cboFields";
            cboFields.AutoPostBack = true;

            Label3 = Skinned(new Label());
            Label3.ID = "Label3";
            Label3.Text = "=";

            txtSearch = Skinned(new TextBox());
            txtSearch.CssClass = "input1";
            txtSearch.ID = "txtSearch";
            txtSearch.AutoPostBack = true;
            txtSearch.Width = Unit.Pixel(379);
            txtSearch.TextChanged += txtSearch_TextChanged;

            ImageButton1 = Skinned(new ImageButton());
            ImageButton1.ID = "ImageButton1";
            ImageButton1.BorderColor = Color.FromArgb(58, 99, 194);
            ImageButton1.BorderStyle = BorderStyle.Solid;
            ImageButton1.BorderWidth = Unit.Pixel(1);
            ImageButton1.ImageUrl = "../Images/go.png";
            ImageButton1.Attributes["Style"] = "vertical-align: middle; text-align: left";
            ImageButton1.ToolTip = "Refresh";

            Label4 = Skinned(new Label());
            Label4.ID = "Label4";
            Label4.ForeColor = Color.FromArgb(0, 64, 0);
            Label4.Text = "*  To filter dates, use MM/dd/yy format to get best result.";

            View1 = new View { ID = "View1" };
            AddChildren(View1,
                new LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "),
                lbl1,
                new LiteralControl(NextCell),
                cboFields,
                new LiteralControl(NextCell),
                Label3,
                new LiteralControl(NextCell),
                txtSearch,
                new LiteralControl(NextCell),
                ImageButton1,
                new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                            <td>\r\n                                                "),
                Label4,
                new LiteralControl("\r\n                                            </td>\r\n                                            <td></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));

            MultiView1 = new MultiView { ID = "MultiView1" };
            AddChildren(MultiView1,
                new LiteralControl(Break(32)),
                View1,
                new LiteralControl(Break(28)));
        }

        private void BuildGrid() {
            GridView1 = Skinned(new GridView());
            GridView1.ID = "GridView1";
            GridView1.AllowPaging = false;
            GridView1.BackColor = Color.White;
            GridView1.BorderColor = Color.FromArgb(204, 204, 204);
            GridView1.BorderStyle = BorderStyle.None;
            GridView1.BorderWidth = Unit.Pixel(1);
            GridView1.CellPadding = 3;
            GridView1.DataKeyNames = new[] { "TransNo" };
            GridView1.DataSourceID = "SqlDataSource1";
            GridView1.Height = Unit.Pixel(1);
            GridView1.Width = Unit.Pixel(740);
            GridView1.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            GridView1.CssClass = "tblGrid";

            TemplateField selectField = new TemplateField();
            selectField.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectItem, null);
            selectField.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectHeader);
            selectField.Visible = false;
            GridView1.Columns.Add(selectField);

            GridView1.Columns.Add(new CommandField {
                ButtonType = ButtonType.Image,
                HeaderText = "Edit",
                SelectImageUrl = "../Images/ico_edit16.gif",
                SelectText = " Edit ",
                ShowSelectButton = true,
                Visible = false
            });

            GridView1.FooterStyle.BackColor = Color.White;
            GridView1.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);
            GridView1.RowStyle.CssClass = "tablerow";
            GridView1.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
            GridView1.PagerStyle.BackColor = Color.White;
            GridView1.PagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
            GridView1.PagerStyle.HorizontalAlign = HorizontalAlign.Left;
            GridView1.HeaderStyle.CssClass = "SpineTDLight";
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.Height = Unit.Pixel(25);
            GridView1.HeaderStyle.ForeColor = Color.White;

            pnlGrid = Skinned(new Panel());
            pnlGrid.ID = "pnlGrid";
            AddChildren(pnlGrid,
                new LiteralControl("\r\n                                <div class=\"container-table100\">\r\n                                    <div class=\"wrap-table100\">\r\n                                        <div class=\"table100 ver1 m-b-110\">\r\n                                            "),
                GridView1,
                new LiteralControl("\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            "));
        }

        private void BuildSelectItem(Control container) {
            CheckBox chkItem = Skinned(new CheckBox());
            chkItem.ID = "chkItem";
            chkItem.CssClass = "chkSelectChild";
            chkItem.Enabled = false;

            AddChildren(container,
                new LiteralControl(Break(60)),
                chkItem,
                new LiteralControl(Break(56)));
        }

        private void BuildSelectHeader(Control container) {
            CheckBox chkAll = Skinned(new CheckBox());
            chkAll.ID = "chkAll";
            chkAll.Attributes["onclick"] = "CheckUnCheck(this);";
            chkAll.Enabled = false;

            AddChildren(container,
                new LiteralControl(Break(60)),
                chkAll,
                new LiteralControl(Break(60)),
                new LiteralControl(Break(56)));
        }
    }
}
