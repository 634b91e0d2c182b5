/*
 * Builds one section of the confirmation request form from small private methods. Each method
 * creates one control, configures it and returns it: a label, text box, file upload, hyperlink,
 * link button, image button, calendar extender or a raw HTML literal. The literal builders hold
 * fragments of table markup that only make sense in sequence, and the server controls sit between
 * them in the cells those fragments open and close. The rows cover the confirmation date, employee
 * picker, hidden request date, remark, employee and manager attachments, manager remark and
 * status. Each server control is stored in a page field as it is built, and the delete buttons and
 * feedback link are wired to page event handlers.
 */
#pragma warning disable 1591

namespace ASP {
    using AjaxControlToolkit;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class confirmationreq_aspx : global::ConfirmationReq, System.Web.IHttpHandler {
        
        /// <summary>
        /// Opens a nested table, its first row and its first cell, and leaves all three open. Later
        /// literals close them, so these fragments must keep their order and pairing or the table
        /// nesting breaks. DebuggerNonUserCode makes the debugger treat each builder as non-user
        /// code and step past it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            #line 191 "confirmationreq.aspx"
            // Hands the new control to the page inspector hook along with a null, two integers and
            // a flag. Across this class the flag is true in every LiteralControl builder and false
            // in every other builder.
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(35519),(191),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the confirmation date row, placed in the cell opened by the preceding
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispConfDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The page field is assigned before any property is set, so the field and the returned
            // control are the same instance. Page code reaches this label through the field.
            this.lblDispConfDate = @__ctrl;
            // Applying the style sheet skin first lets the explicit property assignments below
            // override skin values for the same properties. If this call were moved after them,
            // the skin values would overwrite the assignments instead.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 192 "confirmationreq.aspx"
            @__ctrl.ID = "lblDispConfDate";

            #line default
            #line 192 "confirmationreq.aspx"
            @__ctrl.Text = "Confirmation Date : ";

            #line default
            
            #line 192 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(35710),(87),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell of the same row, so the next label sits
        /// beside its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 197 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(35797),(151),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the confirmation date. Its Text is not assigned in this builder, so it
        /// starts out empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblConfDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConfDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 198 "confirmationreq.aspx"
            // The three-argument FromArgb takes red, green and blue with alpha fixed at 255, so
            // (255, 255, 232) gives a pale yellow background. The byte casts keep each channel
            // literal within 0 to 255.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));

            #line default
            #line 198 "confirmationreq.aspx"
            @__ctrl.Font.Bold = true;

            #line default
            #line 198 "confirmationreq.aspx"
            @__ctrl.ID = "lblConfDate";

            #line default
            
            #line 198 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(35948),(92),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the date row and inserts an empty spacer row whose height attribute is 10. It then
        /// opens the caption cell of the employee row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr height=\"10\">\r\n                                            <td></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            #line 203 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(36040),(404),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee row. The asterisk only marks the field as required in the
        /// visible text; no builder in this class creates a validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispEmp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 204 "confirmationreq.aspx"
            @__ctrl.ID = "lblDispEmp";

            #line default
            #line 204 "confirmationreq.aspx"
            @__ctrl.Text = "Employee *";

            #line default
            
            #line 204 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(36444),(72),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee caption cell and opens the cell that holds both the employee text
        /// box and its picker image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 208 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(36516),(151),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box that shows the chosen employee, 300 pixels wide. ReadOnly renders a read-only
        /// input, so the user cannot type in it. A ReadOnly TextBox also ignores a changed posted
        /// value when loading postback data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CssClass is assigned after the skin has been applied, so "input1" replaces any class
            // the skin set.
            @__ctrl.CssClass = "input1";

            #line 209 "confirmationreq.aspx"
            @__ctrl.ID = "txtEmp";

            #line default
            #line 209 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);

            #line default
            #line 209 "confirmationreq.aspx"
            @__ctrl.ReadOnly = true;

            #line default
            
            #line 209 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(36667),(102),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, separating the employee text box from the picker image inside the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 210 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(36769),(50),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain HTML image input placed beside the employee box. It is an HtmlControl, so unlike
        /// the web controls here it gets no ApplyStyleSheetSkin call, and its settings render as
        /// raw HTML attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputImage __BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            // Stored in its page field before configuration, as with the web controls.
            this.Img1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");

            #line 211 "confirmationreq.aspx"
            @__ctrl.ID = "Img1";

            #line default
            #line 211 "confirmationreq.aspx"
            // Align and Border render as the HTML align and border attributes.
            @__ctrl.Align = "middle";

            #line default
            #line 211 "confirmationreq.aspx"
            @__ctrl.Border = 0;

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "openEmployeeSearch(\'HdnEmp\', \'txtHFld\', \'CONFIRM_HODEmployeeList\', \'hdnFilterCond\')");

            #line 211 "confirmationreq.aspx"
            // Relative image path, resolved by the browser against the page's URL.
            @__ctrl.Src = "Images/emp1.gif";

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "16");

            #line 211 "confirmationreq.aspx"
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("height", "16");

            #line default
            
            #line 211 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(36819),(265),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee row and opens a row with an empty first cell. The second cell starts
        /// an underline element that the next literal closes around the details label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td>\r\n                                                <u>\r\n                                                    ");
            
            #line 214 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(37084),(356),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Label inside the underlined cell below the employee box. No Text is assigned here, so it
        /// renders empty from this builder alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpDetails() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 215 "confirmationreq.aspx"
            @__ctrl.ID = "lblEmpDetails";

            #line default
            
            #line 215 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(37440),(47),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the underline element, the cell and the row, then opens the caption cell of the
        /// request date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </u>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            #line 217 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(37487),(298),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the request date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 218 "confirmationreq.aspx"
            @__ctrl.ID = "Label2";

            #line default
            #line 218 "confirmationreq.aspx"
            // With Visible set to false on the server, the label emits no HTML at all, rather than
            // hidden HTML. It stays in the control tree and keeps its state.
            @__ctrl.Visible = false;

            #line default
            #line 218 "confirmationreq.aspx"
            @__ctrl.Text = "For date *";

            #line default
            
            #line 218 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(37785),(84),(false)});

            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 221 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(37869),(151),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the request date, also hidden server-side and 85 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConfReqDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtConfReqDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";

            #line 222 "confirmationreq.aspx"
            @__ctrl.Visible = false;

            #line default
            #line 222 "confirmationreq.aspx"
            @__ctrl.ID = "txtConfReqDate";

            #line default
            #line 222 "confirmationreq.aspx"
            // MaxLength 9 matches the calendar format dd-MMM-yy: two-digit day, dash, three-letter
            // month, dash, two-digit year, which is 2+1+3+1+2 = 9 characters.
            @__ctrl.MaxLength = 9;

            #line default
            #line 222 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);

            #line default
            
            #line 222 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(38020),(176),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the date text box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 223 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(38196),(50),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar from the AJAX Control Toolkit to the request date box. Both
        /// the target and the popup button are found by ID string, so renaming either control's ID
        /// without updating the matching string here detaches the calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtConfReqDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtConfReqDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 224 "confirmationreq.aspx"
            @__ctrl.ID = "txtConfReqDate_CalendarExtender";

            #line default
            #line 224 "confirmationreq.aspx"
            @__ctrl.Enabled = true;

            #line default
            #line 224 "confirmationreq.aspx"
            // The format decides the text the calendar writes into the target box, and it must fit
            // the box's MaxLength of 9.
            @__ctrl.Format = "dd-MMM-yy";

            #line default
            #line 224 "confirmationreq.aspx"
            // The calendar pops up from the hidden image input built below, not from a click in
            // the text box itself.
            @__ctrl.PopupButtonID = "imagebtn1";

            #line default
            #line 224 "confirmationreq.aspx"
            @__ctrl.TargetControlID = "txtConfReqDate";

            #line default
            
            #line 224 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(38246),(293),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 225 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(38539),(50),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Image input named as the calendar's popup button. It is hidden server-side like the date
        /// box, and being an HtmlControl it gets no skin call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputImage __BuildControlimagebtn1() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            this.imagebtn1 = @__ctrl;

            #line 226 "confirmationreq.aspx"
            @__ctrl.ID = "imagebtn1";

            #line default
            #line 226 "confirmationreq.aspx"
            @__ctrl.Visible = false;

            #line default
            #line 226 "confirmationreq.aspx"
            @__ctrl.Src = "Images/dates.gif";

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            
            #line 226 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(38589),(189),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the request date row and opens a top-aligned caption cell for the remark row, so
        /// the caption lines up with the top of the multi-line box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top\">\r\n                                                ");
            
            #line 227 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(38778),(272),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee remark. The asterisk is text only; no validator is built here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 231 "confirmationreq.aspx"
            @__ctrl.ID = "Label3";

            #line default
            #line 231 "confirmationreq.aspx"
            @__ctrl.Text = "Remark *";

            #line default
            
            #line 231 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(39050),(66),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee attachment. Its text "Attachment" is set here; where it appears
        /// on the page depends on where it is added to the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispAttachment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 235 "confirmationreq.aspx"
            @__ctrl.ID = "lblDispAttachment";

            #line default
            #line 235 "confirmationreq.aspx"
            @__ctrl.Text = "Attachment";

            #line default
            
            #line 235 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(39666),(79),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark caption cell and opens the cell for the remark box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 237 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(39116),(151),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee remark box. MultiLine mode renders a textarea of 300 by 50 pixels. No MaxLength
        /// is set, so the control places no limit on the length entered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmpRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmpRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 238 "confirmationreq.aspx"
            @__ctrl.ID = "txtEmpRemark";

            #line default
            #line 238 "confirmationreq.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line default
            #line 238 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);

            #line default
            #line 238 "confirmationreq.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(50);

            #line default
            
            #line 238 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(39267),(109),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark row and opens a top-aligned attachment caption cell that carries the
        /// padBotm10 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top\" class=\"padBotm10\">\r\n                                                ");
            
            #line 240 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(39376),(290),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the attachment caption cell and opens the value cell. Inside it, it starts a
        /// nested table whose first cell forces left padding to 0 with !important, so the upload
        /// control lines up with the boxes above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"padBotm10\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td class=\"padBotm10\" style=\"padding-left: 0px !important;\">\r\n                                                            ");
            
            #line 241 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(39745),(414),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload control for the employee's attachment, 300 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 242 "confirmationreq.aspx"
            @__ctrl.ID = "FileUpload1";

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "SaveDocument()");

            #line 242 "confirmationreq.aspx"
            
            #line default
            #line 242 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);

            #line default
            
            #line 242 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(40159),(90),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the upload control and the attachment link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 243 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(40249),(62),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the employee's attachment, underlined and colored (0, 102, 102). Neither
        /// NavigateUrl nor Text is assigned in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkConfAtchDoc() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkConfAtchDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 245 "confirmationreq.aspx"
            @__ctrl.ID = "lnkConfAtchDoc";

            #line default
            #line 245 "confirmationreq.aspx"
            @__ctrl.Font.Bold = false;

            #line default
            #line 245 "confirmationreq.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));

            #line default
            #line 245 "confirmationreq.aspx"
            @__ctrl.Font.Underline = true;

            #line default
            
            #line 245 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(40311),(191),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the attachment link and its remove button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 248 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(40502),(62),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// 14 by 14 pixel image button for removing the employee's attachment. Unlike the upload's
        /// script hook, clicking it posts the form back to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 250 "confirmationreq.aspx"
            @__ctrl.ID = "imgDelFile";

            #line default
            #line 250 "confirmationreq.aspx"
            @__ctrl.ImageUrl = "images/remove.jpg";

            #line default
            #line 250 "confirmationreq.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);

            #line default
            #line 250 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);

            #line default
            #line 250 "confirmationreq.aspx"
            @__ctrl.ToolTip = "Remove Attachment";

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");

            #line 250 "confirmationreq.aspx"
            // The Click handler is attached while the control is being built, so it is already in
            // place when postback events are raised. Without it, the click would post back but
            // imgDelFile_Click would not run.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);

            #line default
            
            #line 250 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(40564),(258),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first row of the nested table and opens a second row, again with left padding
        /// forced to 0, for the feedback link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td  style=\"padding-left: 0px !important;\">\r\n                                                            ");
            
            #line 249 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(40822),(343),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whose only content is the word "Feedback". It becomes the feedback link's
        /// content when that builder adds it to the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Feedback");
            
            #line 256 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(41368),(8),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button that renders as an anchor which posts the form back through script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkFeedBackEmpView() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFeedBackEmpView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 252 "confirmationreq.aspx"
            @__ctrl.ID = "lnkFeedBackEmpView";

            #line default
            #line 252 "confirmationreq.aspx"
            @__ctrl.Font.Bold = false;

            #line default
            #line 252 "confirmationreq.aspx"
            // Color (0, 102, 153), a slightly bluer shade than the two attachment links.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

            #line default
            #line 252 "confirmationreq.aspx"
            @__ctrl.Font.Underline = true;

            #line default

            System.Web.UI.LiteralControl __ctrl1;
            // The child literal is built here rather than stored in a field, so it exists only as
            // the link's content.
            __ctrl1 = this.__BuildControl__control116();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Passing the literal through IParserAccessor.AddParsedSubObject follows the same path
            // as content written between the link's tags, so "Feedback" becomes the link's visible
            // content.
            __parser.AddParsedSubObject(__ctrl1);
            // The Click event is routed to lnkQAS_Click. This wiring, not the name of the control
            // or handler, decides which method runs.
            @__ctrl.Click += new System.EventHandler(this.lnkQAS_Click);
            
            #line 255 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(41165),(228),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested table and the outer attachment cell and row. It then opens a padded,
        /// top-aligned caption cell for the manager attachment row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("   \r\n                                                        </td>\r\n                                                    </tr>\r\n\r\n                                                </table>\r\n                                                                                            \r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr >\r\n                                            <td style=\"vertical-align: top\" class=\"padBotm10\">\r\n                                                ");
            
            #line 264 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(41393),(570),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the manager's attachment row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispAprAttachment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispAprAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 273 "confirmationreq.aspx"
            @__ctrl.ID = "lblDispAprAttachment";

            #line default
            #line 273 "confirmationreq.aspx"
            @__ctrl.Text = "Manager Attachment";

            #line default
            
            #line 273 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(41963),(90),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager attachment caption cell and opens its padded value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"padBotm10\">\r\n                                                ");
            
            #line 275 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42053),(169),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Second upload control, for the manager's attachment. It mirrors FileUpload1 but its
        /// onchange calls a separate function, SaveAprDocument(), so the browser handles the two
        /// uploads independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlAprFileUpload() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.AprFileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 276 "confirmationreq.aspx"
            @__ctrl.ID = "AprFileUpload";

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "SaveAprDocument()");

            #line 276 "confirmationreq.aspx"
            
            #line default
            #line 276 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);

            #line default
            
            #line 276 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42222),(95),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the manager upload and the manager attachment link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 277 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42317),(50),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the manager's attachment, styled like the employee's link. NavigateUrl and Text
        /// are again left unassigned in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkAprConfAtchDoc() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkAprConfAtchDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 279 "confirmationreq.aspx"
            @__ctrl.ID = "lnkAprConfAtchDoc";

            #line default
            #line 279 "confirmationreq.aspx"
            @__ctrl.Font.Bold = false;

            #line default
            #line 279 "confirmationreq.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));

            #line default
            #line 279 "confirmationreq.aspx"
            @__ctrl.Font.Underline = true;

            #line default
            
            #line 279 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42367),(182),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, placing the manager remove button after its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                                                \r\n                                                ");
            
            #line 282 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42549),(98),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for the manager's attachment. It posts back to imgAprDelFile_Click, not
        /// imgDelFile_Click, so each attachment is removed by its own handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgAprDelFile() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgAprDelFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 284 "confirmationreq.aspx"
            @__ctrl.ID = "imgAprDelFile";

            #line default
            #line 284 "confirmationreq.aspx"
            @__ctrl.ImageUrl = "images/remove.jpg";

            #line default
            #line 284 "confirmationreq.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);

            #line default
            #line 284 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);

            #line default
            #line 284 "confirmationreq.aspx"
            @__ctrl.ToolTip = "Remove Attachment";

            #line default
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");

            #line 284 "confirmationreq.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgAprDelFile_Click);

            #line default
            
            #line 284 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42647),(252),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager attachment cell and row. It ends with indentation only, so the next
        /// literal starts a fresh row rather than continuing a cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            
            #line 286 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(42899),(140),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the manager remark row with a top-aligned caption cell, matching the employee
        /// remark row above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td style=\"vertical-align: top\">\r\n                                                ");
            
            #line 274 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(43378),(174),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the manager's remark. As with the other starred captions, no validator is
        /// created alongside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispApprRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispApprRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 276 "confirmationreq.aspx"
            @__ctrl.ID = "lblDispApprRemark";

            #line default
            #line 276 "confirmationreq.aspx"
            @__ctrl.Text = "Manager Remark *";

            #line default
            
            #line 276 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(43552),(85),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager remark caption cell and opens the cell for the manager's remark box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 279 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(43637),(151),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Manager remark box, a MultiLine textarea of the same 300 by 50 pixel size as the
        /// employee remark box, with no MaxLength set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtApproverRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtApproverRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 280 "confirmationreq.aspx"
            @__ctrl.ID = "txtApproverRemark";

            #line default
            #line 280 "confirmationreq.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line default
            #line 280 "confirmationreq.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);

            #line default
            #line 280 "confirmationreq.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(50);

            #line default
            
            #line 280 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(43788),(167),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager remark row and opens the caption cell of the status row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            #line 282 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(43955),(244),(true)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the status row, paired with the value cell opened next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);

            #line 284 "confirmationreq.aspx"
            @__ctrl.ID = "lblDispStatus";

            #line default
            #line 284 "confirmationreq.aspx"
            @__ctrl.Text = "Status";

            #line default
            
            #line 284 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(44199),(71),(false)});

            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status caption cell and opens its value cell, then leaves that cell open. The
        /// tags left open here must be closed by the content that follows this fragment, or the
        /// table stays unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            
            #line 286 "confirmationreq.aspx"
            __PageInspector_SetTraceData(new object[] {@__ctrl ,null ,(44270),(151),(true)});

            #line default
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
