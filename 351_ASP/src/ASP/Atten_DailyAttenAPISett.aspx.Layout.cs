/*
 * Builds the part of the page's control tree that holds the View4 report screen, the MultiView1
 * container, a row of hidden fields and the Replace Connection String form. Each builder creates a
 * control, stores it in the page field of the same name, applies the page's skin where called,
 * sets its ID and style, and attaches event handlers. Container builders add their children
 * through IParserAccessor.AddParsedSubObject, in the order they will render. LiteralControl
 * fragments between the controls open and close the HTML table rows and cells, so the order of
 * calls decides both the page layout and whether the emitted markup stays well formed.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_dailyattenapisett_aspx
    {
        #region Report filter container (View4)

        /// <summary>
        /// Creates the filter area of the report view. Its children alternate between the __control
        /// literal builders, which carry the markup between controls, and the named filter panels,
        /// fieldsets and action buttons (view, reinitialize, clear).
        /// </summary>
        private Panel __BuildControlpnlRptFilterContainer()
        {
            Panel panel = new Panel();
            // The page field holds the same instance that is returned and added to the tree.
            pnlRptFilterContainer = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlRptFilterContainer";

            // Children render in the order they are added, so moving a call moves that control on
            // the page and can misplace the markup around it.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control144());
            parser.AddParsedSubObject(__BuildControlpnlReportFilter());
            parser.AddParsedSubObject(__BuildControl__control151());
            parser.AddParsedSubObject(__BuildControlpnlReset());
            parser.AddParsedSubObject(__BuildControl__control153());
            parser.AddParsedSubObject(__BuildControlpnlTransferFlagFilter());
            parser.AddParsedSubObject(__BuildControl__control157());
            parser.AddParsedSubObject(__BuildControlfldDailyFilter());
            parser.AddParsedSubObject(__BuildControl__control170());
            parser.AddParsedSubObject(__BuildControlfldMonthlyFilter());
            parser.AddParsedSubObject(__BuildControl__control178());
            parser.AddParsedSubObject(__BuildControlfldOtherFilter());
            parser.AddParsedSubObject(__BuildControl__control188());
            parser.AddParsedSubObject(__BuildControlbtnRptView());
            parser.AddParsedSubObject(__BuildControl__control189());
            parser.AddParsedSubObject(__BuildControlbtnReinitialize());
            parser.AddParsedSubObject(__BuildControl__control190());
            parser.AddParsedSubObject(__BuildControlbtnClearReport());
            parser.AddParsedSubObject(__BuildControl__control191());
            return panel;
        }

        /// <summary>
        /// Closes the cell and row that hold the filter container, then opens a new row containing
        /// a full-width nested table and a right-aligned cell for the back button.
        /// BuildReportGridRowOpenLiteral and BuildView4CloseLiteral close what this opens.
        /// </summary>
        private LiteralControl BuildReportBackRowOpenLiteral()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <table class=\"tableFullWidth\">\r\n                                            <tr>\r\n                                                <td class=\"tdAlignRight\">\r\n                                                    ");
        }

        /// <summary>
        /// Button that returns the user from the report grid to the report selection.
        /// </summary>
        private Button __BuildControlbtnBackRptSelection()
        {
            Button button = new Button();
            btnBackRptSelection = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBackRptSelection";
            button.Text = "<< Back to selection";
            button.CssClass = "tdAlignRight";
            // Server-side click handler, raised on postback.
            button.Click += btnBackRptSelection_Click;
            return button;
        }

        /// <summary>
        /// Closes the back-button cell and row inside the nested table and opens a tdNoLeft cell,
        /// which receives pnlReport.
        /// </summary>
        private LiteralControl BuildReportGridRowOpenLiteral()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td class=\"tdNoLeft\">\r\n                                                    ");
        }

        #endregion

        #region Report grid (View4)

        /// <summary>
        /// Whitespace only; keeps the rendered indentation in front of GridView3.
        /// </summary>
        private LiteralControl BuildReportPanelLeadLiteral()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Footer draws white with RGB(0, 0, 102) dark navy text, the same colors used for the
        /// pager.
        /// </summary>
        private void ApplyGridView3FooterStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        private void ApplyGridView3RowStyle(TableItemStyle style)
        {
            style.CssClass = "tablerow";
        }

        private void ApplyGridView3SelectedRowStyle(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Pager rows use the footer colors and put the page links on the left.
        /// </summary>
        private void ApplyGridView3PagerStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// The CSS class and the inline bold, 25 px height and white text all apply; the inline
        /// values render as a style attribute next to the class.
        /// </summary>
        private void ApplyGridView3HeaderStyle(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.Height = Unit.Pixel(25);
            style.ForeColor = Color.White;
        }

        /// <summary>
        /// Report grid inside pnlReport. It pages and sorts its rows and reads them through
        /// SqlDataSource2 by ID.
        /// </summary>
        private GridView __BuildControlGridView3()
        {
            GridView grid = new GridView();
            GridView3 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView3";
            grid.AllowPaging = true;
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            // Resolved by ID when the grid binds. SqlDataSource2 is added to the same panel as a
            // sibling, so the lookup finds it.
            grid.DataSourceID = "SqlDataSource2";
            // A 1 px height acts as a minimum; the table still grows to fit its rows.
            grid.Height = Unit.Pixel(1);
            grid.Width = Unit.Pixel(840);
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;\r\n                                                            border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            grid.AllowSorting = true;
            // For example, 120 source rows give three pages of 50, 50 and 20.
            grid.PageSize = 50;
            ApplyGridView3FooterStyle(grid.FooterStyle);
            ApplyGridView3RowStyle(grid.RowStyle);
            ApplyGridView3SelectedRowStyle(grid.SelectedRowStyle);
            ApplyGridView3PagerStyle(grid.PagerStyle);
            ApplyGridView3HeaderStyle(grid.HeaderStyle);
            // The page index, bound data and sort handlers run after the grid has finished each
            // action.
            grid.PageIndexChanged += GridView3_PageIndexChanged;
            grid.DataBound += GridView3_DataBound;
            grid.Sorted += GridView3_Sorted;
            return grid;
        }

        private LiteralControl BuildReportPanelGapLiteral()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Only the ID is set here. The connection string and select command must be assigned
        /// elsewhere before GridView3 binds, or the grid has nothing to query.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource2()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource2 = dataSource;
            dataSource.ID = "SqlDataSource2";
            return dataSource;
        }

        private LiteralControl BuildReportPanelTailLiteral()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Scrollable wrapper for the report. At 1100 px it is wider than the 840 px grid; Auto
        /// shows scroll bars only when the content overflows.
        /// </summary>
        private Panel __BuildControlpnlReport()
        {
            Panel panel = new Panel();
            pnlReport = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlReport";
            panel.ScrollBars = ScrollBars.Auto;
            panel.Width = Unit.Pixel(1100);

            // Order is whitespace, grid, whitespace, data source, whitespace.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(BuildReportPanelLeadLiteral());
            parser.AddParsedSubObject(__BuildControlGridView3());
            parser.AddParsedSubObject(BuildReportPanelGapLiteral());
            parser.AddParsedSubObject(__BuildControlSqlDataSource2());
            parser.AddParsedSubObject(BuildReportPanelTailLiteral());
            return panel;
        }

        /// <summary>
        /// Closes the tdNoLeft cell and its row, the nested table from
        /// BuildReportBackRowOpenLiteral, then the outer cell, row and table opened by the literals
        /// earlier in View4.
        /// </summary>
        private LiteralControl BuildView4CloseLiteral()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        }

        #endregion

        #region Views

        /// <summary>
        /// Report view. Its first half pairs caption literals with labels that show server,
        /// database, table and connection details; then come the filter container, the back button
        /// and the grid panel.
        /// </summary>
        private View __BuildControlView4()
        {
            View view = new View();
            View4 = view;
            view.ID = "View4";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control134());
            parser.AddParsedSubObject(__BuildControlbtnRptCancel());
            parser.AddParsedSubObject(__BuildControl__control135());
            parser.AddParsedSubObject(__BuildControllblRptDispServer());
            parser.AddParsedSubObject(__BuildControl__control136());
            parser.AddParsedSubObject(__BuildControllblRptDispDBName());
            parser.AddParsedSubObject(__BuildControl__control137());
            parser.AddParsedSubObject(__BuildControllblRptDispTable());
            parser.AddParsedSubObject(__BuildControl__control138());
            parser.AddParsedSubObject(__BuildControllblRptDispConn());
            parser.AddParsedSubObject(__BuildControl__control139());
            parser.AddParsedSubObject(__BuildControllblRptServer());
            parser.AddParsedSubObject(__BuildControl__control140());
            parser.AddParsedSubObject(__BuildControllblRptDBName());
            parser.AddParsedSubObject(__BuildControl__control141());
            parser.AddParsedSubObject(__BuildControllblRptTable());
            parser.AddParsedSubObject(__BuildControl__control142());
            parser.AddParsedSubObject(__BuildControllblRptConn());
            parser.AddParsedSubObject(__BuildControl__control143());
            parser.AddParsedSubObject(__BuildControlpnlRptFilterContainer());
            // These three literals must stay in step with each other and with the earlier
            // literals: together they open and close the nested table around the back button and
            // pnlReport.
            parser.AddParsedSubObject(BuildReportBackRowOpenLiteral());
            parser.AddParsedSubObject(__BuildControlbtnBackRptSelection());
            parser.AddParsedSubObject(BuildReportGridRowOpenLiteral());
            parser.AddParsedSubObject(__BuildControlpnlReport());
            parser.AddParsedSubObject(BuildView4CloseLiteral());
            return view;
        }

        private LiteralControl BuildMultiViewTailLiteral()
        {
            return new LiteralControl("\r\n                    ");
        }

        /// <summary>
        /// Holds the three screens. A MultiView keeps only its View children, so View1, View2 and
        /// View4 take ActiveViewIndex 0, 1 and 2 in the order they are added. The literal filler
        /// does not get an index.
        /// </summary>
        private MultiView __BuildControlMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            // TemplateControl is set to the page here, as it is for the hidden-field builders; the
            // skinned builders set it through ApplyStyleSheetSkin(this) instead.
            multiView.TemplateControl = this;
            multiView.ID = "MultiView1";

            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control16());
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(__BuildControl__control70());
            parser.AddParsedSubObject(__BuildControlView2());
            parser.AddParsedSubObject(__BuildControl__control133());
            parser.AddParsedSubObject(__BuildControlView4());
            parser.AddParsedSubObject(BuildMultiViewTailLiteral());
            return multiView;
        }

        #endregion

        #region Hidden fields

        /// <summary>
        /// Closes the row that holds MultiView1 and opens a 20 px high cell, which holds the five
        /// hidden fields below.
        /// </summary>
        private LiteralControl __BuildControl__control204()
        {
            LiteralControl literal = new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 20px;\">\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Hidden inputs post their Value back with each form submit, so state kept in them
        /// survives between requests without showing on the page.
        /// </summary>
        private HiddenField __BuildControlhdnUserTransNo()
        {
            HiddenField field = new HiddenField();
            hdnUserTransNo = field;
            field.TemplateControl = this;
            field.ID = "hdnUserTransNo";
            return field;
        }

        private LiteralControl __BuildControl__control205()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnValidateAddRows()
        {
            HiddenField field = new HiddenField();
            hdnValidateAddRows = field;
            field.TemplateControl = this;
            field.ID = "hdnValidateAddRows";
            return field;
        }

        private LiteralControl __BuildControl__control206()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnUpdateFlag()
        {
            HiddenField field = new HiddenField();
            hdnUpdateFlag = field;
            field.TemplateControl = this;
            field.ID = "hdnUpdateFlag";
            return field;
        }

        private LiteralControl __BuildControl__control207()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnUserErrField()
        {
            HiddenField field = new HiddenField();
            hdnUserErrField = field;
            field.TemplateControl = this;
            field.ID = "hdnUserErrField";
            return field;
        }

        private LiteralControl __BuildControl__control208()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnDbType()
        {
            HiddenField field = new HiddenField();
            hdnDbType = field;
            field.TemplateControl = this;
            field.ID = "hdnDbType";
            return field;
        }

        private LiteralControl __BuildControl__control209()
        {
            // Closes the hidden-field row and opens the next cell, where the connection-change
            // markup begins.
            LiteralControl literal = new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        #endregion

        #region Change Conn

        /// <summary>
        /// Static header and note text for the connection form. It tells the user which features
        /// stop working when an invalid connection string is saved.
        /// </summary>
        private LiteralControl __BuildControl__control210()
        {
            return new LiteralControl("\r\n                        <div id=\"divChangeConnHeader\">\r\n                            <img src=\"../images/ico_savelink16.gif\" />\r\n                            Replace Connection String\r\n                        </div>\r\n                        <div class=\"NoteHead\">\r\n                            Note *\r\n                        </div>\r\n                        <div class=\"NoteBody\">\r\n                            By replacing non-existing database connection string OR Invalid connection string,\r\n                            following features will not be available:<br />\r\n                            1) Record Edit will not work.<br />\r\n                            2) Pending records count will not be displayed.<br />\r\n                            3) Report and Reset data link will not work.\r\n                        </div>\r\n                        <hr />\r\n                        ");
        }

        /// <summary>
        /// Error text for the connection form. It has both the spnErrMsg class and an inline red
        /// color.
        /// </summary>
        private Label __BuildControllblChangeConnMsg()
        {
            Label label = new Label();
            lblChangeConnMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.CssClass = "spnErrMsg";
            label.ID = "lblChangeConnMsg";
            label.ForeColor = Color.Red;
            return label;
        }

        private LiteralControl __BuildControl__control211()
        {
            return new LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
        }

        private Label __BuildControllblOldConnDisp()
        {
            Label label = new Label();
            lblOldConnDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblOldConnDisp";
            label.Text = "Old Connection String";
            return label;
        }

        private LiteralControl __BuildControl__control212()
        {
            return new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
        }

        /// <summary>
        /// Field for the current connection string. Unlike txtNewConn it has no MaxLength.
        /// </summary>
        private TextBox __BuildControltxtOldConn()
        {
            TextBox textBox = new TextBox();
            txtOldConn = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtOldConn";
            textBox.CssClass = "APISettChangeConntxtOldConn";
            return textBox;
        }

        private LiteralControl __BuildControl__control213()
        {
            return new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
        }

        private Label __BuildControllblNewConnDisp()
        {
            Label label = new Label();
            lblNewConnDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblNewConnDisp";
            label.Text = "New Connection String *";
            return label;
        }

        private LiteralControl __BuildControl__control214()
        {
            return new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
        }

        private TextBox __BuildControltxtNewConn()
        {
            TextBox textBox = new TextBox();
            txtNewConn = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtNewConn";
            textBox.CssClass = "APISettChangeConntxtNewConn";
            // Renders as a maxlength attribute, so the browser stops typing after 255 characters.
            // The posted value itself is not limited by this setting.
            textBox.MaxLength = 255;
            return textBox;
        }

        private LiteralControl __BuildControl__control215()
        {
            return new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-top: 8px;\">\r\n                                </td>\r\n                                <td style=\"padding-top: 8px;\">\r\n                                    ");
        }

        /// <summary>
        /// Saves the new connection string. The client check runs first.
        /// </summary>
        private Button __BuildControlbtnChangeConn()
        {
            Button button = new Button();
            btnChangeConn = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnChangeConn";
            // If validateChangeConn returns false, the browser cancels the postback and
            // btnChangeConn_Click does not run.
            button.OnClientClick = "return validateChangeConn()";
            button.Text = "Save";
            button.Click += btnChangeConn_Click;
            return button;
        }

        private LiteralControl __BuildControl__control216()
        {
            return new LiteralControl("\r\n                                    ");
        }

        /// <summary>
        /// Only the ID, text and skin are set in this builder.
        /// </summary>
        private Button __BuildControlbtnClose()
        {
            Button button = new Button();
            btnClose = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClose";
            button.Text = "Close";
            return button;
        }

        #endregion
    }
}
