/*
 * Builds a slice of the page's server control tree in code, one builder method per control, each
 * of which creates the control, sets its ID and properties, wires any event handlers, records
 * trace data and returns it to the builder that contains it. Parent builders call child builders
 * in a fixed order and add the results, so the sequence of calls is the sequence of rendered
 * output and of the HTML tags split across literal controls. The query-details panel holds an
 * AjaxControlToolkit Accordion bound to the data source "SqlDataSource2", whose content template
 * carries hidden fields filled from the current row's CloseDt and CloseRemark. The remaining
 * builders start a form table with a hidden employee row, a category list that posts back on
 * change, a sub-category list, a subject box, an HTML editor and a file picker.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ASP
{
    public partial class querytohrnew_aspx : global::QueryToHR, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the hidden field "hdnRCloseDt" for the accordion's content template; it runs once
        /// for each pane the accordion creates, so every data row gets its own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control341()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            // Template children point back to the page so that data-binding expressions and
            // handlers resolve against this page instance.
            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "hdnRCloseDt";
            // The value is not set here; it is filled only when the field's DataBinding event
            // fires during the accordion's data binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control341);

            // Registers the finished control with the page-inspector trace helper before it is
            // handed to the parent builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70372, 82, false });
            return @__ctrl;
        }

        /// <summary>
        /// Copies the current row's "CloseDt" column into the hidden field when the accordion binds
        /// a pane.
        /// </summary>
        public void __DataBinding__control341(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::AjaxControlToolkit.AccordionContentPanel Container;
            // The direct cast requires the field to sit inside an AccordionContentPanel; placed in
            // any other binding container it would throw InvalidCastException.
            Container = ((global::AjaxControlToolkit.AccordionContentPanel)(@__ctrl.BindingContainer));
            {
                // Eval reads the column from the data item currently being bound; Convert.ToString
                // turns null or DBNull into an empty string and formats a date with the server's
                // current culture, so the stored text depends on that culture.
                @__ctrl.Value = System.Convert.ToString(((object)(this.Eval("CloseDt"))), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// A whitespace-only literal that keeps the template's spacing between the two hidden
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control342()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");

            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70454, 74, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field "hdnRCloseRemark", set up in the same way as "hdnRCloseDt" and
        /// filled by its own DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control343()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "hdnRCloseRemark";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control343);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70528, 90, false });
            return @__ctrl;
        }

        /// <summary>
        /// Copies the current row's "CloseRemark" column into the hidden field; a null or DBNull
        /// remark comes out as an empty string.
        /// </summary>
        public void __DataBinding__control343(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::AjaxControlToolkit.AccordionContentPanel Container;
            // As with the date field, this cast fails unless the binding container is an
            // AccordionContentPanel.
            Container = ((global::AjaxControlToolkit.AccordionContentPanel)(@__ctrl.BindingContainer));
            {
                @__ctrl.Value = System.Convert.ToString(((object)(this.Eval("CloseRemark"))), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Closes the cell, row and table that earlier literals in the content template opened, so
        /// it must stay the template's last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control344()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        ");

            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70618, 274, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills one accordion content pane: it receives the pane container and adds 25 children
        /// that alternate between literal markup and server controls (literals, a hyperlink and six
        /// hidden fields).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control319(global::System.Web.UI.Control @__ctrl)
        {
            // Children are added through IParserAccessor, the same path the page parser uses, so
            // each child is handled as parsed content of the container.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control320();
            // The order of these AddParsedSubObject calls is the render order; moving one call
            // would move its markup and could leave the template's table tags unbalanced.
            @__parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control321();
            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control322();
            @__parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControl__control323();
            @__parser.AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control324();
            @__parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControl__control325();
            @__parser.AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control326();
            @__parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.HyperLink __ctrl8;
            __ctrl8 = this.__BuildControl__control327();
            @__parser.AddParsedSubObject(__ctrl8);

            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control328();
            @__parser.AddParsedSubObject(__ctrl9);

            System.Web.UI.WebControls.Literal __ctrl10;
            __ctrl10 = this.__BuildControl__control329();
            @__parser.AddParsedSubObject(__ctrl10);

            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control330();
            @__parser.AddParsedSubObject(__ctrl11);

            // First of the six hidden fields; each is followed by a literal, and the last one is
            // followed by the literal that closes the table.
            System.Web.UI.WebControls.HiddenField __ctrl12;
            __ctrl12 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(__ctrl12);

            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control332();
            @__parser.AddParsedSubObject(__ctrl13);

            System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControl__control333();
            @__parser.AddParsedSubObject(__ctrl14);

            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(__ctrl15);

            System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(__ctrl16);

            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control336();
            @__parser.AddParsedSubObject(__ctrl17);

            System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.__BuildControl__control337();
            @__parser.AddParsedSubObject(__ctrl18);

            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control338();
            @__parser.AddParsedSubObject(__ctrl19);

            System.Web.UI.WebControls.HiddenField __ctrl20;
            __ctrl20 = this.__BuildControl__control339();
            @__parser.AddParsedSubObject(__ctrl20);

            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control340();
            @__parser.AddParsedSubObject(__ctrl21);

            // The two hidden fields built above are added last among the server controls, just
            // before the closing markup literal.
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.__BuildControl__control341();
            @__parser.AddParsedSubObject(__ctrl22);

            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control342();
            @__parser.AddParsedSubObject(__ctrl23);

            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.__BuildControl__control343();
            @__parser.AddParsedSubObject(__ctrl24);

            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control344();
            @__parser.AddParsedSubObject(__ctrl25);
        }

        /// <summary>
        /// Builds "Accordion1", which makes one header and one content pane for each row of its
        /// data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.Accordion __BuildControlAccordion1()
        {
            global::AjaxControlToolkit.Accordion @__ctrl;

            @__ctrl = new global::AjaxControlToolkit.Accordion();
            // Storing the instance in the page field lets page code such as the ItemDataBound
            // handler reach the accordion by name.
            this.Accordion1 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            // Header and content templates are wrapped in CompiledTemplateBuilder, so the builder
            // methods run again for every pane rather than once.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control292));

            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control319));

            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Accordion1";
            // Binds by ID to "SqlDataSource2"; the rows come from that control when data binding
            // runs.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.FadeTransitions = true;
            @__ctrl.HeaderCssClass = "accordionHeader";
            @__ctrl.ContentCssClass = "accordionContent";
            // With RequireOpenedPane false, a user can collapse every pane, leaving none open.
            @__ctrl.RequireOpenedPane = false;
            // ItemDataBound fires for each pane after its data is bound, letting the page adjust
            // pane contents per row.
            @__ctrl.ItemDataBound += new global::System.EventHandler<AjaxControlToolkit.AccordionItemEventArgs>(this.Accordion1_ItemDataBound);

            // Traces the accordion after all of its properties and handlers are in place.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64041, 6939, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell, row and table that enclose the accordion inside the details panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control345()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    ");

            // Unlike the template literals, this one does not set TemplateControl, because it
            // belongs to the page tree directly.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70980, 194, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the query-details panel "pnlDispQueryDetails" and fills it with 30 children in
        /// render order: layout literals, a priority cell, labels, an image, display literals, an
        /// attachment link, the nested closed-query panel, the description and the accordion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlDispQueryDetails()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The page field lets code elsewhere show, hide or fill this panel as a whole.
            this.pnlDispQueryDetails = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "pnlDispQueryDetails";
            // Literal children carry raw HTML fragments; the server controls between them fill the
            // cells that those fragments open.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control271();
            @__ctrl.Controls.Add(__ctrl1);

            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control272();
            @__ctrl.Controls.Add(__ctrl2);

            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            // The priority cell is an HtmlGenericControl, so page code can change its attributes
            // or contents at run time.
            __ctrl3 = this.__BuildControltdDispPriority();
            @__ctrl.Controls.Add(__ctrl3);

            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control275();
            @__ctrl.Controls.Add(__ctrl4);

            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblDisHRQueryId();
            @__ctrl.Controls.Add(__ctrl5);

            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control276();
            @__ctrl.Controls.Add(__ctrl6);

            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblDispQuerySub();
            @__ctrl.Controls.Add(__ctrl7);

            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control277();
            @__ctrl.Controls.Add(__ctrl8);

            System.Web.UI.HtmlControls.HtmlImage __ctrl9;
            // The attachment image sits between the subject label and the posted-on literal in the
            // rendered order.
            __ctrl9 = this.__BuildControlimgDispAttachment();
            @__ctrl.Controls.Add(__ctrl9);

            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control278();
            @__ctrl.Controls.Add(__ctrl10);

            System.Web.UI.WebControls.Literal __ctrl11;
            __ctrl11 = this.__BuildControlltrDispPosted();
            @__ctrl.Controls.Add(__ctrl11);

            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control279();
            @__ctrl.Controls.Add(__ctrl12);

            System.Web.UI.WebControls.Literal __ctrl13;
            __ctrl13 = this.__BuildControlltrDispCategory();
            @__ctrl.Controls.Add(__ctrl13);

            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control280();
            @__ctrl.Controls.Add(__ctrl14);

            System.Web.UI.WebControls.Literal __ctrl15;
            __ctrl15 = this.__BuildControlltrDispSubCategory();
            @__ctrl.Controls.Add(__ctrl15);

            global::System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control281();
            @__ctrl.Controls.Add(__ctrl16);

            System.Web.UI.WebControls.Literal __ctrl17;
            __ctrl17 = this.__BuildControlltrDispBranch();
            @__ctrl.Controls.Add(__ctrl17);

            global::System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control282();
            @__ctrl.Controls.Add(__ctrl18);

            System.Web.UI.WebControls.Literal __ctrl19;
            __ctrl19 = this.__BuildControlltrDispAttachCaption();
            @__ctrl.Controls.Add(__ctrl19);

            global::System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control283();
            @__ctrl.Controls.Add(__ctrl20);

            System.Web.UI.WebControls.HyperLink __ctrl21;
            // The hyperlink built here is the attachment link shown next to the attachment
            // caption.
            __ctrl21 = this.__BuildControllnkDispQueAttachFile();
            @__ctrl.Controls.Add(__ctrl21);

            global::System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control284();
            @__ctrl.Controls.Add(__ctrl22);

            System.Web.UI.WebControls.Panel __ctrl23;
            // The nested closed-query panel is a child of this panel, so hiding the outer panel
            // hides it too.
            __ctrl23 = this.__BuildControlpnlDispQueryClosed();
            @__ctrl.Controls.Add(__ctrl23);

            global::System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control288();
            @__ctrl.Controls.Add(__ctrl24);

            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control289();
            @__ctrl.Controls.Add(__ctrl25);

            System.Web.UI.WebControls.Literal __ctrl26;
            __ctrl26 = this.__BuildControlltrDispQueryDesc();
            @__ctrl.Controls.Add(__ctrl26);

            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control290();
            @__ctrl.Controls.Add(__ctrl27);

            global::System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control291();
            @__ctrl.Controls.Add(__ctrl28);

            global::AjaxControlToolkit.Accordion __ctrl29;
            // The accordion comes after the description literal, so the list of rows renders below
            // the query details.
            __ctrl29 = this.__BuildControlAccordion1();
            @__ctrl.Controls.Add(__ctrl29);

            global::System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control345();
            @__ctrl.Controls.Add(__ctrl30);

            // Traced only after all 30 children are added.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57717, 13469, false });
            return @__ctrl;
        }

        /// <summary>
        /// A whitespace literal placed between the details panel and the table that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control346()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71186, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the entry form's table and adds a 15-pixel spacer row spanning two columns; the
        /// rows built below go into this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control347()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        <table>
                                            <tr>
                                                <td style=""height: 15px"" colspan=""2""></td>
                                            </tr>
                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71269, 288, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control350()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71686, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption label "lblEmployeeNameTitle", whose fixed text "Emp. Code" is shown
        /// beside the employee name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmployeeNameTitle()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmployeeNameTitle = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lblEmployeeNameTitle";

            // The text set here replaces any text the skin supplied, because the skin was applied
            // first.
            @__ctrl.Text = "Emp. Code";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71740, 81, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control351()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71821, 50, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 80-pixel-wide caption cell of the employee row, holding the "Emp. Code" label
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control349()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            // The cell is created as a "td" element and receives its width as a raw style
            // attribute right after it is built.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 80px");

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control350();
            @__ctrl.Controls.Add(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblEmployeeNameTitle();
            @__ctrl.Controls.Add(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control351();
            @__ctrl.Controls.Add(__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71662, 214, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a bold element that the label "lblEmployeeName" and the next literal's closing tag
        /// wrap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control353()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <b>
                                                        ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71930, 115, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds "lblEmployeeName", which starts with empty text and so shows nothing until code
        /// assigns a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmployeeName()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmployeeName = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lblEmployeeName";

            @__ctrl.Text = "";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72045, 67, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control354()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            // Closes the bold element opened by the literal before the label.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</b>
                                                ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72112, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the value cell of the employee row: opening bold markup, the name label, then the
        /// closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control352()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control353();
            @__ctrl.Controls.Add(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblEmployeeName();
            @__ctrl.Controls.Add(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control354();
            @__ctrl.Controls.Add(__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71926, 245, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds the caption cell and then the value cell to the row's cell collection; this order
        /// fixes the two columns left to right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control348(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control349();
            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control352();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Builds the table row "trEmployeeName" that shows the employee code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrEmployeeName()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is kept in a page field so page code can switch it on.
            this.trEmployeeName = @__ctrl;

            @__ctrl.ID = "trEmployeeName";
            // A control with Visible false is not rendered at all, so this row and its cells stay
            // out of the HTML unless Visible is set to true later in the request.
            @__ctrl.Visible = false;

            // The cells are built straight into the row's Cells collection rather than returned.
            this.__BuildControl__control348(@__ctrl.Cells);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71557, 665, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the category row and its 80-pixel caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control355()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td style=""width: 80px"">
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72222, 178, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Category *" caption label; the asterisk is only part of its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label11";

            @__ctrl.Text = "Category *";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72400, 69, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control356()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72469, 163, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the category list "dpQueHRCategory", which has no items set here, so its choices
        /// must be supplied elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldpQueHRCategory()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpQueHRCategory = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "dpQueHRCategory";
            // With AutoPostBack on, choosing a new category submits the form at once instead of
            // waiting for a button.
            @__ctrl.AutoPostBack = true;
            // On that postback the page raises SelectedIndexChanged and runs
            // dpQueHRCategory_SelectedIndexChanged, so sub-category choices can follow the chosen
            // category.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.dpQueHRCategory_SelectedIndexChanged);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72632, 209, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control357()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72841, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Sub Category *" caption, which sits in the same cell as the category list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label3";

            @__ctrl.Text = "Sub Category *";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72895, 72, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control358()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72967, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds "dpQueHRSubCategory" with no items and no AutoPostBack, so a change here is only
        /// seen on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldpQueHRSubCategory()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpQueHRSubCategory = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "dpQueHRSubCategory";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73021, 130, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the category row and opens the subject row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control359()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73151, 264, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Subject *" caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label4";

            @__ctrl.Text = "Subject *";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73415, 67, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control360()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73482, 163, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single-line subject box "txtSubject".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSubject()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSubject = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtSubject";
            // Width is a fixed 642 pixels rather than a percentage.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(642D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing after 92 characters.
            @__ctrl.MaxLength = 92;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73645, 87, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the subject row and opens the query row, top-aligning its caption next to the
        /// tall editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control361()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""vertical-align: top"">
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 73732, 292, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Query *" caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label5";

            @__ctrl.Text = "Query *";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74024, 65, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control362()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74089, 163, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds "txtrQuery", an AjaxControlToolkit HTML editor sized at 650 by 250 pixels for the
        /// query body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtrQuery()
        {
            global::AjaxControlToolkit.HTMLEditor.Editor @__ctrl;

            @__ctrl = new global::AjaxControlToolkit.HTMLEditor.Editor();
            this.txtrQuery = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtrQuery";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(650D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new global::System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Pixel);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74252, 73, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the query row and opens the attachment row, again with its caption aligned to the
        /// top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control363()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""vertical-align: top"">
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74325, 292, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Attachment" caption, which has no asterisk, unlike the other captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label6";

            @__ctrl.Text = "Attachment";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74617, 68, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control364()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74685, 163, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the file picker "FileUpload1" at 350 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1()
        {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;

            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            ((global::System.Web.UI.Control)(@__ctrl)).ID = "FileUpload1";
            // After the width, a client-side onchange attribute is added so the browser calls the
            // script function SaveDocument() as soon as a file is chosen.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "SaveDocument()");

            // Traced with the onchange attribute already set.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74848, 90, false });
            return @__ctrl;
        }

        /// <summary>
        /// Two line breaks put space under the file picker inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control365()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <br />
                                                    <br />
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 74938, 174, true });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the attachment row and opens a new row with an empty first cell, leaving its
        /// second cell open for the controls that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control366()
        {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                                <td>
                                                    ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75208, 323, true });
            return @__ctrl;
        }
    }
}
