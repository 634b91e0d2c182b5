/*
 * Builds, one control per method, part of a settings form laid out as an HTML table: the color
 * cell of the row that holds txtBox2Color, then rows labelled Box 3 to Box 6. Each of those rows
 * has a title text box, a description text box, and a color text box with a "..." button and an
 * AjaxControlToolkit ColorPickerExtender. Each builder creates its control, keeps server controls
 * in the matching page field, ties the control to this page, applies the stylesheet skin, sets its
 * ID and layout, reports it through __PageInspector_SetTraceData and returns it. Literal controls
 * carry the whitespace and table markup between the server controls. The extenders find their text
 * box and button only through string IDs set in other builders, so those IDs must stay in step.
 */
namespace ASP {
    using Microsoft.VisualBasic;
    using SpineEssData;
    using SpineUserSetup;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the text box that holds the color value for the row containing txtBox2Color.
        /// txtBox2ColorCPE names it twice, as its target and as its sample, so its ID string is a
        /// contract with that extender. The debugger attribute makes the debugger step over this
        /// method under Just My Code.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox2Color() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Storing the new instance in the page field before configuring it lets the page's own
            // code reach this exact control by name. If two calls ran, the field would point to
            // the second instance only.
            this.txtBox2Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID, Width, CssClass and MaxLength are set.
            // Those explicit values therefore replace any the skin supplies, so the skin fills
            // only the properties this method leaves alone.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox2Color";
            // All title, description and color boxes shown here use the same 250-pixel width and
            // the input1 class, so the columns line up across rows.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            // Color boxes allow 255 characters, while title and description boxes allow 150. The
            // limit becomes the maxlength attribute of the rendered input, so it bounds typing in
            // the browser. It does not by itself check what a posted form sends back.
            @__ctrl.MaxLength = 255;
            // Each builder passes its control, a null, two integers and a flag. The flag is true
            // for every literal and false for every server control shown. Across consecutive
            // builders, the first integer plus the second gives the next builder's first integer,
            // e.g. 109493 + 165 = 109658. Values should therefore stay in that sequence if a
            // builder is added or removed.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 109493, 165, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// A newline plus indentation that separates the color text box from its button inside the
        /// same cell. It only affects the HTML source, since browsers collapse it to at most one
        /// space.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control243() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl renders its text exactly as given, with no HTML encoding, so any
            // markup placed here reaches the page unchanged.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 109658, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "..." button that txtBox2ColorCPE uses as its popup trigger through the ID
        /// string "btnBox2Color".
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBox2Color() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBox2Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            // After the skin, the Style attribute is written through IAttributeAccessor rather
            // than the Style collection. It is emitted as a raw attribute, giving the button a
            // hand cursor so it reads as clickable.
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            @__ctrl.ID = "btnBox2Color";
             // The three dots are the only visible label. The tooltip set next is what tells a
             // user that the button picks a color.
             @__ctrl.Text = "..."; 
            @__ctrl.ToolTip = "Select color.";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 109712, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same separator as the one before the button, here placed between the button and the
        /// color picker extender.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control244() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 109818, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the color picker extender that ties the color text box and the "..." button into
        /// one picker. It renders no field of its own. Instead it attaches client behaviour to the
        /// controls named by its ID properties, which are plain strings checked only when the page
        /// runs.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox2ColorCPE() {
            global::AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ColorPickerExtender();
            // Kept in a page field like the other server controls, so page code can change its
            // properties, such as Enabled, later in the request.
            this.txtBox2ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox2ColorCPE";
             // The picked color is written into txtBox2Color. If that text box's ID changes
             // without updating this string, the extender can no longer find its target.
             @__ctrl.TargetControlID = "txtBox2Color"; 
             // Clicking btnBox2Color opens the popup, so the button's ID has to match this string
             // exactly.
             @__ctrl.PopupButtonID = "btnBox2Color"; 
             // Sample and target are the same text box, so the box both stores the chosen value
             // and shows the color itself as a preview.
             @__ctrl.SampleControlID = "txtBox2Color"; 
             // TopRight sets where the popup opens relative to the control it is positioned
             // against.
             @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight; 
            // Set to true explicitly. Page code can turn the picker off for a row by setting this
            // field's Enabled to false.
            @__ctrl.Enabled = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 109872, 329, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the color cell and the current row, then opens the Box 3 row. That row starts with
        /// a 35-pixel label cell and then the first 30% cell, where the title text box goes. Every
        /// later row repeats this cell pattern: label, title, description, color.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control245() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Double quotes inside this verbatim string are written twice; each pair renders as
            // one quote in the HTML attribute.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 35px"">Box 3
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 110201, 417, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 3 title field. Its width, class and 150-character limit are the same in
        /// every row, so all title fields behave alike.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox3Title() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field is set before any property, following the same order as every other
            // server-control builder shown.
            this.txtBox3Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox3Title";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 110618, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and opens the 30% description cell of the Box 3 row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control246() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 110726, 182, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 3 description field. Apart from its ID and trace values, it matches the
        /// title field's setup.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox3Desc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox3Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox3Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 110908, 107, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the description cell and opens the color cell. The blank line inside the string
        /// is extra whitespace only and does not change the table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control247() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>

                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111015, 184, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 3 color value box. txtBox3ColorCPE targets it by the string
        /// "txtBox3Color" and uses it as the sample.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox3Color() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox3Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox3Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            // 255 characters, the same as the other color boxes, compared with 150 for title and
            // description.
            @__ctrl.MaxLength = 255;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111199, 165, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 3 color text box and its button.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control248() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111364, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 3 "..." button. Its ID string is the one txtBox3ColorCPE uses as
        /// PopupButtonID.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBox3Color() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBox3Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            // As in the Box 2 button, the raw Style attribute that follows sets a pointer cursor.
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            @__ctrl.ID = "btnBox3Color";
             @__ctrl.Text = "..."; 
            @__ctrl.ToolTip = "Select color.";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111418, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 3 button and its extender.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control249() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111524, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Links the Box 3 text box and button into a color picker. It repeats the Box 2 extender
        /// with every ID changed from 2 to 3. Leaving one ID unchanged would attach this picker to
        /// another row's controls.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox3ColorCPE() {
            global::AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ColorPickerExtender();
            this.txtBox3ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox3ColorCPE";
             // Target and sample both point at txtBox3Color, so the chosen color is stored and
             // previewed in the same box.
             @__ctrl.TargetControlID = "txtBox3Color"; 
             @__ctrl.PopupButtonID = "btnBox3Color"; 
             @__ctrl.SampleControlID = "txtBox3Color"; 
             @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight; 
            @__ctrl.Enabled = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111578, 329, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 3 row and opens the Box 4 row with its label cell and first 30% cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control250() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 35px"">Box 4
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 111907, 417, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 4 title field, with the same 150-character limit as the other titles.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox4Title() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox4Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox4Title";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112324, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 4 title cell and opens the description cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control251() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112432, 182, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 4 description field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox4Desc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox4Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox4Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112614, 107, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 4 description cell and opens the color cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>

                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112721, 184, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 4 color value box, which txtBox4ColorCPE targets and uses as its sample.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox4Color() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox4Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox4Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 112905, 165, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 4 color text box and its button.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control253() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113070, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 4 "..." button that opens the Box 4 picker.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBox4Color() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBox4Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            @__ctrl.ID = "btnBox4Color";
             @__ctrl.Text = "..."; 
            @__ctrl.ToolTip = "Select color.";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113124, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 4 button and its extender.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control254() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113230, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Links txtBox4Color and btnBox4Color into the Box 4 color picker, with its popup at the
        /// top right.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox4ColorCPE() {
            global::AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ColorPickerExtender();
            this.txtBox4ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox4ColorCPE";
             // The target, button and sample strings must match IDs set in this row's builders. A
             // mismatch is found only when the page runs, not when the code compiles.
             @__ctrl.TargetControlID = "txtBox4Color"; 
             @__ctrl.PopupButtonID = "btnBox4Color"; 
             @__ctrl.SampleControlID = "txtBox4Color"; 
             @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight; 
            @__ctrl.Enabled = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113284, 329, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 4 row and opens the Box 5 row with its label cell and first 30% cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 35px"">Box 5
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 113613, 417, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 5 title field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox5Title() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox5Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox5Title";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114030, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 5 title cell and opens the description cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control256() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114138, 182, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 5 description field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox5Desc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox5Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox5Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114320, 107, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 5 description cell and opens the color cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control257() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>

                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114427, 184, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 5 color value box, which txtBox5ColorCPE targets and uses as its sample.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox5Color() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox5Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox5Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114611, 165, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 5 color text box and its button.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control258() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114776, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 5 "..." button named as PopupButtonID by txtBox5ColorCPE.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBox5Color() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBox5Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            @__ctrl.ID = "btnBox5Color";
             @__ctrl.Text = "..."; 
            @__ctrl.ToolTip = "Select color.";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114830, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 5 button and its extender.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control259() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114936, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Links txtBox5Color and btnBox5Color into the Box 5 color picker.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox5ColorCPE() {
            global::AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ColorPickerExtender();
            this.txtBox5ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox5ColorCPE";
             @__ctrl.TargetControlID = "txtBox5Color"; 
             @__ctrl.PopupButtonID = "btnBox5Color"; 
             @__ctrl.SampleControlID = "txtBox5Color"; 
             @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight; 
            @__ctrl.Enabled = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 114990, 329, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 5 row and opens the Box 6 row with its label cell and first 30% cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control260() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 35px"">Box 6
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115319, 417, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 6 title field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox6Title() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox6Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox6Title";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115736, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 6 title cell and opens the description cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control261() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 115844, 182, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 6 description field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox6Desc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox6Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox6Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116026, 107, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Box 6 description cell and opens the color cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control262() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>

                                                <td style=""width: 30%"">
                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116133, 184, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 6 color value box. Like the other rows, it is meant to be the target and
        /// sample of that row's extender through the string "txtBox6Color".
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBox6Color() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBox6Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox6Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116317, 165, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Box 6 color text box and its button.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control263() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116482, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Box 6 "..." button, styled with a pointer cursor and the same tooltip as the
        /// other color buttons.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBox6Color() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBox6Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            @__ctrl.ID = "btnBox6Color";
             @__ctrl.Text = "..."; 
            @__ctrl.ToolTip = "Select color.";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116536, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the Box 6 button, the same separator that sits before each extender in
        /// the earlier rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control264() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 116642, 54, true });
            return @__ctrl;
        }
    }
}
