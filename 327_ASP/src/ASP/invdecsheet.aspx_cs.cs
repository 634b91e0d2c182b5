/*
 * Builds part of the control tree for a declaration sheet page: a grid whose last column is an
 * address template with a hidden remove-attachment button, a modal file-upload panel, and the
 * table rows for sections 80-DD and 80-DDB. Each builder creates one control, stores it in the
 * page's matching field where there is one, applies the skin and properties, and returns it.
 * Panel, grid and template builders call smaller builders and add the results with
 * AddParsedSubObject, so call order is render order. Literal controls carry the raw HTML between
 * controls, so a tag opened in one literal is closed in a later one, and moving a builder call
 * breaks the markup. The modal popup extender finds its panel, drag handle and target by ID
 * strings that must match the IDs other builders assign.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler
    {
        #region Address column

        /// <summary>
        /// Builds a fresh remove button each time the address template is instantiated, once per
        /// row. Every copy gets the same ID, imgDelFile1; the GridView row acts as a naming
        /// container, which keeps the rendered IDs distinct.
        /// </summary>
        private ImageButton BuildRemoveAttachmentButton()
        {
            ImageButton removeButton = new ImageButton();
            removeButton.TemplateControl = this;
            // Applies the page's stylesheet-theme skin before the explicit settings below, so
            // those settings override any skin values.
            removeButton.ApplyStyleSheetSkin(this);
            removeButton.ID = "imgDelFile1";
            removeButton.ImageUrl = "~/images/remove.jpg";
            removeButton.Height = Unit.Pixel(14);
            removeButton.Width = Unit.Pixel(14);
            removeButton.ToolTip = "Remove Attachment";
            // Starts hidden. A control with Visible false is not rendered at all, so the button
            // cannot be clicked until code sets it visible for that row.
            removeButton.Visible = false;
            ((IAttributeAccessor)removeButton).SetAttribute("Style", "vertical-align: middle;");
            // Every row's copy is wired to the same page handler, so the handler has to work out
            // from the sender which row raised the click.
            removeButton.Click += new ImageClickEventHandler(imgDelFile1_Click);
            return removeButton;
        }

        /// <summary>
        /// Closes a cell, a row and a table, so the template pieces added before it must open them
        /// in that nesting. It has to stay the template's last child.
        /// </summary>
        private LiteralControl BuildAddressTemplateEndLiteral()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Runs each time the template is instantiated, with the row's cell as the container. Child
        /// order is render order: the numbered pieces first, then the remove button, then the
        /// closing markup.
        /// </summary>
        private void BuildAddressItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control302());
            parser.AddParsedSubObject(__BuildControl__control303());
            parser.AddParsedSubObject(__BuildControl__control304());
            parser.AddParsedSubObject(__BuildControl__control305());
            parser.AddParsedSubObject(__BuildControl__control306());
            parser.AddParsedSubObject(__BuildControl__control307());
            parser.AddParsedSubObject(__BuildControl__control308());
            parser.AddParsedSubObject(__BuildControl__control309());
            parser.AddParsedSubObject(__BuildControl__control310());
            parser.AddParsedSubObject(__BuildControl__control311());
            parser.AddParsedSubObject(__BuildControl__control312());
            parser.AddParsedSubObject(__BuildControl__control314());
            parser.AddParsedSubObject(__BuildControl__control315());
            parser.AddParsedSubObject(__BuildControl__control316());
            parser.AddParsedSubObject(BuildRemoveAttachmentButton());
            parser.AddParsedSubObject(BuildAddressTemplateEndLiteral());
        }

        private TemplateField BuildAddressField()
        {
            TemplateField addressField = new TemplateField();
            // The null second argument supplies no extract method, so two-way bound values are not
            // read back out of this template.
            addressField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildAddressItemTemplate), null);
            addressField.HeaderText = "Address";
            return addressField;
        }

        #endregion

        #region GridView1

        /// <summary>
        /// Column order here is display order. The address template is appended last, for seven
        /// columns in all.
        /// </summary>
        private void BuildGridView1Columns(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control274());
            columns.Add(__BuildControl__control275());
            columns.Add(__BuildControl__control276());
            columns.Add(__BuildControl__control284());
            columns.Add(__BuildControl__control289());
            columns.Add(__BuildControl__control294());
            columns.Add(BuildAddressField());
        }

        /// <summary>
        /// Footer and pager get the same background and text colour; change both together to keep
        /// them matching.
        /// </summary>
        private void BuildGridView1FooterStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        private void BuildGridView1RowStyle(TableItemStyle style)
        {
            style.CssClass = "tablerow";
        }

        /// <summary>
        /// Applies only to the row at SelectedIndex. With no selection (-1), no row gets this
        /// class.
        /// </summary>
        private void BuildGridView1SelectedRowStyle(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        private void BuildGridView1PagerStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Font, height and colour set here render as inline styles on the header cells, so they
        /// take precedence over the same properties in the SpineTDLight class.
        /// </summary>
        private void BuildGridView1HeaderStyle(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.Height = Unit.Pixel(25);
            style.ForeColor = Color.White;
        }

        /// <summary>
        /// Stores the grid in the page field before configuring it, so page code such as the
        /// RowDataBound handler can reach it through that field.
        /// </summary>
        private GridView BuildGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            // A 1px height acts only as a minimum; the rendered table still grows to fit its rows.
            grid.Height = Unit.Pixel(1);
            grid.CssClass = "SpineGrid";
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // Without this, the data source's fields would be added as extra columns after the
            // seven defined ones.
            grid.AutoGenerateColumns = false;
            BuildGridView1Columns(grid.Columns);
            BuildGridView1FooterStyle(grid.FooterStyle);
            BuildGridView1RowStyle(grid.RowStyle);
            BuildGridView1SelectedRowStyle(grid.SelectedRowStyle);
            BuildGridView1PagerStyle(grid.PagerStyle);
            BuildGridView1HeaderStyle(grid.HeaderStyle);
            // Fires once per row, header and footer included, each time the grid is bound.
            grid.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            return grid;
        }

        private LiteralControl BuildGridPanelEndLiteral()
        {
            return new LiteralControl("\r\n                                ");
        }

        /// <summary>
        /// The panel holds an opening piece, the grid and trailing whitespace, in that order.
        /// pnlGrid is kept on the page so code can reach the whole grid block at once.
        /// </summary>
        private Panel __BuildControlpnlGrid()
        {
            Panel panel = new Panel();
            pnlGrid = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlGrid";
            panel.CssClass = "gridwidth1";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control272());
            parser.AddParsedSubObject(BuildGridView1());
            parser.AddParsedSubObject(BuildGridPanelEndLiteral());
            return panel;
        }

        #endregion

        #region Spacers and hidden index

        /// <summary>
        /// These spacer literals contribute only whitespace between controls. Removing them changes
        /// no layout, but it shifts child indexes in whichever Controls collection they are added
        /// to.
        /// </summary>
        private LiteralControl __BuildControl__control325()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control326()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Has no initial value. Its value round-trips through the form on each postback, so page
        /// code can keep a value such as an index between requests.
        /// </summary>
        private HiddenField __BuildControlhdnTempIndexGird1()
        {
            HiddenField hidden = new HiddenField();
            hdnTempIndexGird1 = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnTempIndexGird1";
            return hidden;
        }

        private LiteralControl __BuildControl__control327()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        #endregion

        #region File upload popup

        /// <summary>
        /// The div id divUploadHeader is the drag handle named in the modal popup extender;
        /// renaming it here breaks dragging of the popup.
        /// </summary>
        private LiteralControl BuildUploadHeaderLiteral()
        {
            return new LiteralControl("\r\n                                    <div id=\"divUploadHeader\">\r\n                                        <img src=\"images/PushpinHS.png\" />\r\n                                        Upload File\r\n                                    </div>\r\n                                    ");
        }

        /// <summary>
        /// Empty until page code sets its text. The red colour is inline and overrides any colour
        /// from the spnErrMsg class.
        /// </summary>
        private Label BuildFileMessageLabel()
        {
            Label label = new Label();
            lblFileMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.CssClass = "spnErrMsg";
            label.ID = "lblFileMsg";
            label.ForeColor = Color.Red;
            return label;
        }

        private LiteralControl BuildUploadTableStartLiteral()
        {
            return new LiteralControl("\r\n                                    <table class=\"invNostyleTable\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private Label BuildAttachmentLabel()
        {
            Label label = new Label();
            Label12 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label12";
            label.Text = "Attachment";
            return label;
        }

        private LiteralControl BuildUploadCellSeparatorLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// FileUpload switches the form to multipart encoding when it renders, which a full
        /// postback needs for the chosen file to reach the server.
        /// </summary>
        private FileUpload BuildFileUpload1()
        {
            FileUpload upload = new FileUpload();
            FileUpload1 = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload1";
            upload.CssClass = "input350";
            upload.Height = Unit.Pixel(36);
            ((IAttributeAccessor)upload).SetAttribute("Style", "margin: 9px;");
            return upload;
        }

        private LiteralControl BuildUploadButtonRowLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"InvDevfileupload\"></td>\r\n                                            <td class=\"InvDevfileupload\">\r\n                                                ");
        }

        private Button BuildUploadButton()
        {
            Button button = new Button();
            btnUpload = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnUpload";
            // If validateFileUpload returns false, the browser cancels the submit. btnUpload_Click
            // then runs only after the client check passes, or when script is off.
            button.OnClientClick = "return validateFileUpload()";
            button.Text = "Upload";
            // The button has no ValidationGroup, so it triggers only validators in the default
            // group, not the grp1 checks on the amount boxes.
            button.Click += new System.EventHandler(btnUpload_Click);
            return button;
        }

        private LiteralControl BuildUploadButtonSpacerLiteral()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// No click handler or client script is attached here, and the extender does not name this
        /// button as a cancel control, so clicking it simply submits the form.
        /// </summary>
        private Button BuildCloseButton()
        {
            Button button = new Button();
            btnClose = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClose";
            button.Text = "Close";
            return button;
        }

        private LiteralControl BuildUploadTableEndLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        /// <summary>
        /// The ID must stay pnlFileUpload because the extender finds the panel by that string. Its
        /// children alternate literal markup and controls to build a two-row table: the label and
        /// file box above the two buttons.
        /// </summary>
        private Panel __BuildControlpnlFileUpload()
        {
            Panel panel = new Panel();
            pnlFileUpload = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.CssClass = "InvDecUploadPnl";
            panel.ID = "pnlFileUpload";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(BuildUploadHeaderLiteral());
            parser.AddParsedSubObject(BuildFileMessageLabel());
            parser.AddParsedSubObject(BuildUploadTableStartLiteral());
            parser.AddParsedSubObject(BuildAttachmentLabel());
            parser.AddParsedSubObject(BuildUploadCellSeparatorLiteral());
            parser.AddParsedSubObject(BuildFileUpload1());
            parser.AddParsedSubObject(BuildUploadButtonRowLiteral());
            parser.AddParsedSubObject(BuildUploadButton());
            parser.AddParsedSubObject(BuildUploadButtonSpacerLiteral());
            parser.AddParsedSubObject(BuildCloseButton());
            parser.AddParsedSubObject(BuildUploadTableEndLiteral());
            return panel;
        }

        private LiteralControl __BuildControl__control334()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// display: none hides the button with CSS but still renders it. The extender needs that,
        /// because it attaches to its TargetControlID; Visible false would leave nothing to attach
        /// to.
        /// </summary>
        private Button __BuildControlhiddenTargetControlForModalPopup()
        {
            Button button = new Button();
            hiddenTargetControlForModalPopup = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hiddenTargetControlForModalPopup";
            ((IAttributeAccessor)button).SetAttribute("Style", "display: none");
            return button;
        }

        private LiteralControl __BuildControl__control335()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The target button cannot be clicked, so showing the popup is left to client script that
        /// finds the behavior through BehaviorID.
        /// </summary>
        private ModalPopupExtender __BuildControlModalPopupExtender1()
        {
            ModalPopupExtender popup = new ModalPopupExtender();
            ModalPopupExtender1 = popup;
            popup.TemplateControl = this;
            popup.ApplyStyleSheetSkin(this);
            popup.PopupDragHandleControlID = "divUploadHeader";
            popup.ID = "ModalPopupExtender1";
            popup.BackgroundCssClass = "modalBackground";
            popup.BehaviorID = "programmaticModalPopupBehavior";
            popup.PopupControlID = "pnlFileUpload";
            // Recentres the popup whenever the window is resized or scrolled.
            popup.RepositionMode = ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            popup.TargetControlID = "hiddenTargetControlForModalPopup";
            return popup;
        }

        #endregion

        #region Section 80-DD

        /// <summary>
        /// Closes the previous row, adds an empty spacer row spanning all seven columns, then opens
        /// row 5 and leaves its narration cell open for txtNarr5.
        /// </summary>
        private LiteralControl __BuildControl__control336()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"7\">&nbsp;\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">\r\n                                <strong>5.</strong>\r\n                            </td>\r\n                            <td class=\"invCol2\">(Medical treatment / insurance of handicapped dependant)\r\n                            </td>\r\n                            <td class=\"invCol7\">75000\r\n                            </td>\r\n                            <td class=\"invCol3\">80-DD\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox __BuildControltxtNarr5()
        {
            TextBox textBox = new TextBox();
            txtNarr5 = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtNarr5";
            // MaxLength renders as the input's maxlength attribute, capping typed narration at 50
            // characters in the browser.
            textBox.MaxLength = 50;
            textBox.CssClass = "invInput";
            return textBox;
        }

        private LiteralControl __BuildControl__control337()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Builds the amount box for row 5, capped at 10 characters and right-aligned.
        /// CompareValidator28 finds it by this ID.
        /// </summary>
        private TextBox __BuildControltxtAmt5()
        {
            TextBox textBox = new TextBox();
            txtAmt5 = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAmt5";
            textBox.MaxLength = 10;
            textBox.CssClass = "invInput";
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            return textBox;
        }

        private LiteralControl __BuildControl__control338()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Returns a new literal on each call, since one control instance can have only one parent.
        /// </summary>
        private LiteralControl BuildRequiredMarkLiteral()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Compares with GreaterThanEqual against 0, using the Currency type. For example, 0 and
        /// 150 pass, -1 fails, and text that does not convert, such as abc, fails. A
        /// CompareValidator skips an empty box, so an empty box passes.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator28()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator28 = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator28";
            validator.ControlToValidate = "txtAmt5";
            validator.ErrorMessage = "* (Medical treatment / insurance of handicapped dependant) Amount should be greater than 0.";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            // Only a control that posts with ValidationGroup grp1 triggers this check.
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            // The * becomes the validator's inline text, shown where the validator sits.
            // ErrorMessage is what a validation summary for grp1 would list.
            parser.AddParsedSubObject(BuildRequiredMarkLiteral());
            return validator;
        }

        #endregion

        #region Section 80-DDB

        /// <summary>
        /// Follows row 5's layout without the spacer row: it closes the 80-DD row, opens row 6 and
        /// leaves the narration cell open for txtNarr6.
        /// </summary>
        private LiteralControl __BuildControl__control340()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">\r\n                                <strong>6.</strong>\r\n                            </td>\r\n                            <td class=\"invCol2\">Medical treatment (specified diseases only)\r\n                            </td>\r\n                            <td class=\"invCol7\">40000\r\n                            </td>\r\n                            <td class=\"invCol3\">80-DDB\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox __BuildControltxtNarr6()
        {
            TextBox textBox = new TextBox();
            txtNarr6 = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtNarr6";
            textBox.MaxLength = 50;
            textBox.CssClass = "invInput";
            return textBox;
        }

        /// <summary>
        /// Leaves the invCol5 cell open for the next control, the same place where row 5 put its
        /// amount box.
        /// </summary>
        private LiteralControl __BuildControl__control341()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        #endregion
    }
}
