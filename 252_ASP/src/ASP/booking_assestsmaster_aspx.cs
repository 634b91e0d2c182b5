/*
 * Builds two form panels for a booking page, along with several raw HTML fragments that lay out a
 * time-entry table. Each private builder follows the same steps: it creates one control, stores it
 * in the matching page field, applies the theme skin, sets the ID and fixed properties, passes a
 * trace record to __PageInspector_SetTraceData, and returns the control. The two panel builders
 * call the child builders in a fixed sequence and hand each result to AddParsedSubObject, so the
 * children render in that order. The literal HTML fragments between the children open and close
 * the table rows and cells that hold the labels, text boxes and masked-edit extenders. pnlHalfDay
 * holds two sets of From/To time inputs, each paired with a MaskedEditExtender through
 * TargetControlID, plus a remark box per set; pnlFullDay holds one label and one remark text box
 * between literals.
 */
namespace ASP
{
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.IO.Compression;
    using System.Web.Caching;
    using AjaxControlToolkit;
    using DailogBox;
    using PageBase;
    using HRLockDetails;
    using System.Data.SqlClient;
    using System.Net.Mail;
    using CCA.Util;
    using DailogBoxOutPlus1;
    using PaymentNotification;
    
    
    public partial class booking_assestsmaster_aspx : Booking_AssestsMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the pnlFullDay container: it creates the Panel, stores it in the page field, then
        /// appends five children in order (a literal, Label14, a literal, txtRemark, a literal).
        /// The HTML inside those literals wraps the label and the text box, so moving or dropping
        /// one AddParsedSubObject call changes the rendered order and can leave tags unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFullDay() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The field is assigned before any property is set, so the page field and the returned
            // object are the same instance; calling the builder again replaces the field with a
            // new Panel.
            this.pnlFullDay = @__ctrl;
            // The theme skin is applied first, so the ID and any property set on the following
            // lines override skin values for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFullDay";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control68();
            // The panel is driven through IParserAccessor so children are added the way parsed
            // markup adds them; each AddParsedSubObject call appends after the previous child.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel14();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltxtRemark();
            // txtRemark sits between two literals, so the markup opened by the literal before it
            // must be closed by the one after it.
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl6);
            // Every builder fills the trace record the same way: slot 0 holds the control, slots 2
            // and 3 hold two integers, and slot 4 holds a flag. The flag is false for server
            // controls such as this panel and true for literal builders. Slot 1 is never assigned,
            // so it stays null.
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = __ctrl;
            __dataBindingFixupData[2] = 21998;
            __dataBindingFixupData[3] = 549;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            // The panel is only returned, not attached here; the caller decides which parent it
            // goes into.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a raw HTML fragment that closes the current table cell and row, then opens a new
        /// row with one cell spanning two columns. The whitespace inside the string is emitted
        /// exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl text goes to the response unencoded, so the tags here must balance
            // with whatever fragment follows the next control in the tree.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td colspan=\"2\">\r\n                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 22547;
            __dataBindingFixupData[3] = 436;
            // The flag is true here, as it is in every literal builder in this class.
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested table used by pnlHalfDay and its first header row: a NoteHead cell
        /// spanning seven columns, with a bold tag left open. Label10 is added next, and control73
        /// then closes the bold tag, the cell and the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        <table>\r\n                                                                                            <tr>\r\n                                                                                                <td class=\"NoteHead\" colspan=\"7\">\r\n                                                                                                    <b>\r\n                                                                                                        ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 23025;
            __dataBindingFixupData[3] = 537;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "First half Time" caption that pnlHalfDay places inside the bold header cell
        /// opened by control72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Storing the label in the Label10 field lets page code reach it after the tree is
            // built; each call replaces the stored instance.
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            // Label writes its Text without HTML encoding, so the caption is emitted exactly as
            // given.
            @__ctrl.Text = "First half Time";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 23562;
            __dataBindingFixupData[3] = 74;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first-half header row, then opens the first data row and its first cell,
        /// where Label6, txtFromTime and MaskedEditExtender1 follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </b>\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 23636;
            __dataBindingFixupData[3] = 610;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "From *" caption for the first-half start time; the asterisk is part of the text and
        /// renders as-is next to the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "From *";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 24246;
            __dataBindingFixupData[3] = 64;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal (a line break plus indentation) between Label6 and txtFromTime.
        /// Between the inline span and input it renders as a single space in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 24310;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// First-half start time box. It renders as a text input whose onchange calls the
        /// client-side validateHHMMSS function and whose inline style fixes the height;
        /// MaskedEditExtender1 attaches to it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Page code reads the entered start time through this field after postback.
            this.txtFromTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID must stay "txtFromTime" because MaskedEditExtender1.TargetControlID uses this
            // exact string; renaming one without the other breaks the pairing.
            @__ctrl.ID = "txtFromTime";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "validateHHMMSS(this);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px;");
            // Adds a class attribute alongside the inline height; the same class is used on the
            // other three time boxes.
            @__ctrl.CssClass = "input80";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 24412;
            __dataBindingFixupData[3] = 238;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates txtFromTime from its masked-edit extender in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 24650;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a client-side time mask to txtFromTime. The mask "99:99" takes four digits
        /// around a fixed colon, so typing 0930 displays as 09:30. With MaskType Time and
        /// AcceptAMPM true, the extender also allows an AM/PM designator after the digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender1() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // TargetControlID is resolved against control IDs in the same naming container, so it
            // must match the ID set in __BuildControltxtFromTime.
            @__ctrl.TargetControlID = "txtFromTime";
            // Each 9 stands for one required digit position, so the box holds two hour digits and
            // two minute digits with the colon supplied by the mask.
            @__ctrl.Mask = "99:99";
            @__ctrl.AcceptAMPM = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.ID = "MaskedEditExtender1";
            @__ctrl.CultureAMPMPlaceholder = "";
            @__ctrl.CultureCurrencySymbolPlaceholder = "";
            @__ctrl.CultureDateFormat = "";
            @__ctrl.CultureDatePlaceholder = "";
            @__ctrl.CultureDecimalPlaceholder = "";
            @__ctrl.CultureThousandsPlaceholder = "";
            @__ctrl.CultureTimePlaceholder = "";
            // With Enabled true, the extender's client behavior is emitted; false would leave
            // txtFromTime as a plain unmasked input.
            @__ctrl.Enabled = true;
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 24752;
            __dataBindingFixupData[3] = 898;
            // The flag is false because the extender is a server control, not a literal.
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From cell and opens the next cell of the same row, which receives Label8,
        /// txtToTime and MaskedEditExtender2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 25650;
            __dataBindingFixupData[3] = 307;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "To *" caption for the first-half end time, placed in the second cell of the first-half
        /// data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "To *";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 25957;
            __dataBindingFixupData[3] = 62;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Label8 and txtToTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 26019;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// First-half end time box, set up like txtFromTime with the same onchange validator,
        /// height style and input80 class; MaskedEditExtender2 targets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Must match MaskedEditExtender2.TargetControlID character for character.
            @__ctrl.ID = "txtToTime";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "validateHHMMSS(this);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px;");
            @__ctrl.CssClass = "input80";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 26121;
            __dataBindingFixupData[3] = 236;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtToTime and MaskedEditExtender2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 26357;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same time mask as MaskedEditExtender1 but is bound to txtToTime. All four
        /// extenders in pnlHalfDay share these settings, so a format change applied to only one
        /// would let start and end times be typed differently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender2() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Ties this extender to the first-half end box; pointing it at another ID would move
            // the mask without any compile-time error.
            @__ctrl.TargetControlID = "txtToTime";
            @__ctrl.Mask = "99:99";
            @__ctrl.AcceptAMPM = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.ID = "MaskedEditExtender2";
            @__ctrl.CultureAMPMPlaceholder = "";
            @__ctrl.CultureCurrencySymbolPlaceholder = "";
            @__ctrl.CultureDateFormat = "";
            @__ctrl.CultureDatePlaceholder = "";
            @__ctrl.CultureDecimalPlaceholder = "";
            @__ctrl.CultureThousandsPlaceholder = "";
            @__ctrl.CultureTimePlaceholder = "";
            @__ctrl.Enabled = true;
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 26459;
            __dataBindingFixupData[3] = 896;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the To cell and opens the third cell of the first-half row for the remark label
        /// and box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 27355;
            __dataBindingFixupData[3] = 307;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Remark " caption, with a trailing space, for the first-half remark box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = "Remark ";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 27662;
            __dataBindingFixupData[3] = 66;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Label15 and txtFHRemark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 27728;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// First-half remark box. It is wider than the time boxes (290px inline width) and has no
        /// onchange validator or mask, so any text up to the length limit is accepted on the
        /// client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFHRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFHRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFHRemark";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 290px;");
            // MaxLength renders as the input's maxlength attribute, so browsers stop input at 255
            // characters; the posted value is not cut to that length by this setting on the
            // server.
            @__ctrl.MaxLength = 255;
            // txtSHRemark gets no CssClass, so the two remark boxes differ in their class
            // attribute while sharing the same inline size.
            @__ctrl.CssClass = "input80";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 27830;
            __dataBindingFixupData[3] = 235;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first-half row and opens the second header row: another seven-column NoteHead
        /// cell with an open bold tag, which Label9 fills and control82 closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                            <tr>\r\n                                                                                                <td class=\"NoteHead\" colspan=\"7\">\r\n                                                                                                    <b>\r\n                                                                                                        ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 28065;
            __dataBindingFixupData[3] = 642;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Second half Time" caption shown in the second header row of pnlHalfDay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Second half Time";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 28707;
            __dataBindingFixupData[3] = 74;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as control73: closes the second-half header and opens the data row's first
        /// cell for Label11 and txtSecFromTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </b>\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 28781;
            __dataBindingFixupData[3] = 610;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "From *" caption for the second-half start time; the text matches Label6, but this is a
        /// separate control with its own field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "From *";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 29391;
            __dataBindingFixupData[3] = 65;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Label11 and txtSecFromTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 29456;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-half start time box with the same validator, height style and class as
        /// txtFromTime; MaskedEditExtender3 binds to it through the ID below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSecFromTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSecFromTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Must match MaskedEditExtender3.TargetControlID.
            @__ctrl.ID = "txtSecFromTime";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "validateHHMMSS(this);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px;");
            @__ctrl.CssClass = "input80";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 29558;
            __dataBindingFixupData[3] = 241;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtSecFromTime and MaskedEditExtender3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 29799;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Time mask for txtSecFromTime, with the same mask, type, AM/PM and placeholder settings
        /// as the first-half extenders; only the target and ID differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender3() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Binds the mask to the second-half start box built just before it in pnlHalfDay.
            @__ctrl.TargetControlID = "txtSecFromTime";
            @__ctrl.Mask = "99:99";
            @__ctrl.AcceptAMPM = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.ID = "MaskedEditExtender3";
            @__ctrl.CultureAMPMPlaceholder = "";
            @__ctrl.CultureCurrencySymbolPlaceholder = "";
            @__ctrl.CultureDateFormat = "";
            @__ctrl.CultureDatePlaceholder = "";
            @__ctrl.CultureDecimalPlaceholder = "";
            @__ctrl.CultureThousandsPlaceholder = "";
            @__ctrl.CultureTimePlaceholder = "";
            @__ctrl.Enabled = true;
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 29901;
            __dataBindingFixupData[3] = 901;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second-half From cell and opens the To cell in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 30802;
            __dataBindingFixupData[3] = 307;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "To *" caption for the second-half end time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "To *";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 31109;
            __dataBindingFixupData[3] = 63;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Label12 and txtSecToTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 31172;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-half end time box, configured like the other three time boxes;
        /// MaskedEditExtender4 is its only extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSecToTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSecToTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Must match MaskedEditExtender4.TargetControlID.
            @__ctrl.ID = "txtSecToTime";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "validateHHMMSS(this);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px;");
            @__ctrl.CssClass = "input80";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 31274;
            __dataBindingFixupData[3] = 239;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtSecToTime and MaskedEditExtender4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 31513;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Time mask for txtSecToTime, the fourth extender with identical settings. Keeping all
        /// four in step keeps start and end inputs of both halves in one format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender4() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Binds the mask to the second-half end box.
            @__ctrl.TargetControlID = "txtSecToTime";
            @__ctrl.Mask = "99:99";
            @__ctrl.AcceptAMPM = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.ID = "MaskedEditExtender4";
            @__ctrl.CultureAMPMPlaceholder = "";
            @__ctrl.CultureCurrencySymbolPlaceholder = "";
            @__ctrl.CultureDateFormat = "";
            @__ctrl.CultureDatePlaceholder = "";
            @__ctrl.CultureDecimalPlaceholder = "";
            @__ctrl.CultureThousandsPlaceholder = "";
            @__ctrl.CultureTimePlaceholder = "";
            @__ctrl.Enabled = true;
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 31615;
            __dataBindingFixupData[3] = 899;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second-half To cell and opens the remark cell of that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 32514;
            __dataBindingFixupData[3] = 307;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Remark " caption, with a trailing space, for the second-half remark box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Text = "Remark ";
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 32821;
            __dataBindingFixupData[3] = 66;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Label16 and txtSHRemark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 32887;
            __dataBindingFixupData[3] = 102;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-half remark box with a 290px inline width and a 255-character maxlength; it has
        /// no CssClass, validator or mask.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSHRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSHRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSHRemark";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 290px;");
            // Same client-side limit as txtFHRemark, written out as the maxlength attribute.
            @__ctrl.MaxLength = 255;
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 32989;
            __dataBindingFixupData[3] = 216;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the second-half row and the nested table opened by control72. It
        /// is the final child of pnlHalfDay, so anything appended after it falls outside that
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                        </table>\r\n                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 33205;
            __dataBindingFixupData[3] = 386;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlHalfDay from 37 children (__ctrl2 through __ctrl38) in a fixed order. After
        /// the header, each time input contributes a label, whitespace, the text box, whitespace,
        /// its extender and a cell-switching literal, followed by a remark label and box for each
        /// half. Reordering these calls shifts controls into other cells or breaks the table
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlHalfDay() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The field is set before the children are built, so it already refers to this panel
            // while the child builders run.
            this.pnlHalfDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlHalfDay";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control72();
            // One IParserAccessor view of the panel is reused for every child below, keeping
            // insertion order equal to call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first child opens the table and header cell, so it must stay ahead of Label10.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControltxtFromTime();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl8);
            // Each extender is appended right after the text box it targets, and both sit in the
            // same naming container where TargetControlID is looked up.
            AjaxControlToolkit.MaskedEditExtender __ctrl9;
            __ctrl9 = this.__BuildControlMaskedEditExtender1();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.TextBox __ctrl13;
            __ctrl13 = this.__BuildControltxtToTime();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl14);
            AjaxControlToolkit.MaskedEditExtender __ctrl15;
            __ctrl15 = this.__BuildControlMaskedEditExtender2();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControlLabel15();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.TextBox __ctrl19;
            __ctrl19 = this.__BuildControltxtFHRemark();
            __parser.AddParsedSubObject(__ctrl19);
            // control81 ends the first-half row and starts the second-half header, so everything
            // after this point belongs to the second half.
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.Label __ctrl21;
            __ctrl21 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.Label __ctrl23;
            __ctrl23 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.TextBox __ctrl25;
            __ctrl25 = this.__BuildControltxtSecFromTime();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl26);
            // The second-half extenders follow the same box-then-extender pattern as the first
            // half.
            AjaxControlToolkit.MaskedEditExtender __ctrl27;
            __ctrl27 = this.__BuildControlMaskedEditExtender3();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.WebControls.Label __ctrl29;
            __ctrl29 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.TextBox __ctrl31;
            __ctrl31 = this.__BuildControltxtSecToTime();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl32);
            AjaxControlToolkit.MaskedEditExtender __ctrl33;
            __ctrl33 = this.__BuildControlMaskedEditExtender4();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.WebControls.Label __ctrl35;
            __ctrl35 = this.__BuildControlLabel16();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.WebControls.TextBox __ctrl37;
            __ctrl37 = this.__BuildControltxtSHRemark();
            __parser.AddParsedSubObject(__ctrl37);
            // The closing literal must remain the last child so that the table, row and cell tags
            // opened earlier are all closed inside this panel.
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__ctrl38);
            // Trace record for the panel itself, with the flag false as for other server controls.
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 22983;
            __dataBindingFixupData[3] = 10620;
            __dataBindingFixupData[4] = false;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as control71: closes the current cell and row, then opens a row with one
        /// cell spanning two columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td colspan=\"2\">\r\n                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 33603;
            __dataBindingFixupData[3] = 436;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table with class SpineTabBody, along with its first row and first cell. The
        /// matching closing tags must come from content added after this literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            // The table, row and cell are left open at the end of this fragment, so it renders
            // correctly only when later fragments close them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        <table class=\"SpineTabBody\">\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ");
            object[] __dataBindingFixupData = new object[5];
            __dataBindingFixupData[0] = @__ctrl;
            __dataBindingFixupData[2] = 34121;
            __dataBindingFixupData[3] = 420;
            __dataBindingFixupData[4] = true;
            this.__PageInspector_SetTraceData(__dataBindingFixupData);
            return @__ctrl;
        }
    }
}
