/*
 * Builds part of a page's control tree in code: a limit-detail panel of labels with HTML table
 * fragments between them, a grid with fixed columns and a per-row document template, a data
 * source, and several hidden fields. Each builder method creates a control, stores it in a page
 * field where one exists, and returns it so a parent can append it. Render order is the order of
 * the AddParsedSubObject calls, so the literal fragments only form valid table markup in the
 * sequence shown. Inside the grid template, a DataBinding handler fills the label from the current
 * row, and an extract method reads it back for two-way binding.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_webperkapr_aspx : global::ADM_WebPerkApr, IHttpHandler
    {
        /// <summary>
        /// Returns CR LF followed by the given number of spaces, so literal markup keeps its line
        /// breaks and indentation; for example Indent(4) gives "\r\n" and then four spaces.
        /// </summary>
        private static string Indent(int spaces)
        {
            return "\r\n" + new string(' ', spaces);
        }

        /// <summary>
        /// The skin is applied before ID, CssClass and Text are set, so these later assignments
        /// replace any values the skin set; a null cssClass leaves whatever the skin or the default
        /// gave.
        /// </summary>
        private Label NewLabel(string id, string cssClass, string text)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            if (cssClass != null)
            {
                label.CssClass = cssClass;
            }
            label.Text = text;
            return label;
        }

        /// <summary>
        /// A null headerText leaves HeaderText unset, so the column header renders empty.
        /// </summary>
        private static BoundField NewBoundField(string dataField, string headerText)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            if (headerText != null)
            {
                field.HeaderText = headerText;
            }
            return field;
        }

        private HiddenField NewHiddenField(string id)
        {
            HiddenField hidden = new HiddenField();
            hidden.ID = id;
            return hidden;
        }

        /// <summary>
        /// Setting TemplateControl ties the literal to this page, as the other template children
        /// are tied in BuildDocViewTemplate.
        /// </summary>
        private LiteralControl NewTemplateLiteral(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControllblPaymentUsedAmt()
        {
            // Starts empty and is stored in the field so page code can fill in the amount later.
            lblPaymentUsedAmt = NewLabel("lblPaymentUsedAmt", null, "");
            return lblPaymentUsedAmt;
        }

        private LiteralControl __BuildControl__control165()
        {
            // Closes the cell holding the previous label and opens the next cell, so that
            // lblPaymentUsedAmt and Label11 sit in adjacent cells.
            return new LiteralControl(Indent(76) + "</td>" + Indent(76) + "<td>" + Indent(80));
        }

        private Label __BuildControlLabel11()
        {
            Label11 = NewLabel("Label11", "InvELable", "Balance Amount: ");
            return Label11;
        }

        private LiteralControl __BuildControl__control166()
        {
            return new LiteralControl(Indent(76) + "</td>" + Indent(76) + "<td class=\"tdNoLeft\">" + Indent(80));
        }

        private Label __BuildControllblPaymentBalanceAmt()
        {
            lblPaymentBalanceAmt = NewLabel("lblPaymentBalanceAmt", null, "");
            return lblPaymentBalanceAmt;
        }

        private LiteralControl __BuildControl__control167()
        {
            // Ends the current row and starts a new row and cell for lblDesc.
            return new LiteralControl(Indent(76) + "</td>" + Indent(72) + "</tr>" + Indent(72) + "<tr>" + Indent(76) + "<td>" + Indent(80));
        }

        private Label __BuildControllblDesc()
        {
            lblDesc = NewLabel("lblDesc", "InvELable", "Description: ");
            // Hidden by default, so the label renders nothing until its Visible is set to true.
            lblDesc.Visible = false;
            return lblDesc;
        }

        private LiteralControl __BuildControl__control168()
        {
            // Closes the last row and the table that the earlier fragments opened.
            return new LiteralControl(Indent(76) + "</td>" + Indent(76) + "<td></td>" + Indent(72) + "</tr>" + Indent(68) + "</table>" + Indent(64));
        }

        private Panel __BuildControlpnlLimitDetail()
        {
            Panel panel = new Panel();
            pnlLimitDetail = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlLimitDetail";
            // AddParsedSubObject is an explicit IParserAccessor member, so the panel is used
            // through that interface; each call appends a child, and swapping any two calls would
            // misplace the cell tags.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control161());
            parser.AddParsedSubObject(__BuildControlLabel9());
            parser.AddParsedSubObject(__BuildControl__control162());
            parser.AddParsedSubObject(__BuildControllblPaymentLimit());
            parser.AddParsedSubObject(__BuildControl__control163());
            parser.AddParsedSubObject(__BuildControlLabel10());
            parser.AddParsedSubObject(__BuildControl__control164());
            parser.AddParsedSubObject(__BuildControllblPaymentUsedAmt());
            parser.AddParsedSubObject(__BuildControl__control165());
            parser.AddParsedSubObject(__BuildControlLabel11());
            parser.AddParsedSubObject(__BuildControl__control166());
            parser.AddParsedSubObject(__BuildControllblPaymentBalanceAmt());
            parser.AddParsedSubObject(__BuildControl__control167());
            parser.AddParsedSubObject(__BuildControllblDesc());
            parser.AddParsedSubObject(__BuildControl__control168());
            return panel;
        }

        private LiteralControl __BuildControl__control169()
        {
            return new LiteralControl(Indent(60) + "</td>" + Indent(56) + "</tr>" + Indent(56) + "<tr>" + Indent(60) + "<td>" + Indent(64));
        }

        private LiteralControl __BuildControl__control170()
        {
            return new LiteralControl(Indent(68));
        }

        /// <summary>
        /// Runs once per templated cell, with the cell as container, and adds lblDoc and HypLnk
        /// between whitespace literals; no URL or text is set on HypLnk here.
        /// </summary>
        private void BuildDocViewTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(NewTemplateLiteral(Indent(84)));

            Label docLabel = new Label();
            docLabel.TemplateControl = this;
            docLabel.ApplyStyleSheetSkin(this);
            docLabel.ID = "lblDoc";
            // Hooks the handler that fills the label's text when the row binds.
            docLabel.DataBinding += new EventHandler(lblDoc_DataBinding);
            parser.AddParsedSubObject(docLabel);

            parser.AddParsedSubObject(NewTemplateLiteral(Indent(84)));

            HyperLink docLink = new HyperLink();
            docLink.TemplateControl = this;
            docLink.ApplyStyleSheetSkin(this);
            docLink.ID = "HypLnk";
            parser.AddParsedSubObject(docLink);

            parser.AddParsedSubObject(NewTemplateLiteral(Indent(80)));
        }

        /// <summary>
        /// Sets the text from the current row's DocName field; when the page has no current data
        /// item, the text stays as it was and Eval is not called.
        /// </summary>
        public void lblDoc_DataBinding(object sender, EventArgs e)
        {
            Label docLabel = (Label)sender;
            if (Page.GetDataItem() != null)
            {
                docLabel.Text = Convert.ToString(Eval("DocName"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Reads DocName back from lblDoc for two-way binding; if the container has no lblDoc, the
        /// dictionary comes back empty.
        /// </summary>
        public IOrderedDictionary ExtractDocViewValues(Control container)
        {
            Label docLabel = (Label)container.FindControl("lblDoc");
            OrderedDictionary values = new OrderedDictionary();
            if (docLabel != null)
            {
                values["DocName"] = docLabel.Text;
            }
            return values;
        }

        /// <summary>
        /// Columns are added in display order, which fixes their indexes: sr_no is 0, Status is 7,
        /// Doc View is 12, and IsHouseLetOut is 17, so any code that reads cells by index depends
        /// on this sequence.
        /// </summary>
        private void BuildGridView2Columns(DataControlFieldCollection columns)
        {
            columns.Add(NewBoundField("sr_no", "SrNo"));
            columns.Add(NewBoundField("emp_code", "Emp_Code"));
            columns.Add(NewBoundField("emp_t_code", "Emp Code"));
            columns.Add(NewBoundField("emp_name", "Emp Name"));
            columns.Add(NewBoundField("dt", "Date"));
            columns.Add(NewBoundField("type", "Type"));
            columns.Add(NewBoundField("type_of_payment", "Payment Type/Narration"));

            // No ItemTemplate is set, so Status cells render empty unless filled during row
            // binding.
            TemplateField statusField = new TemplateField();
            statusField.HeaderText = "Status";
            columns.Add(statusField);

            columns.Add(NewBoundField("decamt", null));
            columns.Add(NewBoundField("webdecamt", null));
            columns.Add(NewBoundField("amt", null));
            columns.Add(NewBoundField("WebMadeAmt", null));

            // The builder pairs BuildDocViewTemplate, which creates each row's controls, with
            // ExtractDocViewValues, which reads their values back.
            TemplateField docViewField = new TemplateField();
            docViewField.ItemTemplate = new CompiledBindableTemplateBuilder(
                new BuildTemplateMethod(BuildDocViewTemplate),
                new ExtractTemplateValuesMethod(ExtractDocViewValues));
            docViewField.HeaderText = "Doc View";
            columns.Add(docViewField);

            columns.Add(NewBoundField("nar", null));
            columns.Add(NewBoundField("stayingin", null));
            columns.Add(NewBoundField("HOwnerPan", null));
            columns.Add(NewBoundField("ApproverRemark", "Manager Remark"));
            columns.Add(NewBoundField("IsHouseLetOut", null));
        }

        private GridView __BuildControlGridView2()
        {
            GridView grid = new GridView();
            // Stored in the page field before configuration, so the field and the returned control
            // are the same instance.
            GridView2 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView2";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.Height = Unit.Pixel(1);
            grid.CssClass = "SpineGrid";
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // With auto-generation off, only the columns added below appear.
            grid.AutoGenerateColumns = false;
            // The data source is found by this ID when the grid binds, so a control with ID
            // SqlDataSource2 must be reachable then.
            grid.DataSourceID = "SqlDataSource2";

            BuildGridView2Columns(grid.Columns);

            grid.FooterStyle.BackColor = Color.White;
            grid.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);

            grid.RowStyle.CssClass = "tablerow";

            grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            grid.PagerStyle.BackColor = Color.White;
            grid.PagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Left;

            grid.HeaderStyle.CssClass = "SpineTDLight";
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.Height = Unit.Pixel(25);
            grid.HeaderStyle.ForeColor = Color.White;

            // Handlers run after all rows are bound and once per row, in that order: RowDataBound
            // for each row, then DataBound.
            grid.DataBound += new EventHandler(GridView2_DataBound);
            grid.RowDataBound += new GridViewRowEventHandler(GridView2_RowDataBound);
            return grid;
        }

        private LiteralControl __BuildControl__control201()
        {
            return new LiteralControl(Indent(68));
        }

        private SqlDataSource __BuildControlSqlDataSource2()
        {
            // Only the ID is set here; this method sets no connection string or select command.
            SqlDataSource source = new SqlDataSource();
            SqlDataSource2 = source;
            source.ID = "SqlDataSource2";
            return source;
        }

        private LiteralControl __BuildControl__control202()
        {
            return new LiteralControl(Indent(68));
        }

        private HiddenField __BuildControlhdnPopEmpCode()
        {
            // Hidden fields keep their values across postbacks.
            hdnPopEmpCode = NewHiddenField("hdnPopEmpCode");
            return hdnPopEmpCode;
        }

        private LiteralControl __BuildControl__control203()
        {
            return new LiteralControl(Indent(68));
        }

        private HiddenField __BuildControlhdnPopType()
        {
            hdnPopType = NewHiddenField("hdnPopType");
            return hdnPopType;
        }

        private LiteralControl __BuildControl__control204()
        {
            return new LiteralControl(Indent(68));
        }

        private HiddenField __BuildControlhdnPopTypeOfPayment()
        {
            hdnPopTypeOfPayment = NewHiddenField("hdnPopTypeOfPayment");
            return hdnPopTypeOfPayment;
        }

        private LiteralControl __BuildControl__control205()
        {
            return new LiteralControl(Indent(68));
        }

        private HiddenField __BuildControlhdnPopIsHouseLetOut()
        {
            hdnPopIsHouseLetOut = NewHiddenField("hdnPopIsHouseLetOut");
            return hdnPopIsHouseLetOut;
        }

        private LiteralControl __BuildControl__control206()
        {
            // Less indentation here, because the markup that follows steps back out one level.
            return new LiteralControl(Indent(64));
        }
    }
}
