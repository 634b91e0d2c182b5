namespace ASP {
    
    /// <summary>
    /// candidatedetails_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class recr_candidatedetails_aspx : Recr_CandidateDetails, System.Web.IHttpHandler {
        
        /// <summary>
        ///  BuildControltxtGroup() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGroup() {
            // Creates the group text box and stores it in txtGroup before any property is set, so
            // page code that reads txtGroup later works on this same instance. The server-control
            // builders below follow the same create, assign, configure, trace and return order.
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGroup = ctrl;
            // Applies the page's stylesheet-theme skin first, so every property assigned after
            // this line overrides what the skin set. Moving this call below the assignments would
            // let skin values overwrite them instead. Every server-control builder here except the
            // ImgGroup one uses this order.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtGroup";
            ctrl.CssClass = "input1";
            ctrl.MaxLength = 100;
            // ReadOnly stops typing in the browser, and ASP.NET does no server-side processing of
            // the posted value of a read-only TextBox. A value written into this box by client
            // script therefore does not become txtGroup.Text on postback. The openSearch call in
            // the next fragment names HdnGroupId alongside it.
            ctrl.ReadOnly = true;
            // Written as a raw style attribute next to the input1 class; an inline style takes
            // precedence over the class rule for text-align in the browser.
            ctrl.Attributes["Style"] = "text-align: left";
            // 350 pixels wide, against 100 pixels for the employee code and date boxes below, to
            // hold up to the 100 characters MaxLength allows.
            ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            
            // Hands the finished control and a fixed set of values to
            // __PageInspector_SetTraceData. The trailing flag is true in every LiteralControl
            // builder in this class and false in every server-control builder.
            __PageInspector_SetTraceData(new object[] { ctrl, null, 38638, 202, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control88() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            // Closes one table cell, opens another with no left padding, and ends inside an open a
            // tag whose href runs openSearch with three string arguments. That anchor is closed
            // only by the a end tag at the start of the control89 fragment, so whatever is placed
            // between the two fragments becomes the link's clickable content.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    <a href=\"javascript:openSearch('HdnGroupId','txtHFld','Group')\">\r\n                                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 38840, 311, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlImgGroup() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlImgGroup() {
            // Built as an HtmlImage, so Align, Border and Src are written straight out as HTML
            // attributes. Unlike the other server controls here, no stylesheet skin is applied to
            // it.
            System.Web.UI.HtmlControls.HtmlImage ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.ImgGroup = ctrl;
            ctrl.ID = "ImgGroup";
            ctrl.Align = "middle";
            ctrl.Border = 0;
            // The inline handler returns whatever IMG1_onclick() returns. If that is false, the
            // browser cancels the click's default action, and for an image inside the anchor
            // opened by the control88 fragment this also stops the openSearch link from running.
            ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            ctrl.Src = "../Images/emp1.gif";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 39151, 119, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control89() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            // Starts with the a end tag that closes the anchor around ImgGroup. It then closes the
            // nested table, its cell and the outer row, and opens the first cell of a new row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("</a>\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 39270, 364, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblCanCode() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCanCode() {
            // Builds the employee code label. No AssociatedControlID is set, so it renders as a
            // span rather than as a label element tied to txtCanCode.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblCanCode = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblCanCode";
            ctrl.Text = "Employee Code";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 39634, 75, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control90() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            // Closes the label's cell and opens the next cell of the same row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 39709, 127, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControltxtCanCode() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCanCode() {
            // Builds the employee code box, which is editable, unlike txtGroup. Its posted text
            // reaches txtCanCode.Text on postback.
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCanCode = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtCanCode";
            ctrl.CssClass = "input1";
            // MaxLength becomes the maxlength attribute, so the browser stops typing at 20
            // characters. The server does not check the limit again, so txtCanCode.Text holds
            // whatever was actually posted.
            ctrl.MaxLength = 20;
            ctrl.Attributes["Style"] = "text-align: left";
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 39836, 175, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control91() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            // Opens a third cell that holds a nested one-row table, so the joining-date label,
            // box, calendar and button sit side by side inside one outer cell. The matching end
            // tags come at the start of the control95 fragment.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 40011, 318, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblJoinDt() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblJoinDt() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblJoinDt = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblJoinDt";
            // Width of 103 pixels keeps the label column steady. The rows below rely on the table
            // for width instead, except lblProbDt, which is fixed at 100.
            ctrl.Width = new System.Web.UI.WebControls.Unit(103D, System.Web.UI.WebControls.UnitType.Pixel);
            // The trailing asterisk is plain label text. Nothing in this class checks that the
            // joining date is filled in.
            ctrl.Text = "Date of Joining *";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 40329, 92, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control92() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            // A whitespace-only fragment that keeps line breaks and indentation between
            // neighbouring controls in the rendered HTML. Inside a cell it can show as at most a
            // single space between inline elements.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 40421, 54, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControltxtJoinDt() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJoinDt() {
            // Builds the joining-date box. It is the only date box here that posts back by itself.
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtJoinDt = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            // txtJoinDt is the exact string CalendarExtender's TargetControlID refers to; renaming
            // one without the other detaches the calendar from this box.
            ctrl.ID = "txtJoinDt";
            ctrl.CssClass = "input1";
            // MaxLength 9 matches the calendar's dd-MMM-yy format: 2 day digits, a dash, 3 month
            // letters, a dash and 2 year digits give 2+1+3+1+2 = 9 characters. The browser cuts
            // off typing beyond that length.
            ctrl.MaxLength = 9;
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack makes the browser submit the form when the text has changed and the box
            // loses focus, so txtJoinDt_TextChanged runs on the server during that request. The
            // confirmation and probation boxes lack this, so their edits reach the server only
            // when some other control posts back.
            ctrl.AutoPostBack = true;
            // TextChanged is raised during postback event processing, after posted data has been
            // loaded, and only when the posted text differs from the previous value. Re-submitting
            // the same text raises nothing.
            ctrl.TextChanged += new System.EventHandler(this.txtJoinDt_TextChanged);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 40475, 218, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control93() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            // Closes the cell holding txtJoinDt and opens the next cell of the nested table, again
            // with no left padding.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 40693, 189, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlCalendarExtender() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender() {
            // Attaches a pop-up calendar to other controls named only by string IDs.
            // TargetControlID and PopupButtonID are looked up when the page runs, so a mismatch
            // with the real IDs shows up only at run time, not at compile time.
            AjaxControlToolkit.CalendarExtender ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "CalendarExtender";
            ctrl.Enabled = true;
            // Picked dates are written into the target box as a two-digit day, three-letter month
            // and two-digit year. Server code that parses txtJoinDt.Text must accept that pattern,
            // as well as anything the user typed by hand.
            ctrl.Format = "dd-MMM-yy";
            // Clicking the control whose ID is From, built two builders below, opens the calendar.
            ctrl.PopupButtonID = "From";
            ctrl.TargetControlID = "txtJoinDt";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 40882, 276, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control94() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            // Whitespace between the extender and its trigger button.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 41158, 54, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlFrom() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlFrom() {
            // Builds the calendar trigger for the joining date. An ImageButton renders as an image
            // input, which is a submit element, and no Click handler is attached here. Its only
            // tie shown in this class is the From ID that CalendarExtender names.
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.From = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "From";
            ctrl.AlternateText = "Click to show calendar";
            // The ~ prefix is resolved against the application root when rendering, so this image
            // path does not depend on the page's folder. The ImgGroup and imgDelFile images use
            // ../ paths relative to the page instead.
            ctrl.ImageUrl = "~/Images/dates.gif";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 41212, 170, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control95() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            // Closes the nested table opened by the control91 fragment, then its cell and row, and
            // opens the first cell of the confirmation-date row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 41382, 360, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblCmDt() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCmDt() {
            // Builds the confirmation-date label.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblCmDt = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblCmDt";
            // As with the joining date, the asterisk is only text. This label has no width of its
            // own, unlike lblJoinDt's 103 pixels.
            ctrl.Text = "Confirmation Date *";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 41742, 78, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control96() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            // Same structure as the joining-date fragment: a new cell with a nested one-row table
            // for the box, calendar and button.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 41820, 318, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControltxtCnfm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCnfm() {
            // Builds the confirmation-date box, which keeps txtJoinDt's layout but has no postback
            // behaviour.
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCnfm = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtCnfm";
            ctrl.CssClass = "input1";
            // Same nine-character limit and 100-pixel width as txtJoinDt. With no AutoPostBack and
            // no TextChanged handler, no server code runs when only this date changes.
            ctrl.MaxLength = 9;
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 42138, 101, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control97() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            // Closes the box's cell and opens the cell for the calendar extender.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 42239, 189, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlCalendarExtender1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            // Follows CalendarExtender's pattern, pointed at txtCnfm with ImageButton1 as its
            // trigger. All three extenders share the dd-MMM-yy format, so all three date boxes
            // hold text of the same shape.
            AjaxControlToolkit.CalendarExtender ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "CalendarExtender1";
            ctrl.Enabled = true;
            ctrl.Format = "dd-MMM-yy";
            ctrl.PopupButtonID = "ImageButton1";
            ctrl.TargetControlID = "txtCnfm";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 42428, 283, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control98() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            // Whitespace between the extender and its trigger button.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 42711, 54, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlImageButton1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            // Like From, this button has no Click handler; its only link shown here is as
            // CalendarExtender1's popup trigger.
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton1";
            ctrl.AlternateText = "Click to show calendar";
            ctrl.ImageUrl = "~/Images/dates.gif";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 42765, 178, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control99() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            // Closes the confirmation-date nested table and its cell. Without starting a new row,
            // it opens another cell with its own nested table, so the probation-date group shares
            // the confirmation-date row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                    <td>\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 42943, 474, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblProbDt() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblProbDt() {
            // Builds the probation-date label, fixed at 100 pixels wide.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblProbDt = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblProbDt";
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Unlike the joining and confirmation labels, this text has no asterisk.
            ctrl.Text = "Probation Date";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 43417, 89, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control100() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            // Whitespace between the label and the probation-date box, both inside the same nested
            // cell.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 43506, 54, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControltxtProbDt() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtProbDt() {
            // Builds the probation-date box, which matches txtCnfm in length, width and lack of
            // postback.
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtProbDt = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtProbDt";
            ctrl.CssClass = "input1";
            // Nine characters again, matching CalendarExtender2's dd-MMM-yy output.
            ctrl.MaxLength = 9;
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 43560, 103, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control101() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            // Closes the probation box's cell and opens the cell for its calendar.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 43663, 189, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlCalendarExtender2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            // Third calendar, tied to txtProbDt and opened by ImageButton2. Renaming either
            // control means updating the matching string here.
            AjaxControlToolkit.CalendarExtender ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "CalendarExtender2";
            ctrl.Enabled = true;
            ctrl.Format = "dd-MMM-yy";
            ctrl.PopupButtonID = "ImageButton2";
            ctrl.TargetControlID = "txtProbDt";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 43852, 285, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control102() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 44137, 54, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlImageButton2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            // Trigger image for CalendarExtender2, with the same app-root image path and no Click
            // handler.
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton2";
            ctrl.AlternateText = "Click to show calendar";
            ctrl.ImageUrl = "~/Images/dates.gif";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 44191, 178, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control103() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            // Closes the probation nested table, its cell and the shared row, and opens the first
            // cell of the next row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 44369, 360, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblCmDt0() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCmDt0() {
            // Builds the label for the joined drop-down.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblCmDt0 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblCmDt0";
            // The ID continues the lblCmDt naming, but the text labels the joined drop-down rather
            // than a date.
            ctrl.Text = "Is Joined";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 44729, 69, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control104() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            // Closes the label's cell and opens the cell for the drop-down.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 44798, 127, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControldrpIsJoined() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpIsJoined() {
            // The list is given no items, width or handler here, so it renders as an empty select
            // until page code fills it. Without AutoPostBack, a new choice reaches the server only
            // when another control posts back.
            System.Web.UI.WebControls.DropDownList ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpIsJoined = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "drpIsJoined";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 44925, 111, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control105() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            // Opens a cell with an empty style attribute, unlike the padding-left: 0px cells
            // elsewhere, holding a nested table for the offer-accepted label and list.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 45036, 301, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblOfferAccepted() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOfferAccepted() {
            // Builds the offer-accepted label, which shares a nested cell with its drop-down.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblOfferAccepted = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblOfferAccepted";
            ctrl.Text = "Offer Accepted";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 45337, 82, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control106() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            // Whitespace between the label and DrpIsOfferAccepted inside the same cell.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 45419, 54, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlDrpIsOfferAccepted() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDrpIsOfferAccepted() {
            // Builds the offer-accepted list. Like drpIsJoined, it gets no items here.
            System.Web.UI.WebControls.DropDownList ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DrpIsOfferAccepted = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "DrpIsOfferAccepted";
            ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack submits the form as soon as the user picks a different entry, and
            // DrpIsOfferAccepted_SelectedIndexChanged runs on the server during that request.
            // Re-selecting the current entry raises nothing, because the event fires only when the
            // posted selection differs from the earlier one.
            ctrl.AutoPostBack = true;
            ctrl.SelectedIndexChanged += new System.EventHandler(this.DrpIsOfferAccepted_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 45473, 229, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control107() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            // Closes the list's cell but leaves its row and nested table open.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 45702, 105, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control108() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            // Begins with the tr and table end tags that finish the nested table left open by the
            // control107 fragment. It then closes the outer cell and row and opens the first cell
            // of the offer-letter row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                            </tr>\r\n                                        </table>\r\n\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 45949, 307, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblofferleter() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblofferleter() {
            // Builds the offer-letter label; the asterisk is text only, with no check in this
            // class.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblofferleter = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblofferleter";
            ctrl.Text = "Offer Letter *";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46256, 79, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control109() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            // Starts straight with a td end tag, with no leading whitespace, closing the label's
            // cell. It then opens a single cell spanning three columns.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                    <td colspan=\"3\">\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46335, 101, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlfluIsofferAccepted() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlfluIsofferAccepted() {
            // Renders as a file input. The browser does not keep a chosen file across a postback,
            // so an automatic postback from txtJoinDt or DrpIsOfferAccepted leaves this input
            // empty when the page comes back.
            System.Web.UI.WebControls.FileUpload ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fluIsofferAccepted = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "fluIsofferAccepted";
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46436, 57, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control110() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            // Whitespace-only fragment between controls in the three-column cell.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46493, 42, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control111() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            // Another whitespace-only fragment, kept separate from the one above.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46592, 42, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control112() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            // The View Document caption. __BuildControllnktxt_ResumeFile calls this builder and
            // adds the literal to the link itself, so the text sits inside the anchor rather than
            // beside it.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("View Document");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46786, 13, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllnktxt_ResumeFile() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnktxt_ResumeFile() {
            // Builds the document link shown next to the upload.
            System.Web.UI.WebControls.HyperLink ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnktxt_ResumeFile = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            // Set after the skin is applied, so a bold setting from the skin does not carry over
            // to this link.
            ctrl.Font.Bold = false;
            // Three-argument FromArgb gives a fully opaque colour with red 0, green 102 and blue
            // 153, which renders as hex 006699.
            ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            ctrl.ID = "lnktxt_ResumeFile";
            // Target _blank opens the link in a new window or tab. NavigateUrl is not set in this
            // method, so the anchor has no href until page code assigns one.
            ctrl.Target = "_blank";
            System.Web.UI.LiteralControl __ctrl;
            // Builds the View Document literal so it can become this link's content.
            __ctrl = this.__BuildControl__control112();
            // AddParsedSubObject is the route parsed inner content takes into a control. For a
            // HyperLink with no child controls, a LiteralControl passed here becomes the link's
            // Text, so View Document is the caption unless page code sets Text afterwards.
            System.Web.UI.IParserAccessor __parser = ctrl;
            __parser.AddParsedSubObject(__ctrl);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46634, 181, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control113() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            // Whitespace-only fragment after the link.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46815, 42, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControlimgDelFile() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile() {
            // Builds the remove button for the attachment, which posts back with its own server
            // handler.
            System.Web.UI.WebControls.ImageButton ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "imgDelFile";
            // The ../ path is resolved relative to the page's own folder, so moving the page to
            // another folder depth changes which image file is requested.
            ctrl.ImageUrl = "../images/remove.jpg";
            // Fixed at 14 by 14 pixels so the icon lines up with the link text; the inline
            // vertical-align below centres it on that line.
            ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.ToolTip = "Remove Attachment";
            ctrl.Attributes["Style"] = "vertical-align: middle;";
            // Click is raised on postback with ImageClickEventArgs carrying the click's X and Y
            // inside the image. imgDelFile_Click runs after posted data is loaded, so it sees the
            // current posted values of the form's other inputs.
            ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 46857, 241, false });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControl__control114() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            // Closes the three-column cell and its row, and opens the first cell of another row.
            System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 47098, 206, true });
            return ctrl;
        }
        
        /// <summary>
        ///  BuildControllblCmDt1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCmDt1() {
            // Builds the Is On Role label, which starts hidden.
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            this.lblCmDt1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblCmDt1";
            ctrl.Text = "Is On Role";
            // With Visible false, the label is not rendered at all: it is absent from the HTML and
            // client script cannot find it by ID. Page code setting Visible to true makes it
            // appear in that response.
            ctrl.Visible = false;
            
            __PageInspector_SetTraceData(new object[] { ctrl, null, 47304, 86, false });
            return ctrl;
        }
    }
}
