/*
 * Builds one stretch of the PMSStdSett page's control tree, from the end of one settings table
 * down through the "Achievement Goal" and "Appraisal Self" fieldsets to the message rows below
 * them. Each private builder creates one control, configures it and returns it: a LiteralControl
 * holding raw HTML, or a TextBox, DropDownList or Label bound to a page field. The literals and
 * server controls alternate in markup order, and each literal closes the previous control's cell
 * and opens the next one, so the tables only come out well formed when the controls are added in
 * exactly this sequence. Every server-control builder follows the same steps: create the control,
 * store it in its field, set this page as TemplateControl, apply the skin, assign the declared
 * properties, and register trace data.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// pms_pmsstdsett_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, global::System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Returns the literal that closes the previous table and fieldset, adds a line break, then
        /// opens the "Achievement Goal" fieldset. Inside it is a 100%-wide table whose first row
        /// has a 16% "Remark" label cell and an 84% cell that the literal leaves open. txtlblRemark
        /// must be the next control added, so that its input lands inside that open cell. The
        /// DebuggerNonUserCode attribute here and on every builder makes the debugger treat the
        /// method as non-user code and step over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </fieldset>\r\n                            <br />\r\n                            <fieldset>\r\n                                <legend style=\"font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold\">Achievement Goal</legend>\r\n                                <table width=\"100%\">\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td style=\"width: 16%\">Remark\r\n                                        </td>\r\n                                        <td style=\"width: 84%\">\r\n                                            ");
            
            #line 78611 "..\..\..\common\pms\pmsstdsett.aspx"
             
            // Each builder gives its control this page as TemplateControl, so every control in
            // this stretch of the tree is tied to the same page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The array holds the control, null, two numbers and a flag. The first number repeats
            // the #line value 78611, and 78611 + 741 = 79352, which is the #line value of the next
            // builder, so the two numbers reach exactly to where the next control starts. The flag
            // is true in every literal builder and false in every TextBox, DropDownList and Label
            // builder.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 78611, 741, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Remark caption box and stores it in txtlblRemark. It is 200 px wide, has CSS
        /// class "input1" and a 255-character limit. Returning the control as well as storing it
        /// lets the caller place it in the tree while page code reaches the same instance through
        /// the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 79352 "..\..\..\common\pms\pmsstdsett.aspx"
            // The field is assigned before any property is set, so the field and the returned
            // control are one object. Page code that reads txtlblRemark.Text sees the same box
            // that renders and posts back. The #line directives attribute these statements to
            // positions in pmsstdsett.aspx, and #line hidden marks the other lines so the debugger
            // skips them.
            this.txtlblRemark = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID, Width, CssClass and MaxLength are assigned. Because
            // those assignments come afterward, they override any values the page's style sheet
            // theme gives TextBox controls. Moving this call below them would let the skin win
            // instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 79352 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblRemark";
            
            #line default
            #line hidden
            
            #line 79352 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 79352 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 79352 "..\..\..\common\pms\pmsstdsett.aspx"
            // MaxLength becomes the maxlength attribute of the rendered input, so it limits typing
            // in the browser only. Text read on the server is not cut to 255 characters.
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            // The numbers add up to the next builder's #line value: 79352 + 108 = 79460.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79352, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Remark cell and row and opens the "Entered by" row. The row has a plain label
        /// cell and a value cell that is left open for txtlblEnteredBy. This row sets no cell
        /// widths; only the Remark row opened in control145 carries the 16% and 84% widths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control146() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Entered by\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 79460 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79460, 348, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Entered by" caption box with the same settings as the Remark box: 200 px,
        /// "input1", 255 characters. It stores the box in txtlblEnteredBy before configuring it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblEnteredBy() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 79808 "..\..\..\common\pms\pmsstdsett.aspx"
            // Binding the field first keeps txtlblEnteredBy and the control placed in the tree as
            // the same instance.
            this.txtlblEnteredBy = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 79808 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblEnteredBy";
            
            #line default
            #line hidden
            
            #line 79808 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 79808 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 79808 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            // 79808 + 160 = 79968, the #line value of control147 that follows.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79808, 160, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Entered by" value cell and opens the "Achieved Value" row, leaving its
        /// second cell open for txtlblAchievedValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Achieved Value\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 79968 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 79968, 352, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Achieved Value" caption box, held in txtlblAchievedValue. Like the other
        /// five boxes in this fieldset, it is 200 px wide, has class "input1" and allows 255
        /// characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblAchievedValue() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 80320 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblAchievedValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 80320 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblAchievedValue";
            
            #line default
            #line hidden
            
            #line 80320 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 80320 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 80320 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            // 80320 + 164 = 80484, which is where control148 starts.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80320, 164, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Achieved Value" row and opens the "Comp Date" row, leaving the value cell
        /// open for txtlblCompDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control148() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Comp Date\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 80484 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80484, 347, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Comp Date" caption box in txtlblCompDate. It is a plain TextBox with the
        /// 255 limit. No date format, mask or validator is attached in this builder, so any text
        /// can be typed into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblCompDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 80831 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblCompDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 80831 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblCompDate";
            
            #line default
            #line hidden
            
            #line 80831 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 80831 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 80831 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            // 80831 + 110 = 80941, the #line value of control149.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80831, 110, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Comp Date" row and opens the "Entry Type" row. The value cell is left open
        /// for txtlblEntryType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Entry Type\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 80941 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80941, 348, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Entry Type" caption box in txtlblEntryType, configured the same as the
        /// other Achievement Goal boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblEntryType() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 81289 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblEntryType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 81289 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblEntryType";
            
            #line default
            #line hidden
            
            #line 81289 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 81289 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 81289 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            // 81289 + 160 = 81449, the #line value of control150.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81289, 160, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Entry Type" row and opens the "Entry Date" row, the last row of the
        /// Achievement Goal table. Its value cell is left open for txtlblEntryDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control150() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Entry Date\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 81449 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81449, 348, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Entry Date" caption box in txtlblEntryDate. It is the sixth and last
        /// 255-character box in the Achievement Goal fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblEntryDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 81797 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblEntryDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 81797 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblEntryDate";
            
            #line default
            #line hidden
            
            #line 81797 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 81797 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 81797 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            // 81797 + 160 = 81957, the #line value of control151.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81797, 160, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Achievement Goal table and fieldset and opens the "Appraisal Self" fieldset.
        /// The legend carries an empty span with a data-newfeature attribute, and an empty span
        /// with id OrderlblErrMsg sits before the table. Both spans are plain HTML with no server
        /// field, so server code cannot set them as controls. The header names three columns:
        /// Caption, User defined caption and Order. Each later row fills them with fixed text, a
        /// caption TextBox and an order DropDownList. The literal ends inside the Instructions row,
        /// leaving the caption cell open for txtlblAppraisalSelfTab1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </fieldset>\r\n                            <br />\r\n                            <fieldset>\r\n                                <legend style=\"font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold\">Appraisal Self <span data-newfeature=\"pmsSetupLabelSelfAppr\"></span></legend>\r\n                                <span id=\"OrderlblErrMsg\"></span>\r\n                                <table>\r\n                                    <thead class=\"boldText\">\r\n                                        <td>Caption\r\n                                        </td>\r\n                                        <td>User defined caption\r\n                                        </td>\r\n                                        <td>Order\r\n                                        </td>\r\n                                    </thead>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Instructions\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 81957 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The length is large because this literal carries the whole fieldset header: 81957 +
            // 1234 = 83191, where txtlblAppraisalSelfTab1 starts.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81957, 1234, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the user-defined caption box for the Instructions row in
        /// txtlblAppraisalSelfTab1. Every caption box in the Appraisal Self table (Tab1 to Tab5 and
        /// txtTraining) allows 30 characters, where the Achievement Goal boxes allow 255.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblAppraisalSelfTab1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 83191 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblAppraisalSelfTab1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 83191 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblAppraisalSelfTab1";
            
            #line default
            #line hidden
            
            #line 83191 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 83191 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 83191 "..\..\..\common\pms\pmsstdsett.aspx"
            // This is a browser-side limit of 30 characters on the caption; the server does not
            // shorten longer Text.
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            // 83191 + 167 = 83358, the #line value of control152.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83191, 167, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the Order cell of the same row, with no new row. The
        /// identical fragment returns from control156, 158, 160, 162 and 164, one per Appraisal
        /// Self row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 83358 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // 83358 + 139 = 83497, where ddlOrderInstruction starts. The ListItem builders in
            // between register no trace data.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83358, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the only list entry of the Instructions order list, with Text "1". Value is not
        /// set, and a ListItem with no Value returns its Text, so the selected value reads "1". A
        /// ListItem is not a Control, so there is no TemplateControl, skin or trace call here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control154() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 83443 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Text = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a collection it is given instead of returning a control. ddlOrderInstruction
        /// passes its Items, so the item created by control154 belongs to that list. Exactly one
        /// item is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control153(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl154 = this.__BuildControl__control154();
            
            #line 83433 "..\..\..\common\pms\pmsstdsett.aspx"
            // Add appends to the end of the collection, so items keep the order in which they are
            // added.
            @__ctrl.Add(@__ctl154);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Order list for the Instructions row and stores it in ddlOrderInstruction. It
        /// is disabled and holds only "1", so this row always shows order 1 and the user cannot
        /// change it. Unlike the other five order lists, it gets no "cOrder" class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlOrderInstruction() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 83497 "..\..\..\common\pms\pmsstdsett.aspx"
            // The field is bound before configuration, as in the TextBox builders, so page code
            // sees the same list that renders.
            this.ddlOrderInstruction = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 83497 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "ddlOrderInstruction";
            
            #line default
            #line hidden
            
            #line 83497 "..\..\..\common\pms\pmsstdsett.aspx"
            // Disabled renders the select as disabled. Browsers do not submit disabled fields, so
            // this list posts no value back, and its selection comes from its single item rather
            // than from user input.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            // Passing Items lets control153 add the list's only entry. Without this call the list
            // would render with no options.
            this.__BuildControl__control153(@__ctrl.Items);
            // 83497 + 219 = 83716, the #line value of control155.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83497, 219, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Instructions row and opens the "Self Appraisal" row, leaving the caption cell
        /// open for txtlblAppraisalSelfTab2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Self Appraisal\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 83716 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83716, 352, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Self Appraisal" caption box in txtlblAppraisalSelfTab2: 200 px, "input1",
        /// 30 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblAppraisalSelfTab2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 84068 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblAppraisalSelfTab2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 84068 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblAppraisalSelfTab2";
            
            #line default
            #line hidden
            
            #line 84068 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 84068 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 84068 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            // 84068 + 167 = 84235, the #line value of control156.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84068, 167, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Self Appraisal caption cell to its Order cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 84235 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84235, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order list for the Self Appraisal row in ddlOrderSelf. This builder adds no
        /// items, and unlike ddlOrderInstruction the list stays enabled. It carries class "cOrder",
        /// shared by the Self, KSA/KRA, Goals, Training and PromoInfo lists, so one class selector
        /// matches all five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlOrderSelf() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 84374 "..\..\..\common\pms\pmsstdsett.aspx"
            this.ddlOrderSelf = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 84374 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "ddlOrderSelf";
            
            #line default
            #line hidden
            
            #line 84374 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "cOrder";
            
            #line default
            #line hidden
            // 84374 + 88 = 84462, the #line value of control157.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84374, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Self Appraisal row and opens the "KSA / KRA" row, leaving the caption cell
        /// open for txtlblAppraisalSelfTab3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>KSA / KRA\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 84462 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84462, 347, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "KSA / KRA" caption box in txtlblAppraisalSelfTab3, with the same
        /// 30-character setup as the other Appraisal Self caption boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblAppraisalSelfTab3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 84809 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblAppraisalSelfTab3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 84809 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblAppraisalSelfTab3";
            
            #line default
            #line hidden
            
            #line 84809 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 84809 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 84809 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            // 84809 + 167 = 84976, the #line value of control158.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84809, 167, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the KSA / KRA caption cell to its Order cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 84976 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84976, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the KSA / KRA order list in ddlOrderKSAKRA. It is enabled, has class "cOrder" and
        /// gets no items here, the same as ddlOrderSelf.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlOrderKSAKRA() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 85115 "..\..\..\common\pms\pmsstdsett.aspx"
            this.ddlOrderKSAKRA = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 85115 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "ddlOrderKSAKRA";
            
            #line default
            #line hidden
            
            #line 85115 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "cOrder";
            
            #line default
            #line hidden
            // 85115 + 90 = 85205, the #line value of control159.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85115, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the KSA / KRA row and opens the "Goals" row, leaving the caption cell open for
        /// txtlblAppraisalSelfTab4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Goals\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 85205 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85205, 343, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Goals" caption box in txtlblAppraisalSelfTab4: 200 px, "input1", 30
        /// characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblAppraisalSelfTab4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 85548 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblAppraisalSelfTab4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 85548 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblAppraisalSelfTab4";
            
            #line default
            #line hidden
            
            #line 85548 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 85548 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 85548 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            // 85548 + 167 = 85715, the #line value of control160.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85548, 167, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Goals caption cell to its Order cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 85715 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85715, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Goals order list in ddlOrderGoals. It is enabled, has class "cOrder" and gets
        /// no items in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlOrderGoals() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 85854 "..\..\..\common\pms\pmsstdsett.aspx"
            this.ddlOrderGoals = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 85854 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "ddlOrderGoals";
            
            #line default
            #line hidden
            
            #line 85854 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "cOrder";
            
            #line default
            #line hidden
            // 85854 + 89 = 85943, the #line value of control161.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85854, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Goals row and opens the "Add Training Request" row. Its caption cell is left
        /// open for txtTraining.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Add Training Request\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 85943 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85943, 358, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption box for the Training row in txtTraining. Unlike the Tab boxes, it
        /// starts with Text "Add Training Request" and is disabled, so the caption it shows cannot
        /// be edited in the browser. It keeps the same 200 px width, "input1" class and
        /// 30-character limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTraining() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtTraining = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtTraining";
            
            #line default
            #line hidden
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            // Setting Text in the builder gives the box its caption before any page code runs. The
            // value matches the fixed text in the row's first cell.
            @__ctrl.Text = "Add Training Request";
            
            #line default
            #line hidden
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            // Browsers do not post disabled inputs back. After a postback, txtTraining.Text
            // therefore holds the value held on the server, never anything typed in the form.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 86301 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            // 86301 + 199 = 86500, the #line value of control162.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86301, 199, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Training caption cell to its Order cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 86500 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86500, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Training order list in ddlOrderTraining. It stays enabled with class
        /// "cOrder", so the row's order can be chosen even though the caption box beside it is
        /// disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlOrderTraining() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 86639 "..\..\..\common\pms\pmsstdsett.aspx"
            this.ddlOrderTraining = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 86639 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "ddlOrderTraining";
            
            #line default
            #line hidden
            
            #line 86639 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "cOrder";
            
            #line default
            #line hidden
            // 86639 + 92 = 86731, the #line value of control163.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86639, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Training row and opens the "Promotion Information" row, the last Appraisal
        /// Self row. Its caption cell is left open for txtlblAppraisalSelfTab5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 25px\">\r\n                                        <td>Promotion Information\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 86731 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86731, 359, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Promotion Information" caption box in txtlblAppraisalSelfTab5. It is
        /// numbered 5 although it sits in the sixth row: Tab1 to Tab4 fill the first four rows, and
        /// txtTraining fills the row between, so the Tab numbers do not follow row position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtlblAppraisalSelfTab5() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 87090 "..\..\..\common\pms\pmsstdsett.aspx"
            this.txtlblAppraisalSelfTab5 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 87090 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "txtlblAppraisalSelfTab5";
            
            #line default
            #line hidden
            
            #line 87090 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 87090 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 87090 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.MaxLength = 30;
            
            #line default
            #line hidden
            // 87090 + 167 = 87257, the #line value of control164.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87090, 167, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Promotion Information caption cell to its Order cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
            #line 87257 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87257, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Promotion Information order list in ddlOrderPromoInfo, the last of the five
        /// "cOrder" lists. It is enabled and gets no items here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlOrderPromoInfo() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 87396 "..\..\..\common\pms\pmsstdsett.aspx"
            this.ddlOrderPromoInfo = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 87396 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "ddlOrderPromoInfo";
            
            #line default
            #line hidden
            
            #line 87396 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.CssClass = "cOrder";
            
            #line default
            #line hidden
            // 87396 + 93 = 87489, the #line value of control165.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87396, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last Appraisal Self row, the table and the fieldset. It then opens a
        /// 100%-wide table outside any fieldset, leaving its first cell open for lblSettMsg. The
        /// blank line inside the fragment is whitespace and does not change the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n\r\n                                </table>\r\n                            </fieldset>\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            
            #line 87489 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87489, 347, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblSettMsg label with only its ID set. No text or colour is assigned here,
        /// so it renders as an empty span, styled by the skin if one applies, until page code gives
        /// it Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSettMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 87836 "..\..\..\common\pms\pmsstdsett.aspx"
            this.lblSettMsg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 87836 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "lblSettMsg";
            
            #line default
            #line hidden
            // 87836 + 54 = 87890, the #line value of control166.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87836, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lblSettMsg cell and row and opens a 40 px-tall row. Its single cell holds
        /// both lblMsgT2 and lblErrMsgT2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"height: 40px\">\r\n                                    <td>\r\n                                        ");
            
            #line 87890 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87890, 225, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblMsgT2 label with a fixed foreground colour. It shares one cell with
        /// lblErrMsgT2 and differs from it here only by colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsgT2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 88115 "..\..\..\common\pms\pmsstdsett.aspx"
            this.lblMsgT2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 88115 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "lblMsgT2";
            
            #line default
            #line hidden
            
            #line 88115 "..\..\..\common\pms\pmsstdsett.aspx"
            // The three-argument FromArgb takes red, green and blue with full opacity, here 0, 102
            // and 153. The casts to byte and back to int leave these values unchanged because each
            // lies in 0 to 255. Since the assignment follows ApplyStyleSheetSkin, it overrides any
            // colour the skin sets.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            // 88115 + 72 = 88187, the #line value of control167.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88115, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation. It keeps the two labels in the same cell, where
        /// the whitespace between their spans collapses to a single space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line 88187 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // 88187 + 42 = 88229, the #line value of lblErrMsgT2.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88187, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblErrMsgT2 label in red, the second of the two labels sharing the 40 px
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsgT2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 88229 "..\..\..\common\pms\pmsstdsett.aspx"
            this.lblErrMsgT2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 88229 "..\..\..\common\pms\pmsstdsett.aspx"
            @__ctrl.ID = "lblErrMsgT2";
            
            #line default
            #line hidden
            
            #line 88229 "..\..\..\common\pms\pmsstdsett.aspx"
            // Color.Red is set after the skin is applied, so it overrides any colour the skin
            // assigns to Label.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            // 88229 + 71 = 88300, the #line value of control168.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88229, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the two-label cell and row and opens a 25 px-tall row with one cell. The literal
        /// leaves that cell open, so the next control added to the tree lands inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"height: 25px\">\r\n                                    <td>\r\n                                        ");
            
            #line 88300 "..\..\..\common\pms\pmsstdsett.aspx"
             
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // 88300 + 225 = 88525, which is where the next control after this literal starts.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88300, 225, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
