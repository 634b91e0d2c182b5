/*
 * Builds part of the page's server control tree: the normalization column and styles of the
 * GridView, the GridView itself, the third view of the MultiView with its save, cancel and copy
 * controls, the MultiView that holds the three views, and a row of hidden fields. Control builders
 * create a control, store it in the page field of the same name, set its ID and properties, wire
 * any event handlers, and return it. Container builders call the others in a fixed order and pass
 * each result to AddParsedSubObject, so call order is render order. LiteralControl builders supply
 * the raw HTML between controls, so one table or div can be opened in one literal and closed
 * several calls later.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler
    {
        #region Normalization Column
        /// <summary>
        /// Gives each item cell of the normalization column a fixed width of 80 pixels;
        /// __BuildControl__control128 passes in the field's ItemStyle.
        /// </summary>
        private void __BuildControl__control138(TableItemStyle style)
        {
            style.Width = new Unit(80d, UnitType.Pixel);
        }

        /// <summary>
        /// Builds the template column headed "Normalization Per". The item template is a
        /// CompiledBindableTemplateBuilder, which pairs a build callback with an extract-values
        /// callback, so values bound in a row's template can be read back from that row as well as
        /// displayed.
        /// </summary>
        private TemplateField __BuildControl__control128()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control129, __ExtractValues__control129);
            // The header text holds markup, a line break between the two words, rather than plain
            // text.
            field.HeaderText = "Normalization<br/>Per";
            __BuildControl__control137(field.HeaderStyle);
            __BuildControl__control138(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// Column order in the grid follows the Add order: the result of __BuildControl__control117
        /// is the first column and the normalization template column is the second.
        /// </summary>
        private void __BuildControl__control116(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control117());
            columns.Add(__BuildControl__control128());
        }
        #endregion

        #region GridView1 Styles
        /// <summary>
        /// Pager row style: white background, dark blue text (ARGB 0,0,102) and left-aligned page
        /// links. Passed grid.PagerStyle.
        /// </summary>
        private void __BuildControl__control139(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Data rows take their look from the "tablerow" CSS class alone; no colours are set in
        /// code.
        /// </summary>
        private void __BuildControl__control140(TableItemStyle style)
        {
            style.CssClass = "tablerow";
        }

        /// <summary>
        /// The selected row is styled only by the "SpineSelectorRowstyle" CSS class.
        /// </summary>
        private void __BuildControl__control141(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Header row: the "SpineTDLight" class plus bold white text set in code, which is written
        /// as inline style on the header cells.
        /// </summary>
        private void __BuildControl__control142(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.ForeColor = Color.White;
        }
        #endregion

        #region GridView1
        /// <summary>
        /// Builds GridView1. The page field is assigned first so event handlers and page code use
        /// this same instance.
        /// </summary>
        private GridView __BuildControlGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            // ApplyStyleSheetSkin applies the page's stylesheet theme skin now, so every property
            // set below overrides the skin's value for the same property.
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = new Unit(1d, UnitType.Pixel);
            grid.CellPadding = 3;
            // Binds the grid by ID to the SqlDataSource built later in listView2 under the ID
            // "SqlDataSource1"; both live in the same View, and if either ID changes without the
            // other, binding fails.
            grid.DataSourceID = "SqlDataSource1";
            grid.Height = new Unit(1d, UnitType.Pixel);
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // Caps a page at 15 rows when paging is enabled; AllowPaging is not set in this
            // method.
            grid.PageSize = 15;
            grid.Width = new Unit(730d, UnitType.Pixel);
            grid.CssClass = "tblGrid";
            // Style builders run after the column and property setup; the footer style comes from
            // __BuildControl__control115.
            __BuildControl__control115(grid.FooterStyle);
            __BuildControl__control116(grid.Columns);
            __BuildControl__control139(grid.PagerStyle);
            __BuildControl__control140(grid.RowStyle);
            __BuildControl__control141(grid.SelectedRowStyle);
            __BuildControl__control142(grid.HeaderStyle);
            // Four grid events are wired to page handlers: data binding finished, page changed,
            // each row bound, and row selection changed.
            grid.DataBound += GridView1_DataBound;
            grid.PageIndexChanged += GridView1_PageIndexChanged;
            grid.RowDataBound += GridView1_RowDataBound;
            grid.SelectedIndexChanged += GridView1_SelectedIndexChanged;
            return grid;
        }
        #endregion

        #region listView2 Controls
        /// <summary>
        /// Closes three nested div elements opened in markup emitted earlier in the view, just
        /// after the grid.
        /// </summary>
        private LiteralControl __BuildControl__control143()
        {
            return new LiteralControl("\r\n                                                </div>\r\n                                            </div>\r\n                                        </div>\r\n                                        ");
        }

        /// <summary>
        /// Creates the data source the grid points at. Only its ID is set here; no connection
        /// string or command is set in this method.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        /// <summary>
        /// Ends the grid's cell and row, then opens a row whose 35-pixel, top-aligned cell holds
        /// the round-off checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control144()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 35px; vertical-align: top\">\r\n                                        ");
        }

        /// <summary>
        /// Checkbox with the label "Round off HR rating and copy to Normalization value". It has no
        /// AutoPostBack or event handler, so its state only reaches the server with another
        /// postback, such as a button click.
        /// </summary>
        private CheckBox __BuildControlchkRoundOffHrRating()
        {
            CheckBox checkBox = new CheckBox();
            chkRoundOffHrRating = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkRoundOffHrRating";
            checkBox.Text = "Round off HR rating and copy to Normalization value";
            return checkBox;
        }

        /// <summary>
        /// Ends the checkbox row and opens a full-width nested table whose left 30% cell holds Save
        /// and Cancel.
        /// </summary>
        private LiteralControl __BuildControl__control145()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                            <tr>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
        }

        /// <summary>
        /// Save button. With ValidationGroup "grpSave", a click runs only validators in that group,
        /// and Page.IsValid in btnSave_Click reflects only those.
        /// </summary>
        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.CssClass = "input1";
            button.Text = "Save";
            button.ValidationGroup = "grpSave";
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl __BuildControl__control146()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Cancel button, wired to btnCancelFormulaCalc_Click.
        /// </summary>
        private Button __BuildControlbtnCancel()
        {
            Button button = new Button();
            btnCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.Text = "Cancel";
            button.Click += btnCancelFormulaCalc_Click;
            return button;
        }

        /// <summary>
        /// Ends the 30% cell and opens a right-aligned 70% cell for the zero and copy controls.
        /// </summary>
        private LiteralControl __BuildControl__control147()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 70%; text-align: right;\">\r\n                                                    ");
        }

        /// <summary>
        /// Button labelled "Set normalize value as zero", handled by btnSet Zero_Click on postback.
        /// </summary>
        private Button __BuildControlbtnSetZero()
        {
            Button button = new Button();
            btnSetZero = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSetZero";
            button.Text = "Set normalize value as zero";
            button.Click += btnSetZero_Click;
            return button;
        }

        private LiteralControl __BuildControl__control148()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Button labelled "Copy HR rating where normalize value is zero". The client script
        /// validateCopyValue runs first; if it returns false the postback is cancelled and
        /// btnSave0_Click does not run.
        /// </summary>
        private Button __BuildControlbtnSave0()
        {
            Button button = new Button();
            btnSave0 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave0";
            button.OnClientClick = "return validateCopyValue()";
            button.Text = "Copy HR rating where normalize value is zero";
            button.Click += btnSave0_Click;
            return button;
        }

        private LiteralControl __BuildControl__control149()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Operator dropdown beside the copy value box. No items are added here.
        /// </summary>
        private DropDownList __BuildControldrpCopyOperator()
        {
            DropDownList dropDown = new DropDownList();
            drpCopyOperator = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpCopyOperator";
            return dropDown;
        }

        private LiteralControl __BuildControl__control150()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Value box for the copy. MaxLength 10 becomes the input's maxlength attribute, which
        /// limits typing in the browser but does not check posted values on the server.
        /// </summary>
        private TextBox __BuildControltxtCopyValue()
        {
            TextBox textBox = new TextBox();
            txtCopyValue = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCopyValue";
            textBox.MaxLength = 10;
            textBox.CssClass = "pmsNormTextRight";
            textBox.Width = new Unit(50d, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Closes the 70% cell, the nested table, and the outer table that wraps this view's rows.
        /// </summary>
        private LiteralControl __BuildControl__control151()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        }
        #endregion

        #region listView2
        /// <summary>
        /// Builds listView2, the third view. Header, note and appraisal-period controls come first,
        /// then the grid and data source, the checkbox row, and the button row. Every literal sits
        /// between the controls it wraps, so inserting a control means placing it between the
        /// correct pair of literals.
        /// </summary>
        private View __BuildControllistView2()
        {
            View view = new View();
            listView2 = view;
            view.ID = "listView2";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control109());
            parser.AddParsedSubObject(__BuildControldivHead());
            parser.AddParsedSubObject(__BuildControl__control111());
            parser.AddParsedSubObject(__BuildControldivNote());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControllblAppraisalPeriodDisp());
            parser.AddParsedSubObject(__BuildControl__control114());
            parser.AddParsedSubObject(__BuildControlGridView1());
            parser.AddParsedSubObject(__BuildControl__control143());
            parser.AddParsedSubObject(__BuildControlSqlDataSource1());
            parser.AddParsedSubObject(__BuildControl__control144());
            parser.AddParsedSubObject(__BuildControlchkRoundOffHrRating());
            parser.AddParsedSubObject(__BuildControl__control145());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(__BuildControl__control146());
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(__BuildControl__control147());
            parser.AddParsedSubObject(__BuildControlbtnSetZero());
            parser.AddParsedSubObject(__BuildControl__control148());
            parser.AddParsedSubObject(__BuildControlbtnSave0());
            parser.AddParsedSubObject(__BuildControl__control149());
            parser.AddParsedSubObject(__BuildControldrpCopyOperator());
            parser.AddParsedSubObject(__BuildControl__control150());
            parser.AddParsedSubObject(__BuildControltxtCopyValue());
            parser.AddParsedSubObject(__BuildControl__control151());
            return view;
        }
        #endregion

        #region MultiView1
        private LiteralControl __BuildControl__control152()
        {
            return new LiteralControl("\r\n                    ");
        }

        /// <summary>
        /// Builds MultiView1 with three views in this order: selectView, listView and listView2, so
        /// their indexes are 0, 1 and 2. A MultiView renders only its active view. ActiveViewIndex
        /// is not set here and defaults to -1, which shows no view.
        /// </summary>
        private MultiView __BuildControlMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            // TemplateControl is set to the page, as it is on the hidden fields and their literals
            // below.
            multiView.TemplateControl = this;
            multiView.ID = "MultiView1";
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control21());
            parser.AddParsedSubObject(__BuildControlselectView());
            parser.AddParsedSubObject(__BuildControl__control65());
            parser.AddParsedSubObject(__BuildControllistView());
            parser.AddParsedSubObject(__BuildControl__control108());
            parser.AddParsedSubObject(__BuildControllistView2());
            parser.AddParsedSubObject(__BuildControl__control152());
            return multiView;
        }
        #endregion

        #region Hidden Fields
        /// <summary>
        /// Ends the cell holding the MultiView and opens a new row and cell that hold the hidden
        /// fields.
        /// </summary>
        private LiteralControl __BuildControl__control153()
        {
            LiteralControl literal = new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The hidden fields get no initial value here. Each holds a value that goes out to the
        /// browser and comes back with the form on postback.
        /// </summary>
        private HiddenField __BuildControlhdnMaxwStage()
        {
            HiddenField hidden = new HiddenField();
            hdnMaxwStage = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnMaxwStage";
            return hidden;
        }

        private LiteralControl __BuildControl__control154()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnValueWithoutDesi()
        {
            HiddenField hidden = new HiddenField();
            hdnValueWithoutDesi = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnValueWithoutDesi";
            return hidden;
        }

        private LiteralControl __BuildControl__control155()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnFilterCond()
        {
            HiddenField hidden = new HiddenField();
            hdnFilterCond = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnFilterCond";
            return hidden;
        }

        private LiteralControl __BuildControl__control156()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// HdnPeriod is the only hidden field here with a handler. ValueChanged fires on postback
        /// when the posted value differs from the one held before, and it is raised before button
        /// click events.
        /// </summary>
        private HiddenField __BuildControlHdnPeriod()
        {
            HiddenField hidden = new HiddenField();
            HdnPeriod = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "HdnPeriod";
            hidden.ValueChanged += HdnPeriod_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control157()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControltxtHFld()
        {
            HiddenField hidden = new HiddenField();
            txtHFld = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "txtHFld";
            return hidden;
        }

        private LiteralControl __BuildControl__control158()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// hdnLevel1 through hdnLevel5 are built the same way, each separated by a whitespace
        /// literal, so their rendered order is 1 to 5.
        /// </summary>
        private HiddenField __BuildControlhdnLevel1()
        {
            HiddenField hidden = new HiddenField();
            hdnLevel1 = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnLevel1";
            return hidden;
        }

        private LiteralControl __BuildControl__control159()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnLevel2()
        {
            HiddenField hidden = new HiddenField();
            hdnLevel2 = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnLevel2";
            return hidden;
        }

        private LiteralControl __BuildControl__control160()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnLevel3()
        {
            HiddenField hidden = new HiddenField();
            hdnLevel3 = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnLevel3";
            return hidden;
        }

        private LiteralControl __BuildControl__control161()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnLevel4()
        {
            HiddenField hidden = new HiddenField();
            hdnLevel4 = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnLevel4";
            return hidden;
        }

        private LiteralControl __BuildControl__control162()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private HiddenField __BuildControlhdnLevel5()
        {
            HiddenField hidden = new HiddenField();
            hdnLevel5 = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnLevel5";
            return hidden;
        }

        private LiteralControl __BuildControl__control163()
        {
            LiteralControl literal = new LiteralControl("\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// hdnCallFor is the last hidden field in the row. Nothing closes the open cell in this
        /// method.
        /// </summary>
        private HiddenField __BuildControlhdnCallFor()
        {
            HiddenField hidden = new HiddenField();
            hdnCallFor = hidden;
            hidden.TemplateControl = this;
            hidden.ID = "hdnCallFor";
            return hidden;
        }
        #endregion
    }
}
