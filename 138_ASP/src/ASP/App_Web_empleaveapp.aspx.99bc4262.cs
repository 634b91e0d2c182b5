#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.UI.WebControls.DataVisualization.Charting;
    
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// The DebuggerNonUserCode attribute on each builder makes the debugger step over the
        /// method. This builder returns the leave-type drop-down list. AutoPostBack is true, so
        /// changing the selection submits the form immediately instead of waiting for a separate
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldpLeaveType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The new instance is stored in the dpLeaveType field before anything else is set, so
            // the page class always refers to this exact control. Calling the builder a second
            // time would create another list and overwrite the field.
            this.dpLeaveType = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the ID, AutoPostBack and Width are assigned. The
            // explicit values set below therefore win over any matching values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpLeaveType";
            @__ctrl.AutoPostBack = true;
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            // A Unit built from 80 and UnitType.Pixel renders as a width of 80px. The 80 is a
            // plain pixel count, not a percentage of the cell.
            global::System.Web.UI.WebControls.Unit @__ctrl2 = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Width = @__ctrl2;
            // The finished control is passed, with fixed numeric arguments, to
            // __PageInspector_SetTraceData just before it is returned, as in every builder here.
            // The last argument is true for the LiteralControl builders and false for all the
            // others.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94318, 136, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // LiteralControl text goes to the response unchanged. This fragment closes one table
            // cell and opens the next, so the tags only form valid HTML when the literals and
            // controls are added to their parent in the intended order.
            @__ctrl.Text = "\r\n                            </td>\r\n                            <td>&nbsp;\r\n                                    ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94454, 113, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Caption for LinkButton1. It becomes a child control of the link rather than its Text
            // property, so it renders between the link's opening and closing anchor tags.
            @__ctrl.Text = "Fill leave application form";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94762, 27, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a bold, underlined link button. Its Click event is wired to lnkQAS_Click from
        /// EmpLeaveApp, so clicking it posts the form back and runs that handler on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Underline = true;
            @__ctrl.Visible = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "lvApplyQAS");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            // The caption literal is attached through IParserAccessor.AddParsedSubObject, the same
            // path used for nested markup content. Without this call the link would render with no
            // visible text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.lnkQAS_Click);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94567, 239, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94806, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a button used only as the TargetControlID of LinkButton1_ModalPopupExtender. It
        /// is hidden, so users never click it, and the popup opens only when something other than
        /// this button triggers it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94840, 89, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94929, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures a modal popup. When shown, it displays the control whose ID is Panel3 over a
        /// page-covering background styled by the modalBackground CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlLinkButton1_ModalPopupExtender() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.LinkButton1_ModalPopupExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1_ModalPopupExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "hiddenTargetControlForModalPopup";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.PopupControlID = "Panel3";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 94963, 335, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // Ends the current row and opens a new one. Its first cell is empty, and its second
            // cell spans three columns with 2px of top padding, ready for the controls that
            // follow.
            @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td></td>\r\n                            <td colspan=\"3\" style=\"padding-top: 2px;\">\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95298, 241, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an initially empty label whose appearance comes from the leaveDescDisp CSS class.
        /// Its text is not posted back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveDescDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveDescDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "leaveDescDisp";
            @__ctrl.ID = "lblLeaveDescDisp";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95539, 85, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95624, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// A HiddenField's value is submitted with the form on postback, whereas text written into
        /// a Label in the browser is not. This field starts with no value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveDescDisp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveDescDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveDescDisp";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95658, 56, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95714, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Literal gets no Text here, so it renders nothing until its Text is assigned. Unlike
        /// a Label, it adds no surrounding span element, so assigned markup appears exactly as
        /// given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlltrNewFeature() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrNewFeature = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrNewFeature";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95748, 61, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // Closes the row and opens another styled display: none. Everything up to that row's
            // closing tag is sent to the browser but not shown unless a style change reveals it.
            @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n                        <tr" +
                " style=\"display: none;\">\r\n                            <td></td>\r\n                            " +
                "<td colspan=\"3\">\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 95809, 238, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCOAdjDateDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCOAdjDateDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCOAdjDateDisp";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96047, 60, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96107, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden field, again starting empty. Its value reaches the server on postback even
        /// though the row that contains it is not displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCOAdjDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCOAdjDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCOAdjDate";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96141, 52, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // Opens a hidden row whose client-side id is trCoadj. As plain markup it has no
            // server-side field, so showing it depends on script that looks up that id.
            @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                "tr id=\"trCoadj\" style=\"display: none;\">\r\n                            <td>\r\n          " +
                "                      ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96193, 200, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCoDateAdj() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCoDateAdj = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The caption ends with a trailing space, which keeps it visually apart from whatever
            // follows in the next cell.
            @__ctrl.Text = "CO Adjustment date ";
            @__ctrl.ID = "lblCoDateAdj";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96393, 73, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // ddlCoAdjDates is a plain HTML select inside this literal, not a server DropDownList,
            // so the class has no field for it. Its onchange attribute calls the client-side
            // function SetCoAdjTypeFromMuster each time the user picks another option.
            @__ctrl.Text = "\r\n                            </td>\r\n                            <td colspan=\"3\">\r\n       " +
                "                         <select id=\"ddlCoAdjDates\" onchange=\"SetCoAdjTypeFromMuster();" +
                "\">\r\n                                </select>\r\n\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96466, 258, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96784, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label with an ID and a field but no text or CSS class. Anything it shows has to be
        /// assigned later, either on the server or in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCoAdjType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCoAdjType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCoAdjType";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96818, 46, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                            </td>\r\n                        </tr>\r\n                        ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 96864, 92, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97060, 34, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = " Last Working Date ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97094, 77, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97171, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side table cell with ID tdGCC_Dates and stores it in a field, so the
        /// whole cell, caption included, can be reached from the page class. Its children are
        /// whitespace, the Label6 caption and more whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdGCC_Dates() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGCC_Dates = @__ctrl;
            @__ctrl.ID = "tdGCC_Dates";
            System.Web.UI.LiteralControl @__ctrl1;
            // Children are appended through the parser accessor in the order they render.
            // Reordering these calls changes where the caption appears relative to the whitespace
            // literals.
            @__ctrl1 = this.__BuildControl__control63();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97024, 182, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97240, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last-working-date text box, 85 pixels wide. CalendarExtender1 fills it,
        /// finding it by the ID txtLastWorkingDt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLastWorkingDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastWorkingDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLastWorkingDt";
            // MaxLength 9 fits the dd-MMM-yy pattern used by CalendarExtender1. A two-digit day, a
            // hyphen, a three-letter month, a hyphen and a two-digit year make 2 + 1 + 3 + 1 + 2 =
            // 9 characters.
            @__ctrl.MaxLength = 9;
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            global::System.Web.UI.WebControls.Unit @__ctrl2 = new global::System.Web.UI.WebControls.Unit(85, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Width = @__ctrl2;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97274, 91, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // The image input with id imagebtn11 is plain markup, not a server control.
            // CalendarExtender1 names it as its PopupButtonID, so the id here and that property
            // must match exactly.
            @__ctrl.Text = "\r\n                                <input type=\"image\" id=\"imagebtn11\" src=\"../Imag" +
                "es/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                        " +
                "        ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97365, 177, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a pop-up calendar to txtLastWorkingDt that opens from the imagebtn11 image. A
        /// day picked in the calendar is written into the text box as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender1";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtLastWorkingDt";
            // In dd-MMM-yy, dd is the zero-padded day, MMM the abbreviated month name and yy the
            // last two digits of the year. Code that reads the text box back has to parse with the
            // same pattern.
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn11";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97542, 250, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97792, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an unnamed cell holding the last-working-date input: whitespace, the text box,
        /// the calendar image markup, CalendarExtender1 and trailing whitespace. With no ID and no
        /// field, the cell itself cannot be addressed from the page class, only its named children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control65() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtLastWorkingDt();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.CalendarExtender @__ctrl4;
            // The extender is added after its target text box. It locates txtLastWorkingDt by the
            // ID string, so the text box has to remain in the control tree under that ID.
            @__ctrl4 = this.__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97236, 591, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 97928, 34, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98092, 46, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "Resumption Date *";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98138, 76, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98214, 42, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an unnamed cell containing the Resumption Date caption between two whitespace
        /// literals. Label13 is reachable through its field even though the cell is not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control75();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98088, 173, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98307, 46, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the resumption-date text box, 85 pixels wide like txtLastWorkingDt.
        /// CalendarExtender2 targets it through the ID txtResumptionDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtResumptionDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtResumptionDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtResumptionDate";
            // The same 9-character limit as the last-working-date box. It matches the dd-MMM-yy
            // text that CalendarExtender2 writes.
            @__ctrl.MaxLength = 9;
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            global::System.Web.UI.WebControls.Unit @__ctrl2 = new global::System.Web.UI.WebControls.Unit(85, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Width = @__ctrl2;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98353, 92, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Raw image input with id imagebtn12, the popup button for CalendarExtender2. It must
            // stay distinct from imagebtn11, because each extender finds its button only by this
            // id.
            @__ctrl.Text = "\r\n                                            <input type=\"image\" id=\"imagebtn" +
                "12\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n    " +
                "                                        ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98445, 201, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second pop-up calendar, wired the same way as CalendarExtender1. It targets
        /// txtResumptionDate, opens from imagebtn12 and writes dates as dd-MMM-yy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender2";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtResumptionDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn12";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98646, 275, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Trailing whitespace literal for the resumption-date cell. It only adds line breaks
            // and indentation to the HTML source, which the browser collapses when laying out the
            // cell.
            @__ctrl.Text = "\r\n                                        ";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 98921, 42, true);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
