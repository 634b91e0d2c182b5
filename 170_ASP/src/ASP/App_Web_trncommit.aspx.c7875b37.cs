/*
 * Builds part of the server control tree for a training page: the content of a tab with the header
 * text "Review", holding a review date box with a pop-up calendar, a review status list, a review
 * note box, a certificate row with upload, link and remove controls, and Save and Cancel buttons.
 * Leaf builders each create one control, store it in a page field when it has an ID, set its
 * markup properties, pass it to __PageInspector_SetTraceData and return it. Container builders
 * such as __BuildControl__control266, __BuildControl__control283 and __BuildControl__control278
 * call leaf builders and add each result as a child, so call order is render order.
 * __BuildControlTabPanel4 hands __BuildControl__control266 to the tab as its content template, so
 * the review controls exist only once that template is instantiated into a container. Literal
 * controls carry the raw table markup between server controls, so opening and closing tags are
 * split across separate builders and must stay paired.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class training_trncommit_aspx : TrnCommit, System.Web.IHttpHandler {
        
        /// <summary>
        /// Literal markup that closes the cell and row holding lblErr1 (added just before it in
        /// __BuildControl__control266) and opens the first cell of the next row, where lbl12
        /// follows. DebuggerNonUserCode makes the debugger step over this builder, as it does for
        /// every builder here.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control269() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            // The array holds the control, a null, two numbers and a flag. Across the builders
            // here the flag is true for literal markup and false for server controls, rows, cells
            // and the tab panel.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 80918, 324, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the review date, placed in the first cell of the date and
        /// status row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl12() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 70 "trncommit.aspx"
            // The field is set as soon as the label exists, so page code reading lbl12 sees this
            // instance. If the content template were instantiated more than once, the field would
            // end up pointing at the newest label.
            this.lbl12 = __ctrl;

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            // The skin from the page's style sheet theme is applied before ID and Text are set, so
            // the values assigned below overwrite anything the skin put on the same properties.
            // Moving this call after the assignments would let the skin win instead.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __ctrl.ID = "lbl12";

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __ctrl.Text = "Review Date *";

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 81242, 70, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens a cell fixed at 150px wide that holds txtReviewDt, its
        /// calendar extender and the calendar image input, in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control270() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td style=""width: 150px"">
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 81312, 220, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the review date text box that the calendar extender writes into; its ID is what
        /// the extender's TargetControlID refers to.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReviewDt() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line 70 "trncommit.aspx"
            this.txtReviewDt = __ctrl;

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            // This ID must match the TargetControlID set on txtReviewDt_CalendarExtender; renaming
            // one without the other leaves the calendar attached to nothing.
            __ctrl.ID = "txtReviewDt";

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            __ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            // The calendar writes dates in the pattern "dd-MMM-yy": two-digit day, hyphen,
            // three-letter month, hyphen, two-digit year, which is 2 + 1 + 3 + 1 + 2 = 9
            // characters and so fits within the 10-character limit.
            __ctrl.MaxLength = 10;

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            // Unit with UnitType.Pixel renders as a width of 80px in the control's style.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 81532, 105, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the date text box and the calendar extender; it keeps
        /// the rendered output as laid out in the markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control271() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 81637, 66, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the pop-up calendar that attaches to txtReviewDt and opens from the image input
        /// named by PopupButtonID. It is stored in a page field like the other named controls, so
        /// page code can change its settings after it is built.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtReviewDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            #line 70 "trncommit.aspx"
            this.txtReviewDt_CalendarExtender = __ctrl;

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            __ctrl.ID = "txtReviewDt_CalendarExtender";

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            __ctrl.Enabled = true;

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            // Dates picked in the calendar are written into the text box in this pattern, so any
            // code that parses txtReviewDt.Text has to read the same day, short month name and
            // two-digit year layout.
            __ctrl.Format = "dd-MMM-yy";

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            // Names the plain HTML input with id "imagebtn3" emitted by
            // __BuildControl__control272; that input is not a server control, so only this string
            // links the two, and changing either id breaks the link.
            __ctrl.PopupButtonID = "imagebtn3";

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            // Points the extender at the text box whose ID is assigned in
            // __BuildControltxtReviewDt.
            __ctrl.TargetControlID = "txtReviewDt";

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 81703, 319, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup for the calendar trigger: an HTML image input with id "imagebtn3" showing
        /// ../Images/dates.gif at 18 by 15 pixels with no border. Being literal text, it has no
        /// page field and no server-side click handler.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control272() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                <input id=""imagebtn3"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                    type=""image"">
                                                                    ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 82022, 311, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that ends the calendar input and the date cell, then opens the cell where
        /// lbl13 is placed.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </input>
                                                            </td>
                                                            <td>
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 82721, 273, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the review status, in the third cell of the date and
        /// status row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl13() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 70 "trncommit.aspx"
            this.lbl13 = __ctrl;

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __ctrl.ID = "lbl13";

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __ctrl.Text = "Review Status";

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 82994, 70, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the status caption cell and opens the fourth cell, which holds dpReviewStatus.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 83064, 199, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the review status drop-down. No items, selection or AutoPostBack are set in this
        /// builder, so the list renders empty unless items are added before rendering.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldpReviewStatus() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            #line 70 "trncommit.aspx"
            this.dpReviewStatus = __ctrl;

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            __ctrl.ID = "dpReviewStatus";

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 83263, 138, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the status cell and the date and status row, then opens a new row whose first
        /// cell holds lbl11.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control275() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 83401, 324, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the review note, in the first cell of the note row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl11() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 70 "trncommit.aspx"
            this.lbl11 = __ctrl;

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            __ctrl.ID = "lbl11";

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            __ctrl.Text = "Review Note";

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 83725, 68, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning three columns; the date and status row above has four cells
        /// (label, date, label, status), so the label cell plus this span of 3 gives 1 + 3 = 4 and
        /// the note box lines up with the full width of that row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control276() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td colspan=""3"">
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 83793, 211, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the review note input. It is stored in txtReviewNote so page code can read the
        /// entered note on postback.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReviewNote() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line 70 "trncommit.aspx"
            this.txtReviewNote = __ctrl;

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.ID = "txtReviewNote";

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            // FontUnit.Small is the named relative size, not a point size, so the rendered size
            // follows the browser's scale.
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.MaxLength = 255;

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            // MultiLine makes the box render as a textarea rather than a single-line input, which
            // is why the 60px height set above has a visible effect.
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.ValidationGroup = "DateRange";

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84004, 328, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Closes the note cell and note row; the next child added by __BuildControl__control266 is
        /// the certificate row, so no row is opened here.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control277() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84332, 188, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that starts the content of the certificate caption cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control280() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84624, 66, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "Certificate" caption. It has no ID and no page field, so code can reach it
        /// only through the Controls of the cell built by __BuildControl__control279.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control281() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 255 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 255 "trncommit.aspx"
            __ctrl.Text = "Certificate";

            #line default
            #line hidden

            #line 255 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84690, 47, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that ends the content of the certificate caption cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control282() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84737, 62, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trCertificate. Its children are added in the order whitespace,
        /// caption label, whitespace, which is also the order they render in.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control279() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden

            #line default
            #line hidden

            #line 254 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control280();

            #line default
            #line hidden
            // Going through IParserAccessor adds each child the same way markup parsing would,
            // appending it to the cell's Controls in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 254 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 255 "trncommit.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control281();

            #line default
            #line hidden

            #line 255 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 255 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control282();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            #line 254 "trncommit.aspx"
            // The trace data for the cell is recorded after its children are added, so the cell
            // passed here already holds its full content.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84620, 184, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that starts the content of the certificate input cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control284() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 257 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84870, 66, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the file picker for the certificate; it renders as an input of type file. Only
        /// the ID is set, so the skin and defaults decide the rest of its look.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload2() {
            System.Web.UI.WebControls.FileUpload __ctrl;
            __ctrl = new System.Web.UI.WebControls.FileUpload();
            #line 72 "trncommit.aspx"
            this.FileUpload2 = __ctrl;

            #line default
            #line hidden

            #line 258 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 258 "trncommit.aspx"
            __ctrl.ID = "FileUpload2";

            #line default
            #line hidden

            #line 72 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84936, 50, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the file picker and the certificate link.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control285() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 259 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84986, 66, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the link for the certificate document. This builder sets no Text and no
        /// NavigateUrl, so the link shows nothing and goes nowhere until those are assigned through
        /// the lnkcertificateDoc field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkcertificateDoc() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            #line 64 "trncommit.aspx"
            this.lnkcertificateDoc = __ctrl;

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            __ctrl.ID = "lnkcertificateDoc";

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            __ctrl.Font.Bold = false;

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            // FromArgb with three arguments gives a fully opaque colour (alpha 255) with red 0,
            // green 102 and blue 102, a dark teal.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0,102,102);

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            __ctrl.Font.Underline = true;

            #line default
            #line hidden

            #line 64 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 85052, 198, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the certificate link and the remove button.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control286() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 261 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 85250, 66, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the 14 by 14 pixel image button that sits after the certificate link, showing
        /// ../images/remove.jpg with the tooltip "Remove Attachment".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelfile2() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            #line 77 "trncommit.aspx"
            this.imgDelfile2 = __ctrl;

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __ctrl.ID = "imgDelfile2";

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __ctrl.ImageUrl = "../images/remove.jpg";

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __ctrl.ToolTip = "Remove Attachment";

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            // A click posts back and runs imgDelfile2_Click; ImageClickEventHandler passes
            // ImageClickEventArgs, which carries the click's X and Y position on the image.
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelfile2_Click);

            #line default
            #line hidden

            #line 77 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 85316, 235, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that ends the content of the certificate input cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control287() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 85551, 62, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trCertificate. Children go in as whitespace, FileUpload2,
        /// whitespace, lnkcertificateDoc, whitespace, imgDelfile2, whitespace, so the picker, link
        /// and remove button render side by side in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control283() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden

            #line default
            #line hidden

            #line 257 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control284();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 257 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 258 "trncommit.aspx"
            System.Web.UI.WebControls.FileUpload __ctrl2 = this.__BuildControlFileUpload2();

            #line default
            #line hidden

            #line 258 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 258 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control285();

            #line default
            #line hidden

            #line 258 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControllnkcertificateDoc();

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control286();

            #line default
            #line hidden

            #line 260 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl5);

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl6 = this.__BuildControlimgDelfile2();

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl6);

            #line default
            #line hidden

            #line 262 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control287();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            #line 257 "trncommit.aspx"
            // Recorded after all seven children are added, so the cell passed here is complete.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84866, 752, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of the certificate row. The caption cell is added first and
        /// the input cell second, so the caption renders on the left; swapping the two calls swaps
        /// the columns.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control278(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control279();

            #line 254 "trncommit.aspx"
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control283();

            #line 254 "trncommit.aspx"
            __ctrl.Add(__ctrl2);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the certificate row as a server-side table row with its own ID and page field,
        /// unlike the other rows here, which are plain literal markup. Page code can therefore
        /// handle the whole certificate row as one control.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCertificate() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            #line 64 "trncommit.aspx"
            this.trCertificate = __ctrl;

            #line default
            #line hidden

            #line 253 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 253 "trncommit.aspx"
            __ctrl.ID = "trCertificate";

            #line default
            #line hidden
            // The cells are built after the ID is set and go straight into the row's Cells
            // collection rather than through IParserAccessor.
            this.__BuildControl__control278(__ctrl.Cells);
            #line 64 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 84520, 1161, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that opens the button row: an empty first cell, then a cell spanning
        /// three columns, so with 1 + 3 = 4 cells the buttons line up under the input columns
        /// above.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control288() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        <tr>
                                                            <td></td>
                                                            <td colspan=""3"">
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 85681, 277, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Save button for the review. It is stored in btnSaveReview and its
        /// server-side click goes to btnSaveReview_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveReview() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            #line 70 "trncommit.aspx"
            this.btnSaveReview = __ctrl;

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __ctrl.ID = "btnSaveReview";

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            // The browser runs ValidateReview before posting; if that call returns false the click
            // is cancelled, no postback happens and btnSaveReview_Click does not run.
            __ctrl.OnClientClick = "return ValidateReview();";

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __ctrl.Text = "Save";

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            // On postback, with CausesValidation left at its default of true, only validators in
            // the group "groupSave1" are checked before the click handler runs.
            __ctrl.ValidationGroup = "groupSave1";

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(61, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            // The handler is attached while the button is built, so it is in place before postback
            // events are raised for this request.
            __ctrl.Click += new System.EventHandler(this.btnSaveReview_Click);

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 85958, 329, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the Save and Cancel buttons.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control289() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 86287, 66, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button. No OnClientClick or ValidationGroup is set, so it posts back
        /// directly and, with CausesValidation at its default, checks only validators that have no
        /// group before btnCancelReview_Click runs.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelReview() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            #line 70 "trncommit.aspx"
            this.btnCancelReview = __ctrl;

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __ctrl.ID = "btnCancelReview";

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __ctrl.CssClass = "input1";

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __ctrl.Text = "Cancel";

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __ctrl.Click += new System.EventHandler(this.btnCancelReview_Click);

            #line default
            #line hidden

            #line 70 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 86353, 183, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the button cell, the button row and the table that holds the
        /// whole review form.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control290() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 86536, 242, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the tab's content into the container it receives, adding 26 children in order:
        /// caption and error labels, the date and status row, the note row, the certificate row,
        /// then the button row. Each literal between server controls carries the table tags, so
        /// adding, removing or reordering a control means keeping the surrounding literals' open
        /// and close tags matched.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control266(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control267();

            #line 245 "trncommit.aspx"
            // Casting the container to IParserAccessor lets every child be appended the way markup
            // parsing would, in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblCaption1();

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control268();

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblErr1();

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control269();

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl5);

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllbl12();

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl6);

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control270();

            #line default
            #line hidden

            #line 245 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl7);

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtReviewDt();

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl8);

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control271();

            #line default
            #line hidden

            #line 246 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl9);

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            AjaxControlToolkit.CalendarExtender __ctrl10 = this.__BuildControltxtReviewDt_CalendarExtender();

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl10);

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control272();

            #line default
            #line hidden

            #line 247 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl11);

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control273();

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl12);

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControllbl13();

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl13);

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control274();

            #line default
            #line hidden

            #line 248 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl14);

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl15 = this.__BuildControldpReviewStatus();

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl15);

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control275();

            #line default
            #line hidden

            #line 249 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl16);

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControllbl11();

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl17);

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control276();

            #line default
            #line hidden

            #line 250 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl18);

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            System.Web.UI.WebControls.TextBox __ctrl19 = this.__BuildControltxtReviewNote();

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl19);

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control277();

            #line default
            #line hidden

            #line 251 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl20);

            #line default
            #line hidden

            #line 253 "trncommit.aspx"
            // The certificate row is added as a single child, so its two cells render inside the
            // same table, between the note row and the button row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl21 = this.__BuildControltrCertificate();

            #line default
            #line hidden

            #line 253 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl21);

            #line default
            #line hidden

            #line 263 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control288();

            #line default
            #line hidden

            #line 263 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl22);

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            System.Web.UI.WebControls.Button __ctrl23 = this.__BuildControlbtnSaveReview();

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl23);

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control289();

            #line default
            #line hidden

            #line 264 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl24);

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            System.Web.UI.WebControls.Button __ctrl25 = this.__BuildControlbtnCancelReview();

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            __parser.AddParsedSubObject(__ctrl25);

            #line default
            #line hidden

            #line 265 "trncommit.aspx"
            System.Web.UI.LiteralControl __ctrl26 = this.__BuildControl__control290();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl26);
        }
        
        /// <summary>
        /// Creates the "Review" tab panel and stores it in TabPanel4. Its header and content are
        /// given as template builders rather than built here, so the review controls are created
        /// only when those templates are instantiated.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel4() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 64 "trncommit.aspx"
            this.TabPanel4 = __ctrl;

            #line default
            #line hidden

            #line 244 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 244 "trncommit.aspx"
            // CompiledTemplateBuilder wraps the builder method; when the template is instantiated
            // it calls __BuildControl__control264 with the container to fill.
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control264));

            #line default
            #line hidden

            #line 244 "trncommit.aspx"
            // The content template calls __BuildControl__control266, which creates all the review
            // controls and assigns their page fields at that moment, so those fields stay null
            // until the template is instantiated.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control266));

            #line default
            #line hidden

            #line 244 "trncommit.aspx"
            __ctrl.ID = "TabPanel4";

            #line default
            #line hidden

            #line 244 "trncommit.aspx"
            __ctrl.HeaderText = "Review";

            #line default
            #line hidden

            #line 64 "trncommit.aspx"
            // Recorded with the tab's own ID and templates set; the template builders have not run
            // yet at this point.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 79775, 7082, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control291() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 86857, 46, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control292() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 86948, 46, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that precedes lblMsgExam in the markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control294() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87129, 54, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a message label with no text set here; whatever it shows has to be assigned
        /// through the lblMsgExam field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgExam() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 69 "trncommit.aspx"
            this.lblMsgExam = __ctrl;

            #line default
            #line hidden

            #line 299 "trncommit.aspx"
            __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 299 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 299 "trncommit.aspx"
            __ctrl.ID = "lblMsgExam";

            #line default
            #line hidden

            #line 69 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87183, 54, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that follows lblMsgExam.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control295() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            __ctrl.TemplateControl = this;
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87237, 54, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that opens a table set to the full available width and opens its first
        /// row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control296() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table width=""100%"">
                                                            <tr>
                                                                ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87335, 210, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes a row, opens the next row and opens its first cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control297() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87611, 273, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label with the text "Date :". It is stored in Label13 and, unlike most
        /// labels here, does not set TemplateControl in its builder.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 59 "trncommit.aspx"
            this.Label13 = __ctrl;

            #line default
            #line hidden

            #line 302 "trncommit.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default
            #line hidden

            #line 302 "trncommit.aspx"
            __ctrl.ID = "Label13";

            #line default
            #line hidden

            #line 302 "trncommit.aspx"
            __ctrl.Text = "Date :";

            #line default
            #line hidden

            #line 59 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87884, 65, false });

            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control298() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
            
            #line 324 "trncommit.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 87949, 70, true });

            #line default
            #line hidden
            return __ctrl;
        }
    }
}
