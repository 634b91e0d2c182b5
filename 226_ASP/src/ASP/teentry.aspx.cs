/*
 * Builds part of the server control tree for an ASP.NET expense entry page, with one small factory
 * method for each control or block of static markup. Container builders for the pop-up, filter and
 * note panels each create the control and store it in the page field of the same name. They then
 * append children in a fixed order through IParserAccessor.AddParsedSubObject, so literal HTML
 * fragments and server controls interleave in exactly that order when the page renders. Several
 * builders wire events, such as cboFields selection, txtSearch text change and ImageButton1 click,
 * to handlers such as cboFields_SelectedIndexChanged. The grid column builders return
 * TemplateField and CommandField objects whose templates call back into container-filling methods
 * each time a row or header is created.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Web.Security;
using System.Web.UI;
using System.Web.Services;
using System.Web.Configuration;
using UtilityManager;
using SpineAuthenticationSystem;
using SpineAdminSetup;
using SpineUserSetup;
using BridaFen;
using SpineAttendance;
using SpineWorkFlow;
using RenlaFen;
using HRLeave;

namespace ASP
{
    public partial class expense_teentry_aspx : global::TEEntry, IHttpHandler
    {
        /// <summary>
        /// Closing markup for the pop-up's inner table. It is appended last in
        /// __BuildControlPnlPopUp so the cells and table opened by earlier fragments close only
        /// after the grid panel has been added.
        /// </summary>
        private LiteralControl __BuildControl__control328()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// Creates the pop-up panel and hides it by default. Its children render in the order they
        /// are added: opening markup, error cell, cut-off timing label, close button, grid panel
        /// and closing markup. Reordering the AddParsedSubObject calls reorders the output HTML and
        /// can break the table structure that the literals open and close.
        /// </summary>
        private Panel __BuildControlPnlPopUp()
        {
            Panel panel = new Panel();
            // The panel is stored in the page field before its children are built, so page code
            // can reach PnlPopUp through that field.
            PnlPopUp = panel;
            panel.TemplateControl = this;
            // The skin is applied before the explicit properties below, so ID, CssClass and
            // Visible set afterwards take precedence over any skin value.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PnlPopUp";
            panel.CssClass = "PnlFloat";
            // With Visible false the panel and every child are left out of the response entirely,
            // not merely hidden with CSS. Code must set Visible to true for the pop-up to appear.
            panel.Visible = false;
            // The IParserAccessor cast exposes AddParsedSubObject, which appends each returned
            // control to the panel's child collection in call order.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control311());
            parser.AddParsedSubObject(__BuildControlTdPopErr());
            parser.AddParsedSubObject(__BuildControl__control314());
            parser.AddParsedSubObject(__BuildControllblCutOffTiming());
            parser.AddParsedSubObject(__BuildControl__control315());
            parser.AddParsedSubObject(__BuildControlbtnPopClose());
            parser.AddParsedSubObject(__BuildControl__control316());
            parser.AddParsedSubObject(__BuildControlGridPopUpPanel());
            parser.AddParsedSubObject(__BuildControl__control328());
            return panel;
        }

        private LiteralControl __BuildControl__control329()
        {
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"3\">\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control330()
        {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Caption in the first cell of the filter row, just before the field selector.
        /// </summary>
        private Label __BuildControllbl1()
        {
            Label label = new Label();
            lbl1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1";
            label.Text = "Search for ,";
            return label;
        }

        private LiteralControl __BuildControl__control331()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Field selector for the filter. No items are added here, so the list is empty until it is
        /// populated at runtime.
        /// </summary>
        private DropDownList __BuildControlcboFields()
        {
            DropDownList list = new DropDownList();
            cboFields = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboFields";
            // AutoPostBack makes a selection change post the form immediately.
            // SelectedIndexChanged then reaches cboFields_SelectedIndexChanged while the postback
            // events are processed.
            list.AutoPostBack = true;
            list.SelectedIndexChanged += cboFields_SelectedIndexChanged;
            return list;
        }

        private LiteralControl __BuildControl__control332()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel14()
        {
            Label label = new Label();
            Label14 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label14";
            label.Text = "=";
            return label;
        }

        private LiteralControl __BuildControl__control333()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Search text box in the fourth cell of the filter row, 380 pixels wide.
        /// </summary>
        private TextBox __BuildControltxtSearch()
        {
            TextBox textBox = new TextBox();
            txtSearch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtSearch";
            // With AutoPostBack the form posts when the text changes and the box loses focus.
            // TextChanged fires only if the posted text differs from the value held from the
            // previous request.
            textBox.AutoPostBack = true;
            textBox.Width = Unit.Pixel(380);
            textBox.TextChanged += txtSearch_TextChanged;
            return textBox;
        }

        private LiteralControl __BuildControl__control334()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Go button that sits next to the search box. Its Click is wired to ImageButton1_Click,
        /// giving an explicit way to re-run the filter without editing the text.
        /// </summary>
        private ImageButton __BuildControlImageButton1()
        {
            ImageButton button = new ImageButton();
            ImageButton1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton1";
            button.BorderColor = Color.FromArgb(58, 99, 194);
            button.BorderStyle = BorderStyle.Solid;
            button.BorderWidth = Unit.Pixel(1);
            button.ImageUrl = "~/Images/go.png";
            button.Attributes["Style"] = "vertical-align: middle; text-align: left";
            button.ToolTip = "Refresh";
            button.Click += ImageButton1_Click;
            return button;
        }

        private LiteralControl __BuildControl__control335()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td></td>\r\n                                                            <td></td>\r\n                                                            <td></td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Hint placed under the search box. The row built in __BuildControl__control335 has three
        /// empty cells first, so the label lands in the fourth column, directly under txtSearch.
        /// </summary>
        private Label __BuildControlLabel16()
        {
            Label label = new Label();
            Label16 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label16";
            // The hint asks for MM/dd/yy, so a filter for the fifth of March 2024 would be typed
            // as 03/05/24.
            label.ForeColor = Color.FromArgb(0, 64, 0);
            label.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            label.Width = Unit.Pixel(383);
            return label;
        }

        private LiteralControl __BuildControl__control336()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td></td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// Filter panel, hidden by default. Row one holds the caption, the field dropdown, an "="
        /// label, the text box and the go button, each in its own cell. Row two aligns the date
        /// hint under the text box. Because the panel starts hidden, none of these controls render
        /// or post back until code makes pnlFilter visible.
        /// </summary>
        private Panel __BuildControlpnlFilter()
        {
            Panel panel = new Panel();
            pnlFilter = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlFilter";
            panel.Visible = false;
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control330());
            parser.AddParsedSubObject(__BuildControllbl1());
            parser.AddParsedSubObject(__BuildControl__control331());
            parser.AddParsedSubObject(__BuildControlcboFields());
            parser.AddParsedSubObject(__BuildControl__control332());
            parser.AddParsedSubObject(__BuildControlLabel14());
            parser.AddParsedSubObject(__BuildControl__control333());
            parser.AddParsedSubObject(__BuildControltxtSearch());
            parser.AddParsedSubObject(__BuildControl__control334());
            parser.AddParsedSubObject(__BuildControlImageButton1());
            parser.AddParsedSubObject(__BuildControl__control335());
            parser.AddParsedSubObject(__BuildControlLabel16());
            parser.AddParsedSubObject(__BuildControl__control336());
            return panel;
        }

        private LiteralControl __BuildControl__control337()
        {
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"3\">\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control338()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private LiteralControl __BuildControl__control339()
        {
            return new LiteralControl("\r\n                                                        <div class='colorLegend AddRowBGColor'></div>\r\n                                                        <div class='captionLegend' style=\"text-align: left;\">\r\n                                                            Expense Head Allowed Additional Claim Limit.\r\n                                                            <br />\r\n                                                            Only Unlocked records will be available for edit while reapply rejected voucher.\r\n                                                        </div>\r\n                                                    ");
        }

        /// <summary>
        /// Legend for expense heads that allow an additional claim limit. It also notes that only
        /// unlocked records can be edited when a rejected voucher is reapplied. It starts hidden,
        /// so it shows only if page code sets dvEHCLNote visible.
        /// </summary>
        private HtmlGenericControl __BuildControldvEHCLNote()
        {
            // HtmlGenericControl("div") renders as a plain div element, with runat-style server
            // access through dvEHCLNote.
            HtmlGenericControl div = new HtmlGenericControl("div");
            dvEHCLNote = div;
            div.Attributes["class"] = "";
            div.ID = "dvEHCLNote";
            div.Visible = false;
            IParserAccessor parser = div;
            parser.AddParsedSubObject(__BuildControl__control339());
            return div;
        }

        private LiteralControl __BuildControl__control340()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private LiteralControl __BuildControl__control341()
        {
            return new LiteralControl("\r\n                                                        <div class='colorLegend LockRowBGColor'></div>\r\n                                                        <div class='captionLegend'>\r\n                                                            Edit and Remove operations are disabled when the expense head is locked by the approver.\r\n                                                        </div>\r\n                                                    ");
        }

        /// <summary>
        /// Legend explaining that locked rows cannot be edited or removed. Unlike dvEHCLNote,
        /// Visible is never set to false here, so it shows whenever pnlNote is visible.
        /// </summary>
        private HtmlGenericControl __BuildControldvEHL()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            dvEHL = div;
            div.Attributes["class"] = "";
            div.ID = "dvEHL";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(__BuildControl__control341());
            return div;
        }

        private LiteralControl __BuildControl__control342()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Note panel, visible by default. It holds the two colour legends, each separated by
        /// whitespace literals, and its own visibility controls both legends at once.
        /// </summary>
        private Panel __BuildControlpnlNote()
        {
            Panel panel = new Panel();
            pnlNote = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNote";
            panel.Visible = true;
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control338());
            parser.AddParsedSubObject(__BuildControldvEHCLNote());
            parser.AddParsedSubObject(__BuildControl__control340());
            parser.AddParsedSubObject(__BuildControldvEHL());
            parser.AddParsedSubObject(__BuildControl__control342());
            return panel;
        }

        private LiteralControl __BuildControl__control343()
        {
            // Opens a padded cell and a stack of fixed-width wrapper divs (1080 pixels). The grid
            // content that follows is placed inside these wrappers.
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"padTop10\">\r\n                                                <div class=\"table table-responsive\" style=\"width: 1080px\">\r\n                                                    <div class=\"container-table100\">\r\n                                                        <div class=\"wrap-table100\">\r\n                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control347()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Per-row selection checkbox. Inside a grid row the row acts as naming container, so every
        /// row can hold its own control with ID chkItem without a client ID clash.
        /// </summary>
        private CheckBox __BuildControl__control348()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkItem";
            checkBox.CssClass = "chkSelectChild";
            return checkBox;
        }

        private LiteralControl __BuildControl__control349()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Fills one item cell of the selection column. CompiledBindableTemplateBuilder calls it
        /// once for each row the grid creates, so every row gets fresh copies of the literals and
        /// the chkItem checkbox.
        /// </summary>
        private void __BuildControl__control346(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control347());
            parser.AddParsedSubObject(__BuildControl__control348());
            parser.AddParsedSubObject(__BuildControl__control349());
        }

        private LiteralControl __BuildControl__control351()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Header checkbox. It has no server event. Clicking it runs the client function
        /// CheckUnCheck with the checkbox element as the argument.
        /// </summary>
        private CheckBox __BuildControl__control352()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAll";
            checkBox.Attributes["onclick"] = "CheckUnCheck(this)";
            return checkBox;
        }

        private LiteralControl __BuildControl__control353()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control354()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Fills the header cell of the selection column. It is called when the grid builds its
        /// header row and adds chkAll between whitespace literals.
        /// </summary>
        private void __BuildControl__control350(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control351());
            parser.AddParsedSubObject(__BuildControl__control352());
            parser.AddParsedSubObject(__BuildControl__control353());
            parser.AddParsedSubObject(__BuildControl__control354());
        }

        /// <summary>
        /// Selection column: one chkItem per row and chkAll in the header, with the item cell 5
        /// pixels wide. The null second argument means the item template supplies no method for
        /// extracting two-way bound values.
        /// </summary>
        private TemplateField __BuildControl__control345()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control346, null);
            field.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control350);
            field.ItemStyle.Width = Unit.Pixel(5);
            return field;
        }

        /// <summary>
        /// Edit column showing an image select button for each row. Clicking it issues the grid's
        /// Select command, which makes that row the selected row for the page's selection handling.
        /// </summary>
        private CommandField __BuildControl__control355()
        {
            CommandField field = new CommandField();
            field.ButtonType = ButtonType.Image;
            field.HeaderText = "Edit";
            field.SelectImageUrl = "~/Images/ico_edit16.gif";
            field.SelectText = " Edit ";
            field.ShowSelectButton = true;
            field.HeaderStyle.Width = Unit.Pixel(5);
            return field;
        }

        private LiteralControl __BuildControl__control358()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Row label that receives the expense ID when the row is data-bound. The value is set in
        /// __DataBinding__control359, not at build time.
        /// </summary>
        private Label __BuildControl__control359()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblExpId";
            label.DataBinding += __DataBinding__control359;
            return label;
        }

        /// <summary>
        /// Runs during each row's data binding. Eval reads the ExpenseID field of that row's data
        /// item, so it only works inside a data-binding pass; outside one, Eval has no data item to
        /// read. Convert.ToString with the current culture turns a null or DBNull value into an
        /// empty string. An integer ID of 1250 becomes "1250".
        /// </summary>
        public void __DataBinding__control359(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("ExpenseID"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control360()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Fills one item cell of the hidden ExpId column with lblExpId between two whitespace
        /// literals. It is called once per row the grid creates.
        /// </summary>
        private void __BuildControl__control357(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control358());
            parser.AddParsedSubObject(__BuildControl__control359());
            parser.AddParsedSubObject(__BuildControl__control360());
        }

        /// <summary>
        /// Column carrying the expense ID for each row. Because Visible is false, the column is not
        /// rendered to the browser, but the template is still set up for every row.
        /// </summary>
        private TemplateField __BuildControl__control356()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control357, null);
            field.HeaderText = "ExpId";
            field.Visible = false;
            return field;
        }

        private LiteralControl __BuildControl__control363()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Per-row lock checkbox with ID chkLockItem. It uses the same chkSelectChild CSS class as
        /// chkItem, so any styling or client selection by that class covers both checkboxes.
        /// </summary>
        private CheckBox __BuildControl__control364()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLockItem";
            checkBox.CssClass = "chkSelectChild";
            return checkBox;
        }

        /// <summary>
        /// Whitespace literal that follows chkLockItem in its row template.
        /// </summary>
        private LiteralControl __BuildControl__control365()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }
    }
}
