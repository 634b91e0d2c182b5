/*
 * Builds the server controls and the static HTML between them for one stretch of a settings form.
 * It finishes the Box 6 row with that row's color-picker extender, builds complete rows for Box 7,
 * Box 8 and Box 9, adds the Label X and Label Y rows, and then closes the table. Each Box row has
 * three 250-pixel text boxes (title, description, color), a "..." button and an AjaxControlToolkit
 * ColorPickerExtender, which links the button to the color box only through ID strings. Literal
 * controls carry the HTML that closes and opens cells and rows, so the markup is well formed only
 * when the pieces are added to the page in the order they appear here. Every builder follows the
 * same steps: create the control, store it in a page field, bind it to this page, apply the skin,
 * set its properties, report it through __PageInspector_SetTraceData, and return it.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using AjaxControlToolkit;
    using SpineUserSetup;
    
    
    using System.Diagnostics;

    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {
        /// <summary>
        /// Tells the debugger to step over this builder by default. Every builder below carries the
        /// same attribute, so breakpoints have to be set inside the method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox6ColorCPE() {
            AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ColorPickerExtender();
            // The extender goes into its page field before it is configured, so page code can
            // reach it as txtBox6ColorCPE once this builder has run. Assigning the field does not
            // place the control on the page.
            this.txtBox6ColorCPE = @__ctrl;
            // Binds the extender to this page as its template control. Every builder here does
            // this before touching any other property.
            @__ctrl.TemplateControl = this;
            // The page's style sheet theme skin is applied before the explicit settings below.
            // Anything assigned afterwards, such as the target and popup position, therefore
            // overrides what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox6ColorCPE";
            // TargetControlID, PopupButtonID and SampleControlID are plain ID strings that are
            // looked up when the page runs, not object references. They must match the ID values
            // set on the Box 6 color text box and button. Renaming either control without editing
            // these strings breaks the picker.
            @__ctrl.TargetControlID = "txtBox6Color";
            @__ctrl.PopupButtonID = "btnBox6Color";
            // The sample control is the same text box as the target. The chosen value is written
            // into that box, and the box itself also shows the color sample.
            @__ctrl.SampleControlID = "txtBox6Color";
            // Opens the popup at the top right of the target. All four extenders in this file use
            // the same position, so a change here alone makes Box 6 behave differently from Box 7
            // to 9.
            @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight;
            // Set to true explicitly, so the extender is active even if the applied skin turned it
            // off.
            @__ctrl.Enabled = true;
            // Passes the control, a null and three fixed values to the page inspector trace hook.
            // In every builder here the last value is false for server controls and true for
            // literal HTML, and new builders should keep that pattern.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        116696,
                        329,
                        false});
            // Returns the configured extender. The caller adds it to the control tree, so it must
            // come after the color text box and button in the same cell.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control265() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 6 cell and row, opens the Box 7 row with its 35px label cell, and
            // opens the first 30% cell for txtBox7Title. Moving this literal or the title box out
            // of sequence leaves the title outside any cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 35px\">Box 7\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            // Literal controls are only bound to the page and skip ApplyStyleSheetSkin. Their text
            // is written to the response exactly as given.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        117025,
                        417,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox7Title() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in txtBox7Title so page code can read or set the Box 7 title through this
            // field.
            this.txtBox7Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox7Title";
            // The 250-pixel width and the input1 class are shared by every text box in this
            // section. Changing one box makes its column look different from the other rows.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            // MaxLength renders as the input's maxlength attribute, which limits typing in the
            // browser. Title and description boxes use 150 and color boxes use 255, so a
            // 200-character title stops at 150 characters while a 200-character color entry fits.
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        117442,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control266() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the title cell and opens the middle 30% cell, where the description box goes.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        117550,
                        182,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox7Desc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in txtBox7Desc. The description box is configured exactly like the title box
            // except for its ID.
            this.txtBox7Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox7Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            // The description uses the same 150-character limit as the title.
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        117732,
                        107,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the description cell and opens the third 30% cell, which holds the color box,
            // its button and the extender. The blank line inside the fragment is whitespace only
            // and does not change the layout.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        117839,
                        184,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox7Color() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // This field's ID, txtBox7Color, is the string that the Box 7 extender uses as both
            // its target and its sample.
            this.txtBox7Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox7Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            // Color boxes allow 255 characters, more than the 150 allowed for the title and
            // description boxes.
            @__ctrl.MaxLength = 255;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        118023,
                        165,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control268() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only. It separates the color box from its button while keeping both in
            // the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        118188,
                        54,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBox7Color() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // Stored in btnBox7Color. The Box 7 extender finds this button by its ID string
            // btnBox7Color.
            this.btnBox7Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Set through Attributes, so it is written out as a raw style attribute that gives the
            // button a pointer cursor. A Style key added through any other path would be written
            // separately.
            @__ctrl.Attributes["Style"] = "cursor: pointer";
            @__ctrl.ID = "btnBox7Color";
            // The "..." text and the tooltip are the only visible cues. The extender turns clicks
            // on this button into opening the color popup.
            @__ctrl.Text = "...";
            @__ctrl.ToolTip = "Select color.";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        118242,
                        106,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control269() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only between the Box 7 button and the extender that follows it in the
            // same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        118348,
                        54,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox7ColorCPE() {
            AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ColorPickerExtender();
            // Stored in txtBox7ColorCPE before its properties are set, the same way as the Box 6
            // extender.
            this.txtBox7ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox7ColorCPE";
            // All three ID strings name Box 7 controls. When a row is copied, every one of them
            // must change together; a Box 10 row, for example, needs txtBox10Color in two places
            // and btnBox10Color in one.
            @__ctrl.TargetControlID = "txtBox7Color";
            @__ctrl.PopupButtonID = "btnBox7Color";
            @__ctrl.SampleControlID = "txtBox7Color";
            @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight;
            @__ctrl.Enabled = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        118402,
                        329,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control270() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 7 cell and row and opens the Box 8 row and its title cell. The tab
            // after "Box 8" is whitespace inside the cell and has no effect on how the table is
            // laid out.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 35px\">Box 8\t\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        118731,
                        418,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox8Title() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Box 8 repeats the Box 7 pattern exactly: a title box with a 150-character limit in
            // the first 30% cell.
            this.txtBox8Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox8Title";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119149,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control271() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 8 title cell and opens the description cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119257,
                        182,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox8Desc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The Box 8 description box has the same width, class and 150-character limit as the
            // other description boxes.
            this.txtBox8Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox8Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119439,
                        107,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control272() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 8 description cell and opens the cell that holds the color box,
            // button and extender.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119546,
                        184,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox8Color() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // txtBox8Color is the ID the Box 8 extender targets. Renaming this field's ID means
            // editing two strings in that extender.
            this.txtBox8Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox8Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119730,
                        165,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only between the Box 8 color box and its button.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119895,
                        54,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBox8Color() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // btnBox8Color is the popup button for the Box 8 extender. It has the same pointer
            // style, text and tooltip as the other color buttons.
            this.btnBox8Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes["Style"] = "cursor: pointer";
            @__ctrl.ID = "btnBox8Color";
            @__ctrl.Text = "...";
            @__ctrl.ToolTip = "Select color.";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        119949,
                        106,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only between the Box 8 button and its extender.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120055,
                        54,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox8ColorCPE() {
            AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ColorPickerExtender();
            // The Box 8 extender refers to its text box and button only by ID string, exactly as
            // the Box 6 and Box 7 extenders do.
            this.txtBox8ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox8ColorCPE";
            // Target, popup button and sample all name Box 8 controls. A copy left pointing at Box
            // 7 IDs would attach this picker to the wrong row.
            @__ctrl.TargetControlID = "txtBox8Color";
            @__ctrl.PopupButtonID = "btnBox8Color";
            @__ctrl.SampleControlID = "txtBox8Color";
            @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight;
            @__ctrl.Enabled = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120109,
                        329,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control275() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 8 cell and row and opens the Box 9 row and its title cell. This label
            // also has a trailing tab.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 35px\">Box 9\t\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120438,
                        418,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox9Title() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The Box 9 title box has the same width, class and 150-character limit as the title
            // boxes above it.
            this.txtBox9Title = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox9Title";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120856,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control276() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 9 title cell and opens the description cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        120964,
                        182,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox9Desc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The Box 9 description box has the same settings as the other description boxes.
            this.txtBox9Desc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox9Desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121146,
                        107,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control277() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 9 description cell and opens its color cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121253,
                        184,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBox9Color() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // txtBox9Color is the target and sample for the Box 9 extender. It allows up to 255
            // characters.
            this.txtBox9Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox9Color";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121437,
                        165,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control278() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only between the Box 9 color box and its button.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121602,
                        54,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBox9Color() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // btnBox9Color opens the Box 9 color popup through the extender's PopupButtonID.
            this.btnBox9Color = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes["Style"] = "cursor: pointer";
            @__ctrl.ID = "btnBox9Color";
            @__ctrl.Text = "...";
            @__ctrl.ToolTip = "Select color.";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121656,
                        106,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control279() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only before the last extender in the table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121762,
                        54,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ColorPickerExtender __BuildControltxtBox9ColorCPE() {
            AjaxControlToolkit.ColorPickerExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ColorPickerExtender();
            // This is the last color picker in this stretch of the form. The Label rows that
            // follow have no color control.
            this.txtBox9ColorCPE = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBox9ColorCPE";
            // All three IDs name Box 9 controls, which completes the target, popup button and
            // sample set for this row.
            @__ctrl.TargetControlID = "txtBox9Color";
            @__ctrl.PopupButtonID = "btnBox9Color";
            @__ctrl.SampleControlID = "txtBox9Color";
            @__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight;
            @__ctrl.Enabled = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        121816,
                        329,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control280() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Box 9 cell and row and opens the Label X row. The asterisk is part of the
            // label text itself, and nothing in this code checks whether the box is filled.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 35px\">Label X *\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        122145,
                        421,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLabelXTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The Label X row contains only a title box, with no description, color box, button or
            // extender.
            this.txtLabelXTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLabelXTitle";
            // Uses the same 250-pixel width and 150-character limit as the Box title boxes, so the
            // first column lines up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        122566,
                        110,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control281() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Label X title cell and adds two empty 30% cells, so this row keeps the
            // four columns of the Box rows (35px plus three 30% cells). It then opens the Label Y
            // row and its title cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%\"></td>\r\n                                                <td style=\"width: 30%\"></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 35px\">Label Y *\r\n                                                </td>\r\n                                                <td style=\"width: 30%\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        122676,
                        577,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLabelYTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The Label Y title box is configured like the Label X one and sits in the first 30%
            // cell.
            this.txtLabelYTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLabelYTitle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 150;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123253,
                        110,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control282() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Label Y title cell, pads the row with two empty 30% cells and closes the
            // row. It then closes the table, so no more rows can be added after this literal
            // without editing it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 30%\"></td>\r\n                                                <td style=\"width: 30%\"></td>\r\n                                            </tr>\r\n                                        </table>\r\n\r\n                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        123363,
                        352,
                        true});
            return @__ctrl;
        }
    }
}
