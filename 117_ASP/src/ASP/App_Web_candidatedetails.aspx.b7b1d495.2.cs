/*
 * Builds the lower part of a candidate details form, one control per method. The form is a
 * three-column table holding four amount boxes with their captions, three flag checkboxes, a
 * multi-line remark, the Save and Cancel buttons and a row of hidden fields. Each control builder
 * creates a new instance, stores it in the page field of the same name, applies the page's
 * style-sheet skin where it calls ApplyStyleSheetSkin, and then sets its ID and declared
 * properties. The LiteralControl builders return the fixed HTML that sits between those controls,
 * and their place among the sibling controls is what opens and closes the table rows and cells.
 * Click and ValueChanged handlers are attached while each control is built, so the new instances
 * made on every request carry their subscriptions.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Common;
    using SpineUserSetup;
    
    
    public partial class recr_candidatedetails_aspx : global::Recr_CandidateDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Every builder here is marked DebuggerNonUserCode, so a debugger using Just My Code steps
        /// over it. This literal ends the current cell and opens the next, so the following sibling
        /// gets a cell of its own. The CR/LF pairs and indentation are sent to the browser
        /// unchanged but collapse there as whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n" +
                    "                                    <td>\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop-down that occupies the cell opened by the preceding literal. No items,
        /// data source or event handler are attached in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 129 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Storing the new instance in the page field before configuring it lets the rest of
            // the page's code reach this control as DropDownList2. The field is pointed at a fresh
            // instance on every request.
            this.DropDownList2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 129 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 129 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The skin was applied just before, so ID and every property set after this point
            // override any value the style-sheet theme's skin gives this control type.
            @__ctrl.ID = "DropDownList2";
            
            #line default
            #line hidden
            
            #line 129 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // With Visible false the list stays in the control tree and keeps its server-side
            // state, but no HTML is rendered for it, and therefore nothing from it is posted back,
            // until code sets Visible to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            // Returns the configured instance to the caller, which places it among its siblings.
            // Its position there decides where it renders.
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drop-down's cell and its row, then opens a new row and its first cell. The
        /// recruitment cost caption therefore starts at the left edge. With the next three literals
        /// this makes a three-cell row: caption, text box, then the consultant fee caption and box
        /// sharing one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n\r\n                                </" +
                    "tr>\r\n                                <tr>\r\n                                    <td" +
                    ">\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the recruitment cost box. With no AssociatedControlID set, a Label renders
        /// as a span, so clicking the caption does not move focus to txtRecrCost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 131 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The page field now refers to this instance, so code that changes Label2 later in the
            // request affects what is rendered.
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 131 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 131 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 131 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Text is set after the skin was applied, so this caption wins over any text a skin
            // might supply.
            @__ctrl.Text = "Recruitment cost";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption's cell and opens the middle cell that holds txtRecrCost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the recruitment cost entry box. Typed text is right-aligned, the box is 100
        /// pixels wide like the other three amount boxes, and MaxLength is 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRecrCost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 133 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Assigned before any property is set, so the field and the configured control are the
            // same object from here on.
            this.txtRecrCost = @__ctrl;
            
            #line default
            #line hidden
            
            #line 133 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line 133 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The raw Style attribute was added just before through IAttributeAccessor and is
            // written out as given, which right-aligns the digits. Width is a typed property set
            // after the skin, so this 100-pixel width overrides any width a text box skin
            // provides.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 133 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // ID decides the name under which the box's value is posted back. Renaming it means
            // the posted text no longer loads into this control.
            @__ctrl.ID = "txtRecrCost";
            
            #line default
            #line hidden
            
            #line 133 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Becomes the maxlength attribute of the rendered input, so the browser stops input at
            // ten characters. That fits, for example, 9999999.99 (seven digits, a point and two
            // decimals) or ten plain digits. Nothing in this builder checks the length on the
            // server.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the recruitment cost cell and opens the third cell, which holds both the consultant
        /// fee caption and its text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for consultant fees. Unlike Label2 it has a fixed width of 100 pixels, which it
        /// shares with Label6, while Label2, Label5 and Label7 have none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 135 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 135 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 135 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 135 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The width is set after the skin was applied, so it overrides any label width the
            // skin defines.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 135 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "Consultant fees";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Only whitespace, with no cell boundary, so Label3 and txtConsultFee render side by side
        /// inside the same third cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Consultant fee entry box, set up like txtRecrCost: right-aligned text, 100 pixels wide
        /// and at most ten characters typed in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConsultFee() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 137 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The page field is bound to this instance before configuration, so other page code
            // reads its Text through txtConsultFee.
            this.txtConsultFee = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line 137 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Here ID is set before Width, unlike txtRecrCost. Both are plain property sets made
            // after the skin, so the order between them changes nothing in the output.
            @__ctrl.ID = "txtConsultFee";
            
            #line default
            #line hidden
            
            #line 137 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 137 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The same ten-character browser limit as the other amount boxes. A posted value is
            // not shortened by this setting.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three-cell cost row and opens the next row. Join bonus takes the first cell,
        /// under Label2 in the row above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                                <tr>\r\n                                    <td" +
                    ">\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the join bonus box. It has no width, so its span is as wide as its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 139 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Binds the page field to the new label before its properties are set.
            this.Label5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 139 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 139 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 139 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "Join bonus";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the join bonus caption cell and opens the middle cell for txtJoinBonus, keeping the
        /// three-column grid of the row above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Join bonus entry box, configured like the other amount boxes: right-aligned, 100 pixels
        /// wide and limited to ten characters by the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtJoinBonus() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 141 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The page field points at this instance for the rest of the request.
            this.txtJoinBonus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 141 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line 141 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "txtJoinBonus";
            
            #line default
            #line hidden
            
            #line 141 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 141 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // A maximum of ten characters, enforced only through the rendered maxlength attribute.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the join bonus cell and opens the third cell, which holds the shift charge caption
        /// and box together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the shift charge, given the same fixed width of 100 pixels as Label3 so both
        /// third-column captions take the same space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 143 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.Label6 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 143 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 143 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            
            #line 143 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 143 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Text is set after the skin, so it overrides any text the skin would supply.
            @__ctrl.Text = "Shift charge";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, so txtShiftCharge follows Label6 in the same cell, as txtConsultFee
        /// follows Label3 one row up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Shift charge entry box, configured like the other three amount boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtShiftCharge() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 145 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Assigned to the page field before configuration.
            this.txtShiftCharge = @__ctrl;
            
            #line default
            #line hidden
            
            #line 145 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line 145 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "txtShiftCharge";
            
            #line default
            #line hidden
            
            #line 145 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 145 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The browser-side ten-character limit again. Keep it in step with the other amount
            // boxes so all four columns accept the same range.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bonus row and opens the flag row. Its first cell is left empty, so chkPFFlag
        /// lines up under the text box column instead of the caption column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                                <tr>\r\n                                    <td" +
                    ">\r\n                                      \r\n                                    </td>" +
                    "\r\n                                    <td>\r\n                                 " +
                    "        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// PF flag checkbox. A CheckBox renders an input of type checkbox plus a label element
        /// holding Text, tied to it by its for attribute, so clicking the words toggles the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPFFlag() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 147 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Assigned to the page field before its caption and ID are set.
            this.chkPFFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 147 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 147 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "PF Flag";
            
            #line default
            #line hidden
            
            #line 147 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // A ticked box posts its name on submit, and an unticked box sends nothing, which
            // loads as Checked false. The ID therefore has to stay stable for the posted state to
            // find this control.
            @__ctrl.ID = "chkPFFlag";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the third cell and a nested one-row table inside it, so the PT and ESIC checkboxes
        /// sit on one line with padding of their own. The first inner cell has zero left padding,
        /// so chkPTFlag starts flush with the column edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>" +
                    "\r\n                                        <table>\r\n                                     " +
                    "      <tr>\r\n                                               <td style=\"paddin" +
                    "g-left:0px;\"> ");
            return @__ctrl;
        }
        
        /// <summary>
        /// PT flag checkbox. It behaves like chkPFFlag: the label text toggles it, and an unticked
        /// state arrives on postback as no value at all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPTFlag() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 149 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Binds the page field before configuring the checkbox.
            this.chkPTFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 149 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 149 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "PT Flag";
            
            #line default
            #line hidden
            
            #line 149 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "chkPTFlag";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first inner cell and opens the second with 37 pixels of left padding. That
        /// padding alone sets the gap between the PT and ESIC checkboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n              " +
                    "                                  <td style=\"padding-left:37px;\">");
            return @__ctrl;
        }
        
        /// <summary>
        /// ESIC flag checkbox, placed in the padded second cell of the nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkESICFlag() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 151 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Assigned to the page field before its properties are set.
            this.chkESICFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 151 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 151 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "ESIC Flag";
            
            #line default
            #line hidden
            
            #line 151 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "chkESICFlag";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes, in this order, the inner cell, the inner row, the nested table, the outer cell
        /// and the flag row, which keeps the tags balanced. It then opens the remark row, whose
        /// first cell is top-aligned, so the Remark caption sits level with the first line of the
        /// taller text area instead of its vertical middle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                           </tr>\r\n                                " +
                    "        </table>\r\n                                        \r\n                 " +
                    "                   </td>\r\n                                </tr>\r\n              " +
                    "                  <tr>\r\n                                    <td style=\"vertic" +
                    "al-align: top\">\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the remark area, placed in the top-aligned first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 153 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Binds the page field before the label is configured.
            this.Label7 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 153 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 153 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "Label7";
            
            #line default
            #line hidden
            
            #line 153 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "Remark";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning two columns, so the remark area covers the text box column and the
        /// third column together. With the caption cell, the row still adds up to three columns
        /// like the rows above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td co" +
                    "lspan=\"2\">\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Remark entry. MultiLine renders a textarea rather than an input, sized here at 350 by 50
        /// pixels. No MaxLength is set, so this control puts no limit on the remark's length.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 155 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The page field refers to this textarea instance for the rest of the request.
            this.txtRemark = @__ctrl;
            
            #line default
            #line hidden
            
            #line 155 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 155 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "txtRemark";
            
            #line default
            #line hidden
            
            #line 155 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The mode is set after the skin, so the box renders as a textarea whatever mode a
            // skin might give text boxes.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 155 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 155 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark row, adds a spacer row 10 pixels high spanning all three columns, and
        /// opens a full-width row for the buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string continues over several concatenated pieces. The split inside tags such as
            // td has no effect, because the pieces join into one literal before rendering.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n\r\n                                <tr>\r\n                                    <t" +
                    "d style=\"height: 10px\" colspan=\"3\"></td>\r\n                                </tr>" +
                    "\r\n                                <tr>\r\n                                    <td" +
                    " colspan=\"3\">\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. Submission passes a client-side script check first, then server-side
        /// validation limited to one group, and then the Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Binds the page field before the button is configured.
            this.btnSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The browser runs ValidateForm first. If it returns false, the submit is cancelled,
            // no postback happens and btnSave_Click is not reached. If it returns true, the normal
            // postback follows.
            @__ctrl.OnClientClick = "return ValidateForm();";
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "Save";
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ToolTip = "Save";
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // On postback, only validators in groupSave are checked for this button, so validators
            // in other groups or in no group cannot make Page.IsValid false for a save.
            @__ctrl.ValidationGroup = "groupSave";
            
            #line default
            #line hidden
            
            #line 157 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The handler is attached while the control is built, so each request's new button has
            // it. On a postback, Click is raised after the hidden fields' ValueChanged events,
            // because data-change events fire before the postback event.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, so Save and Cancel share the full-width cell and render next to each
        /// other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. It has no OnClientClick and no ValidationGroup. With CausesValidation
        /// left at its default of true, its postback validates the validators outside any group,
        /// and btnCancel_Click then runs whatever the result, reacting to it only if the handler
        /// checks Page.IsValid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Binds the page field before configuration.
            this.btnCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ToolTip = "Cancel";
            
            #line default
            #line hidden
            
            #line 159 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Attached as the button is built, so the postback raised by this button finds the
            // handler on the new instance.
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a full-width row for the hidden fields. Hidden inputs
        /// show nothing, so the row takes up no visible height of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                                <tr>\r\n                                    <t" +
                    "d colspan=\"3\">\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the grade. ApplyStyleSheetSkin is not called for this or any other
        /// hidden field, so only the ID, the handler and sometimes a default value are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 161 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Binds the page field so other page code reads and writes the grade value through
            // HdnGrade.
            this.HdnGrade = @__ctrl;
            
            #line default
            #line hidden
            
            #line 161 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnGrade";
            
            #line default
            #line hidden
            
            #line 161 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // ValueChanged fires on postback only when the posted value differs from the value
            // saved in view state. If the field rendered empty and comes back as 12,
            // HdnGrade_ValueChanged runs. If it comes back exactly as it was rendered, nothing
            // fires.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only. The hidden inputs follow one another inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the department, with its own change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 163 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnDept = @__ctrl;
            
            #line default
            #line hidden
            
            #line 163 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnDept";
            
            #line default
            #line hidden
            
            #line 163 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Raised, like the other hidden-field events, before the button's Click event when the
            // posted value differs from the value saved in view state.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the branch. It follows the same pattern of one handler per field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 165 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnBranch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 165 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnBranch";
            
            #line default
            #line hidden
            
            #line 165 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // If several hidden fields change in one postback, each raises its own ValueChanged
            // event before any button Click handler runs.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the designation id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDesigId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 166 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnDesigId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 166 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnDesigId";
            
            #line default
            #line hidden
            
            #line 166 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The handler runs only on a postback whose posted value differs from the value saved
            // in view state, never on the first request.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDesigId_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the company id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCompId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 168 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnCompId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 168 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnCompId";
            
            #line default
            #line hidden
            
            #line 168 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The change handler is attached on every build, so it is present on whichever request
            // posts a new value.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompId_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the candidate id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCandidateID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 169 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.hdnCandidateID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 169 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "hdnCandidateID";
            
            #line default
            #line hidden
            
            #line 169 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Fires only for a changed value. Posting the same id back that was rendered raises
            // nothing.
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnCandidateID_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the division id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivisionId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 171 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnDivisionId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 171 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnDivisionId";
            
            #line default
            #line hidden
            
            #line 171 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Its change handler is attached while the field is built.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivisionId_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the unit id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnitId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 173 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnUnitId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 173 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnUnitId";
            
            #line default
            #line hidden
            
            #line 173 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Raised before the button click on a postback in which the unit id changed.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnitId_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the category id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategoryId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 175 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnCategoryId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 175 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnCategoryId";
            
            #line default
            #line hidden
            
            #line 175 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // Same change-detection rule as the other id fields: it fires only when the posted
            // value differs from the value saved in view state.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategoryId_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the group id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroupId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 177 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.HdnGroupId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 177 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "HdnGroupId";
            
            #line default
            #line hidden
            
            #line 177 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The change handler is attached while the field is built, like the other id fields.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroupId_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the add/edit flag. Unlike the fields before it, no ValueChanged handler
        /// is attached, so a changed posted value raises no event here and takes effect only
        /// through its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAddEditFlag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 179 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.hdnAddEditFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 179 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "hdnAddEditFlag";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the flag named hdnTrFlag. It has no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTrFlag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 181 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            this.hdnTrFlag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 181 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            @__ctrl.ID = "hdnTrFlag";
            
            #line default
            #line hidden
            
            #line 181 "C:\SpineProduction\SPINEONLINE\Recruitment\Recruitment\candidatedetails.aspx"
            // The value is 0 on the first render. On a postback, the posted value replaces it when
            // post data loads, so assigning 0 here does not reset a value the browser sent back.
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the last hidden field. The cell and row opened before the
        /// hidden fields are left for the following siblings to close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            return @__ctrl;
        }
    }
}
