/*
 * Builds part of the leave-approval page's control tree: the Panel2 container, the server-side
 * rows trLastWorking and trResumption, the Status drop-down, a link that opens details, a hidden
 * button with its modal popup extender, a feedback text box, several labels, and a few literals
 * that follow the panel. Each builder method creates one control, stores it in the matching page
 * field when it has an ID, applies the stylesheet skin, sets its properties and returns it.
 * Container builders call their child builders and attach the results through AddParsedSubObject
 * in markup order. Many LiteralControls carry raw HTML fragments that open and close table rows
 * and cells around the server controls, so the order of the children is what keeps the rendered
 * HTML balanced.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        /// <summary>
        /// Builds the trLastWorking table row. It creates an HtmlTableRow, stores it in the
        /// trLastWorking field, gives it a fixed 20px height through a raw style attribute, fills
        /// its cells through __BuildControl__control149, and returns the row to the Panel2 builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLastWorking() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned before any property is set, so the page field and the control
            // placed in the tree are the same instance. Code that reads trLastWorking after the
            // tree is built works on this row.
            this.trLastWorking = @__ctrl;
            @__ctrl.ID = "trLastWorking";
            // Attributes writes this string verbatim as the style attribute of the rendered tr
            // tag; it is separate from any CSS class.
            @__ctrl.Attributes["style"] = "height: 20px";
            // Cells is an HtmlTableCellCollection, so the callee can add only HtmlTableCell
            // objects to this row.
            this.__BuildControl__control149(@__ctrl.Cells);
            // Every builder hands its control to __PageInspector_SetTraceData with a fixed set of
            // numbers just before returning it. The last argument is true for the literal builders
            // in this file and false for the server controls.
            this.__PageInspector_SetTraceData(@__ctrl, null, 35293, 606, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that sits between the trLastWorking and trResumption rows inside
        /// Panel2. It is emitted as is, so it only changes the indentation of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 35899, 46, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the left cell of trResumption, placed before Label40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36074, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label40, the caption "Resumption Date :" that fills the left cell of
        /// trResumption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label40 = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and Text are assigned, so values set below
            // override what the page's stylesheet theme skin supplies for a Label. Calling it
            // after the assignments would let the skin values win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label40";
            @__ctrl.Text = "Resumption Date :";
            this.__PageInspector_SetTraceData(@__ctrl, null, 36128, 76, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after Label40, the last child of the left cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36204, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of trResumption. It creates a td with class padTop10 and adds three
        /// children in order: leading whitespace, Label40 and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "padTop10";
            // The cast exposes AddParsedSubObject, the same path that content written between
            // markup tags takes. Each child is added to the cell in the order of these calls, and
            // that is the order in which they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel40();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 36053, 206, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the right cell of trResumption, placed before lblResumptionDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36330, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblResumptionDate. No Text is assigned here, so the label renders empty unless a
        /// value is set on the field after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblResumptionDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblResumptionDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblResumptionDate";
            this.__PageInspector_SetTraceData(@__ctrl, null, 36384, 61, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblResumptionDate, the last child of the right cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36445, 50, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of trResumption. It has the same shape and padTop10 class as the
        /// left cell and holds lblResumptionDate between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control161() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "padTop10";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblResumptionDate();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 36309, 191, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of trResumption with the caption cell first and the value cell
        /// second. Swapping the two Add calls would swap the columns in the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control157(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control158();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control161();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds trResumption the same way as trLastWorking. The field is assigned first, the row
        /// gets a fixed 20px height, and its two cells come from __BuildControl__control157.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrResumption() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trResumption = @__ctrl;
            @__ctrl.ID = "trResumption";
            @__ctrl.Attributes["style"] = "height: 20px";
            this.__BuildControl__control157(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(@__ctrl, null, 35945, 606, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            // Raw HTML that opens a new tr and its first td. This row is not a server control, so
            // only this literal text creates it, and the literals from __BuildControl__control165
            // and __BuildControl__control166 must close it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <tr style=\"height: 20px\">\r\n                                " +
                    "                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36551, 179, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label20, which shows "Status *" inside the td opened by the preceding literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = "Status *";
            this.__PageInspector_SetTraceData(@__ctrl, null, 36730, 117, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Status caption td and opens the td that holds cboStatus. This literal and
            // its neighbours must stay together, or the table markup becomes unbalanced.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                      " +
                    "          <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 36847, 163, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cboStatus drop-down. No items are added here, so the list starts empty until
        /// something fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboStatus";
            // AutoPostBack makes the browser submit the form as soon as the selection changes. Any
            // selection-change handling therefore runs on that immediate round trip rather than
            // waiting for a button press.
            @__ctrl.AutoPostBack = true;
            this.__PageInspector_SetTraceData(@__ctrl, null, 37010, 141, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Status row and emits a complete row whose first td holds only a
            // non-breaking space. It then opens that row's second td, which hosts LinkButton1, the
            // hidden button and the modal popup extender.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                   " +
                    "         </tr>\r\n                                            <tr style=\"" +
                    "height: 20px\">\r\n                                                <td>&nbsp; </td>\r\n              " +
                    "                                  <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37151, 351, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text content for LinkButton1. It is attached as a parsed child of the link rather than
        /// assigned to the link's Text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("View details filled by requester");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37628, 32, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds LinkButton1, an underlined, non-bold link whose Click event is handled by
        /// lnkQAS_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Underline = true;
            // Visible is set explicitly to true, which is already the default. It has no effect
            // unless something later sets it to false.
            @__ctrl.Visible = true;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control167();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal goes in through AddParsedSubObject, the same route as content written
            // between the link's opening and closing tags.
            @__parser.AddParsedSubObject(__ctrl1);
            // The handler is attached while the control is built, so it is already in place when
            // postback events are raised later in the request.
            this.LinkButton1.Click += new System.EventHandler(this.lnkQAS_Click);
            this.__PageInspector_SetTraceData(@__ctrl, null, 37502, 175, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between LinkButton1 and the hidden popup target button.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37677, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hiddenTargetControlForModalPopup, the button that LinkButton1_ModalPopupExtender
        /// names as its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            // display: none keeps the button in the rendered page, so the extender can still find
            // it by ID, but the user cannot see or click it. The popup therefore does not open
            // from a user click on its target.
            @__ctrl.Attributes["Style"] = "display: none";
            this.__PageInspector_SetTraceData(@__ctrl, null, 37731, 89, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the hidden button and the modal popup extender.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 37820, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds LinkButton1_ModalPopupExtender. It attaches modal popup behaviour to the hidden
        /// button and shows the control whose ID is Panel4 as the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlLinkButton1_ModalPopupExtender() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            // The casts reach members declared on base types: ApplyStyleSheetSkin and ID come from
            // Control, and TargetControlID comes from ExtenderControl.
            this.LinkButton1_ModalPopupExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "LinkButton1_ModalPopupExtender";
            // CSS class applied to the overlay that covers the page behind the popup while it is
            // shown.
            @__ctrl.BackgroundCssClass = "modalBackground";
            ((AjaxControlToolkit.DynamicPopulateExtenderControlBase)(@__ctrl)).DynamicServicePath = "";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            // PopupControlID and TargetControlID are plain ID strings resolved while the page
            // runs. Renaming Panel4 or the hidden button means updating these strings as well.
            @__ctrl.PopupControlID = "Panel4";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "hiddenTargetControlForModalPopup";
            this.__PageInspector_SetTraceData(@__ctrl, null, 37874, 303, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the link cell and its row, then opens a new row whose first td is
            // top-aligned. This keeps lblReasonApr at the top of the row beside the taller
            // feedback box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                   " +
                    "         </tr>\r\n                                            <tr>\r\n                                " +
                    "                <td style=\"vertical-align: top;\">");
            this.__PageInspector_SetTraceData(@__ctrl, null, 38177, 239, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace inside the top-aligned cell, placed before lblReasonApr.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 38508, 54, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReasonApr. It has no Text set here, so it is blank unless assigned later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReasonApr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReasonApr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReasonApr";
            this.__PageInspector_SetTraceData(@__ctrl, null, 38562, 56, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the lblReasonApr cell and opens the cell that holds txtFeedback.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                   " +
                    "             <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 38618, 163, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtFeedback, a 370 by 80 pixel box with CSS class input1 and an initial Text
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFeedback() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFeedback = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFeedback";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.MaxLength = 255;
            @__ctrl.Text = "Status *";
            // MultiLine makes the TextBox render as a textarea instead of a single-line input.
            // Height and Width are pixel Unit values.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(370);
            this.__PageInspector_SetTraceData(@__ctrl, null, 38781, 158, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the feedback row and opens a row whose single td spans both columns, used for
            // lblLeaveSandGrace.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                   " +
                    "         </tr>\r\n                                            <tr>\r\n                                " +
                    "                <td colspan=\"2\">\r\n                                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 38939, 276, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblLeaveSandGrace, which fills the full-width cell. It has no Text set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveSandGrace() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveSandGrace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeaveSandGrace";
            this.__PageInspector_SetTraceData(@__ctrl, null, 39215, 61, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row, then a caption and a table that an earlier literal of this
            // panel opened. It must remain the final child of Panel2 for the panel's HTML to
            // balance.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                   " +
                    "         </tr>\r\n                                        </caption>\r\n                   " +
                    "                 </table>\r\n                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 39276, 238, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel2, the container for the leave details and the approval inputs. Every child
        /// is created first, in markup order, and only then attached in the same order. The
        /// sequence of AddParsedSubObject calls therefore decides the order of the rendered HTML.
        /// Because the raw literals open and close table tags around the server controls, moving or
        /// dropping one literal without its partner produces unbalanced markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            // Points the panel's TemplateControl at this page, the template that contains it.
            @__ctrl.TemplateControl = this;
            // As with the other controls, the skin is applied before ID and children are set, so
            // explicit values take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control100();
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel28();
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control101();
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblApp_ID();
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control102();
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel12();
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control103();
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblFromDate();
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control104();
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblToDate();
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control105();
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControltrLeaveType1();
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control113();
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControlLabel13();
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control114();
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblType1();
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control115();
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblType2();
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control116();
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControlLabel18();
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control117();
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblDays();
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control118();
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblCOAdjDate();
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control119();
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblAdjDate();
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control120();
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblReqAs();
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control121();
            System.Web.UI.WebControls.DropDownList __ctrl30;
            __ctrl30 = this.__BuildControlcboLeaveType();
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control122();
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblCoPlusdesc();
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control123();
            System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControlLabel11();
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control124();
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblRemark();
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control125();
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl38;
            __ctrl38 = this.__BuildControltrLeaveCategory();
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control138();
            System.Web.UI.WebControls.Label __ctrl40;
            __ctrl40 = this.__BuildControllblAppDocs();
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control139();
            System.Web.UI.WebControls.HyperLink __ctrl42;
            __ctrl42 = this.__BuildControllnkLeaveDoc();
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control140();
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl44;
            __ctrl44 = this.__BuildControltdTotHrsDAType();
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control146();
            System.Web.UI.WebControls.Label __ctrl46;
            __ctrl46 = this.__BuildControllblSubAttenHead();
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control147();
            System.Web.UI.WebControls.Label __ctrl48;
            __ctrl48 = this.__BuildControllblSubAttenName();
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control148();
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl53;
            // The two server-side rows come right after the literal from
            // __BuildControl__control148. The literal from __BuildControl__control156 sits between
            // them, and __BuildControl__control164 then starts a plain HTML row.
            __ctrl53 = this.__BuildControltrLastWorking();
            System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control156();
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl55;
            __ctrl55 = this.__BuildControltrResumption();
            System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control164();
            System.Web.UI.WebControls.Label __ctrl57;
            __ctrl57 = this.__BuildControlLabel20();
            System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control165();
            System.Web.UI.WebControls.DropDownList __ctrl59;
            __ctrl59 = this.__BuildControlcboStatus();
            System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control166();
            System.Web.UI.WebControls.LinkButton __ctrl61;
            __ctrl61 = this.__BuildControlLinkButton1();
            System.Web.UI.LiteralControl __ctrl62;
            __ctrl62 = this.__BuildControl__control168();
            System.Web.UI.WebControls.Button __ctrl63;
            __ctrl63 = this.__BuildControlhiddenTargetControlForModalPopup();
            System.Web.UI.LiteralControl __ctrl64;
            __ctrl64 = this.__BuildControl__control169();
            AjaxControlToolkit.ModalPopupExtender __ctrl65;
            __ctrl65 = this.__BuildControlLinkButton1_ModalPopupExtender();
            System.Web.UI.LiteralControl __ctrl66;
            __ctrl66 = this.__BuildControl__control170();
            System.Web.UI.LiteralControl __ctrl67;
            __ctrl67 = this.__BuildControl__control171();
            System.Web.UI.WebControls.Label __ctrl68;
            __ctrl68 = this.__BuildControllblReasonApr();
            System.Web.UI.LiteralControl __ctrl69;
            __ctrl69 = this.__BuildControl__control172();
            System.Web.UI.WebControls.TextBox __ctrl70;
            __ctrl70 = this.__BuildControltxtFeedback();
            System.Web.UI.LiteralControl __ctrl71;
            __ctrl71 = this.__BuildControl__control173();
            System.Web.UI.WebControls.Label __ctrl72;
            __ctrl72 = this.__BuildControllblLeaveSandGrace();
            System.Web.UI.LiteralControl __ctrl73;
            __ctrl73 = this.__BuildControl__control174();
            // Attaching starts only after every child has been built, so a builder that throws
            // leaves the panel without any of these children attached.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(__ctrl30);
            @__parser.AddParsedSubObject(__ctrl31);
            @__parser.AddParsedSubObject(__ctrl32);
            @__parser.AddParsedSubObject(__ctrl33);
            @__parser.AddParsedSubObject(__ctrl34);
            @__parser.AddParsedSubObject(__ctrl35);
            @__parser.AddParsedSubObject(__ctrl36);
            @__parser.AddParsedSubObject(__ctrl37);
            @__parser.AddParsedSubObject(__ctrl38);
            @__parser.AddParsedSubObject(__ctrl39);
            @__parser.AddParsedSubObject(__ctrl40);
            @__parser.AddParsedSubObject(__ctrl41);
            @__parser.AddParsedSubObject(__ctrl42);
            @__parser.AddParsedSubObject(__ctrl43);
            @__parser.AddParsedSubObject(__ctrl44);
            @__parser.AddParsedSubObject(__ctrl45);
            @__parser.AddParsedSubObject(__ctrl46);
            @__parser.AddParsedSubObject(__ctrl47);
            @__parser.AddParsedSubObject(__ctrl48);
            @__parser.AddParsedSubObject(__ctrl49);
            @__parser.AddParsedSubObject(__ctrl53);
            @__parser.AddParsedSubObject(__ctrl54);
            @__parser.AddParsedSubObject(__ctrl55);
            @__parser.AddParsedSubObject(__ctrl56);
            @__parser.AddParsedSubObject(__ctrl57);
            @__parser.AddParsedSubObject(__ctrl58);
            @__parser.AddParsedSubObject(__ctrl59);
            @__parser.AddParsedSubObject(__ctrl60);
            @__parser.AddParsedSubObject(__ctrl61);
            @__parser.AddParsedSubObject(__ctrl62);
            @__parser.AddParsedSubObject(__ctrl63);
            @__parser.AddParsedSubObject(__ctrl64);
            @__parser.AddParsedSubObject(__ctrl65);
            @__parser.AddParsedSubObject(__ctrl66);
            @__parser.AddParsedSubObject(__ctrl67);
            @__parser.AddParsedSubObject(__ctrl68);
            @__parser.AddParsedSubObject(__ctrl69);
            @__parser.AddParsedSubObject(__ctrl70);
            @__parser.AddParsedSubObject(__ctrl71);
            @__parser.AddParsedSubObject(__ctrl72);
            @__parser.AddParsedSubObject(__ctrl73);
            // The panel is reported to __PageInspector_SetTraceData after all its children are
            // attached, using the same pattern as the smaller builders.
            this.__PageInspector_SetTraceData(@__ctrl, null, 25797, 13729, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            // Literal that follows Panel2 at the outer level. It closes the td containing the
            // panel and opens a 290px-wide td beside it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"wid" +
                    "th: 290px\">\r\n                                ");
            // TemplateControl is set to this page, as it is for Panel2.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 39526, 124, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace at the start of the 290px-wide cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 39694, 38, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace one indentation level deeper inside the 290px-wide cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 39803, 42, true);
            return @__ctrl;
        }
    }
}
