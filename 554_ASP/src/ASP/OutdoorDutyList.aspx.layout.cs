/*
 * Builds the outdoor duty list page's control tree on top of the OutdoorDutyList code-behind
 * class, filling the fields that class declares so its handlers can reach each control.
 * FrameworkInitialize picks the master page and registers two content builders. BuildHeaderContent
 * adds the DataTables script and two client functions. BuildBodyContent lays out the title,
 * toolbar menu, report dropdown, search view, counters, the grid inside a panel, a data source and
 * hidden fields. The grid's CSS class and the checkboxes' classes are the hooks the header script
 * relies on. Automatic event wiring is turned off, so the code-behind attaches its handlers in
 * OnInit.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Page class served for ~/Leave/OutdoorDutyList.aspx. Each member it assigns, such as
    /// GridView1 and txtSearch, is a field of the OutdoorDutyList base, so the code-behind sees the
    /// instances created here.
    /// </summary>
    public class leave_outdoordutylist_aspx : global::OutdoorDutyList
    {
        public leave_outdoordutylist_aspx()
        {
            // The app-relative path is what relative URLs such as "../Images/add.gif" resolve
            // against, so the images and scripts are looked up one folder above Leave.
            AppRelativeVirtualPath = "~/Leave/OutdoorDutyList.aspx";
        }

        /// <summary>
        /// Returning false stops ASP.NET from binding Page_Load and similar methods by name, which
        /// is why the base class wires Load and PreRender itself in OnInit.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected override void FrameworkInitialize()
        {
            // The base call runs first, so the settings below are applied to a page the framework
            // has already initialised, and before PreInit, the last point where a master page may
            // be assigned.
            base.FrameworkInitialize();
            MasterPageFile = "~/MasterPg.master";
            // With Always, view state is encrypted on every response, including the ViewState
            // entries the code-behind keeps for sorting.
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            // Each builder is run when the master page creates the placeholder of the given name,
            // so both names must match ContentPlaceHolder IDs in MasterPg.master.
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeaderContent));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
            // Disabling request validation lets posted text such as the search box content reach
            // the handlers without the built-in markup check.
            ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        private void BuildHeaderContent(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    "));
            // dataTableinit sorts on column index 3 in descending order and enhances every element
            // with class tblGrid, the class given to GridView1 below. CheckUnCheck copies the
            // header box's state to every enabled checkbox inside a .chkSelectChild element and
            // leaves disabled ones unchanged.
            container.Controls.Add(new LiteralControl("\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n        function dataTableinit() {\r\n\r\n            DataTableConfig.defaultSortOrder = 'desc'\r\n            DataTableConfig.defaultSortCol = [3];\r\n\r\n            $('.tblGrid').applyDataTable();\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n    </script>\r\n"));
        }

        private void BuildBodyContent(Control container)
        {
            // Static markup and server controls are added in document order, because the order of
            // Controls.Add is the order in which they render.
            container.Controls.Add(new LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            "));
            container.Controls.Add(new LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    "));

            // Initial caption. On the first request Page_Load replaces it with "Outdoor Duty
            // Approval".
            Label1 = new Label();
            Label1.ID = "Label1";
            Label1.Text = "Outdoor duty list";
            container.Controls.Add(Label1);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"tdNoLeft padBotm10 padTop10\">\r\n                    <table width=\"100%\">\r\n                        <tr>\r\n                            <td class=\"padBotm10 padTop10\">\r\n                                "));
            // BuildMenu1 both assigns Menu1 and returns it, so the menu exists before OnInit
            // subscribes to its MenuItemClick.
            container.Controls.Add(BuildMenu1());
            container.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                            <td align=\"right\">\r\n                                "));

            Label2 = new Label();
            Label2.ID = "Label2";
            Label2.Text = "";
            container.Controls.Add(Label2);

            container.Controls.Add(new LiteralControl("\r\n                                "));

            // With AutoPostBack set, changing the selection posts the page back at once.
            // BindReport fills this list from the page's report rows.
            cboReports = new DropDownList();
            cboReports.ID = "cboReports";
            cboReports.AutoPostBack = true;
            container.Controls.Add(cboReports);

            container.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            "));
            container.Controls.Add(new LiteralControl("\r\n            <tr>\r\n                <td style=\"padding-left: 0px; padding-bottom: 8px; display: none\">\r\n                    "));

            // divHead and divNote sit inside a cell styled display: none, so they do not show
            // while that inline style stays on the cell.
            divHead = new HtmlGenericControl("div");
            divHead.ID = "divHead";
            divHead.Attributes["class"] = "NoteHead";
            divHead.Controls.Add(new LiteralControl("\r\n                        Note *\r\n                    "));
            container.Controls.Add(divHead);

            container.Controls.Add(new LiteralControl("\r\n                    "));

            divNote = new HtmlGenericControl("div");
            divNote.ID = "divNote";
            divNote.Attributes["class"] = "NoteBody";
            divNote.Controls.Add(new LiteralControl("\r\n                    "));
            container.Controls.Add(divNote);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 25px\">\r\n                    "));

            // Starts at "Total : (0)". Nothing shown here updates it after binding.
            lblcount = new Label();
            lblcount.ID = "lblcount";
            lblcount.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            lblcount.Text = "Total : (0)";
            container.Controls.Add(lblcount);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 0px\">\r\n                    "));

            // MultiView1 holds a single view, the search bar that BuildView1 builds.
            MultiView1 = new MultiView();
            MultiView1.ID = "MultiView1";
            MultiView1.Views.Add(BuildView1());
            container.Controls.Add(MultiView1);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"padTop10 padBotm10\">\r\n                    "));

            lblMsg = new Label();
            lblMsg.ID = "lblMsg";
            lblMsg.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            lblMsg.Font.Bold = false;
            container.Controls.Add(lblMsg);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"padTop10\">\r\n                    "));

            // The panel wraps the grid in three nested divs whose classes come from the page's
            // table stylesheet.
            pnlGrid = new Panel();
            pnlGrid.ID = "pnlGrid";
            pnlGrid.Controls.Add(new LiteralControl("\r\n                        <div class=\"container-table100\">\r\n                            <div class=\"wrap-table100\">\r\n                                <div class=\"table100 ver1 m-b-110\">\r\n                                    "));
            pnlGrid.Controls.Add(BuildGridView1());
            pnlGrid.Controls.Add(new LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    "));
            container.Controls.Add(pnlGrid);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));

            // GridView1 names this control in DataSourceID. Its ID must stay SqlDataSource1 for
            // that link to resolve.
            SqlDataSource1 = new SqlDataSource();
            SqlDataSource1.ID = "SqlDataSource1";
            container.Controls.Add(SqlDataSource1);

            container.Controls.Add(new LiteralControl("\r\n                    "));

            // Starts with the value "0" on the first render. After that the posted value comes
            // back with each postback.
            HiddenField1 = new HiddenField();
            HiddenField1.ID = "HiddenField1";
            HiddenField1.Value = "0";
            container.Controls.Add(HiddenField1);

            container.Controls.Add(new LiteralControl("\r\n                    "));

            hdnReq = new HiddenField();
            hdnReq.ID = "hdnReq";
            container.Controls.Add(hdnReq);

            container.Controls.Add(new LiteralControl("\r\n                    "));

            hdnBackPageMnu = new HiddenField();
            hdnBackPageMnu.ID = "hdnBackPageMnu";
            container.Controls.Add(hdnBackPageMnu);

            container.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n"));
        }

        /// <summary>
        /// Builds the horizontal toolbar with an Add New item and a Delete item.
        /// Menu1_MenuItemClick compares Value, not Text, so "Add New" must keep matching that
        /// handler's string even though the displayed text has a leading space.
        /// </summary>
        private Menu BuildMenu1()
        {
            Menu1 = new Menu();
            Menu1.ID = "Menu1";
            Menu1.Font.Bold = false;
            Menu1.Orientation = Orientation.Horizontal;
            Menu1.StaticSubMenuIndent = Unit.Pixel(16);

            MenuItem addItem = new MenuItem();
            addItem.ImageUrl = "../Images/add.gif";
            addItem.Text = " Add New";
            addItem.ToolTip = "Add New";
            addItem.Value = "Add New";
            Menu1.Items.Add(addItem);

            MenuItem deleteItem = new MenuItem();
            deleteItem.ImageUrl = "../Images/Del2.png";
            deleteItem.Text = " Delete";
            deleteItem.ToolTip = " Delete";
            deleteItem.Value = "Delete";
            Menu1.Items.Add(deleteItem);

            // One level style is added, so only top-level items get the AddPanelStyle class.
            MenuItemStyle levelStyle = new MenuItemStyle();
            levelStyle.CssClass = "AddPanelStyle";
            Menu1.LevelMenuItemStyles.Add(levelStyle);

            return Menu1;
        }

        /// <summary>
        /// Builds the search bar as a row of label, field dropdown, "=" label, text box and refresh
        /// button, with a date-format hint on the row below.
        /// </summary>
        private View BuildView1()
        {
            View1 = new View();
            View1.ID = "View1";

            View1.Controls.Add(new LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));

            lbl1 = new Label();
            lbl1.ID = "lbl1";
            lbl1.Text = "Search for ";
            View1.Controls.Add(lbl1);

            View1.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            // AutoPostBack posts back as soon as the chosen field changes. Page_Load fills this
            // list on the first request through AppLogic.
            cboFields = new DropDownList();
            cboFields.ID = "cboFields";
            cboFields.AutoPostBack = true;
            View1.Controls.Add(cboFields);

            View1.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            Label3 = new Label();
            Label3.ID = "Label3";
            Label3.Text = "=";
            View1.Controls.Add(Label3);

            View1.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            // AutoPostBack makes leaving the box after an edit post back and raise TextChanged.
            // txtSearch_TextChanged then builds the search query and rebinds the grid.
            txtSearch = new TextBox();
            txtSearch.CssClass = "input1";
            txtSearch.ID = "txtSearch";
            txtSearch.AutoPostBack = true;
            txtSearch.Width = Unit.Pixel(379);
            // Wired here rather than in OnInit, so the handler is attached as soon as the text box
            // is created.
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            View1.Controls.Add(txtSearch);

            View1.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));

            // The button has no click handler of its own. A click only posts back, which also
            // raises txtSearch's TextChanged if the text was edited.
            ImageButton1 = new ImageButton();
            ImageButton1.ID = "ImageButton1";
            ImageButton1.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            ImageButton1.BorderStyle = BorderStyle.Solid;
            ImageButton1.BorderWidth = Unit.Pixel(1);
            ImageButton1.ImageUrl = "../Images/go.png";
            ImageButton1.Attributes["Style"] = "vertical-align: middle; text-align: left";
            ImageButton1.ToolTip = "Refresh";
            View1.Controls.Add(ImageButton1);

            View1.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td></td>\r\n                                    <td></td>\r\n                                    <td></td>\r\n                                    <td>\r\n                                        "));

            // The hint matches the search logic, which compares AtndDate with the typed text for
            // exact equality instead of by pattern.
            Label4 = new Label();
            Label4.ID = "Label4";
            Label4.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            Label4.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            View1.Controls.Add(Label4);

            View1.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                    <td></td>\r\n                                </tr>\r\n                            </table>\r\n                        "));

            return View1;
        }

        /// <summary>
        /// Builds the list grid with paging off, so every row reaches the browser and the
        /// DataTables script can sort it there.
        /// </summary>
        private GridView BuildGridView1()
        {
            GridView1 = new GridView();
            GridView1.ID = "GridView1";
            GridView1.AllowPaging = false;
            GridView1.BackColor = System.Drawing.Color.White;
            GridView1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            GridView1.BorderStyle = BorderStyle.None;
            GridView1.BorderWidth = Unit.Pixel(1);
            GridView1.CellPadding = 3;
            // TransNo is the row key. GridView1_SelectedIndexChanging reads it from DataKeys and
            // stores it in Session["pk"] before leaving for the approval page.
            GridView1.DataKeyNames = new string[] { "TransNo" };
            GridView1.DataSourceID = "SqlDataSource1";
            GridView1.Height = Unit.Pixel(1);
            GridView1.Width = Unit.Pixel(740);
            GridView1.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            // The tblGrid class is the selector dataTableinit uses to apply the DataTables
            // behaviour.
            GridView1.CssClass = "tblGrid";

            // The first column holds the selection checkboxes, with the select-all box in the
            // header and one box per data row.
            TemplateField selectField = new TemplateField();
            selectField.ItemTemplate = new CompiledTemplateBuilder(BuildSelectItemTemplate);
            selectField.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectHeaderTemplate);
            GridView1.Columns.Add(selectField);

            // The Select command is shown as an image labelled Edit. Clicking it raises
            // SelectedIndexChanging, which the code-behind turns into a redirect to the approval
            // page.
            CommandField editField = new CommandField();
            editField.ButtonType = ButtonType.Image;
            editField.HeaderText = "Edit";
            editField.SelectImageUrl = "../Images/ico_edit16.gif";
            editField.SelectText = " Edit ";
            editField.ShowSelectButton = true;
            GridView1.Columns.Add(editField);

            GridView1.FooterStyle.BackColor = System.Drawing.Color.White;
            GridView1.FooterStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            GridView1.RowStyle.CssClass = "tablerow";

            // A selected row gets this class, though the selection handler redirects before the
            // page renders again.
            GridView1.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            GridView1.PagerStyle.BackColor = System.Drawing.Color.White;
            GridView1.PagerStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            GridView1.PagerStyle.HorizontalAlign = HorizontalAlign.Left;

            // The header uses white bold text on the SpineTDLight class.
            GridView1.HeaderStyle.CssClass = "SpineTDLight";
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.ForeColor = System.Drawing.Color.White;

            return GridView1;
        }

        /// <summary>
        /// Runs once per data row. The ID chkItem is unique within each row because every
        /// GridViewRow is its own naming container.
        /// </summary>
        private void BuildSelectItemTemplate(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                                                    "));

            CheckBox chkItem = new CheckBox();
            chkItem.ID = "chkItem";
            // ASP.NET puts a CheckBox's CssClass on a wrapping span, which is why the script
            // selects with ".chkSelectChild :checkbox" instead of putting the class on the input.
            chkItem.CssClass = "chkSelectChild";
            container.Controls.Add(chkItem);

            container.Controls.Add(new LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// Builds the header cell of the checkbox column.
        /// </summary>
        private void BuildSelectHeaderTemplate(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                                                    "));

            CheckBox chkAll = new CheckBox();
            chkAll.ID = "chkAll";
            // The onclick handler passes the header box to CheckUnCheck, so checking or unchecking
            // it is copied to every enabled row box without a postback.
            chkAll.Attributes["onclick"] = "CheckUnCheck(this);";
            container.Controls.Add(chkAll);

            container.Controls.Add(new LiteralControl("\r\n                                                    "));
            container.Controls.Add(new LiteralControl("\r\n                                                "));
        }
    }
}
