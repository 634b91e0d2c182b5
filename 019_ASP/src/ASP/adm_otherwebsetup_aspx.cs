/*
 * Builds one piece of an admin settings form per private method. The form has three date text
 * boxes, each with a popup calendar extender and an image button, and drop-down lists and
 * checkboxes for attendance, discussion, card punch, team, expense, shift and PMS category
 * settings, with their labels, SqlDataSource controls and the literal table markup between them.
 * Each builder creates its control, stores it in the matching page field where one exists, applies
 * the page's style sheet skin before explicit properties, reports it to
 * __PageInspector_SetTraceData and returns it. The caller adds it to a parent, so call order fixes
 * render order, as pnlExpense shows with its thirteen children.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Web.SessionState;
    using Microsoft.VisualBasic;
    
    
    public partial class adm_otherwebsetup_aspx : @ADM_OtherWebSetup, IHttpHandler {
        /// <summary>
        /// __BuildControl__control42 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            // Returns static markup that closes the current table cell and opens a new one
            // starting with the caption Resign To Date. The new cell is left open, so whatever
            // control the parent adds right after this literal renders inside it, next to the
            // caption.
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its Text verbatim, with no HTML encoding, so the tags in this
            // string become real markup and must stay balanced with the literals added before and
            // after it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>Resign To Date\r\n" +
                    "                                                                ");
            #line 213 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 213
            // The last array entry is true here; across this class it is true for every
            // LiteralControl builder and false for every other kind of control, while the numeric
            // entries are passed on unchanged.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(34859)), ((int)(213)), true});

            
            #line default
            #line hidden
            // A control that is never added to a parent renders nothing, so the caller must place
            // this literal in the tree at the right point.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtRToDate build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRToDate() {
            // Builds the text box for the Resign To Date value. CalendarExtender2 finds it only
            // through the ID string set below, so that ID and the extender's TargetControlID have
            // to be changed together.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The instance goes into the page field before anything else, so page code that reads
// txtRToDate.Text on postback works with the very object placed in the control tree.
this.txtRToDate = @__ctrl;

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Skin values from the page's style sheet theme are applied first, so CssClass, ID and MaxLength
// assigned afterwards take precedence over any skin setting for the same property.
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Two space-separated CSS classes are applied together; the rendered class attribute carries both
// names, and the other two date boxes use the same pair.
@__ctrl.CssClass = "input1 input100";

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "txtRToDate";

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Nine characters is exactly one value in the extender's dd-MMM-yy format: two day digits, a
// hyphen, a three-letter month, a hyphen and two year digits, 2+1+3+1+2 = 9. The limit is rendered
// as the input's maxlength attribute and checked by the browser, so server code reading Text still
// gets whatever was actually posted.
@__ctrl.MaxLength = 9;

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced only after every property is set, so the object handed over already carries its final ID,
// classes and length limit.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(35072)), ((int)(99)), false});

            
            #line default
            #line hidden
            // Returned without a parent; the caller decides where the box sits in the form.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control43 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            // Emits a plain HTML image input with id image3 and the ../Images/dates.gif icon. It
            // is not a server control, so there is no page field for it, and CalendarExtender2
            // refers to it only through its matching PopupButtonID string.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                <input id=\"image3\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n" +
                    "                                                                    type=\"image\" />\r\n" +
                    "                                                                ");
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 306
            // Marked true like every other literal; the markup itself is not inspected by this
            // call.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(35171)), ((int)(306)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlCalendarExtender2 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            // Attaches a popup calendar to txtRToDate. Clicking the image3 input opens it, and the
            // chosen day is written into the text box in the dd-MMM-yy pattern set below.
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Stored in the page field so page code can adjust the extender, for example its Enabled state,
// after construction.
this.CalendarExtender2 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The extender is skinned before its explicit properties, in the same order as the visible
// controls, so the assignments below override skin values.
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "CalendarExtender2";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Day, abbreviated month and two-digit year separated by hyphens. This pattern and the text box's
// MaxLength of 9 must stay in step; a longer pattern would give values longer than a user is
// allowed to type into the box.
@__ctrl.Format = "dd-MMM-yy";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Enabled is set explicitly to true, so the popup is active unless page code switches it off later
// in the request.
@__ctrl.Enabled = true;

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Resolved by ID, not by field reference: the string must equal the ID given in
// __BuildControltxtRToDate, and renaming one without the other breaks the link between calendar
// and box.
@__ctrl.TargetControlID = "txtRToDate";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Names the image3 input written as raw markup by __BuildControl__control43; the two strings must
// match for the icon to open this calendar.
@__ctrl.PopupButtonID = "image3";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(35477)), ((int)(304)), false});

            
            #line default
            #line hidden
            // The extender is returned like any other control and must be added to the same naming
            // container as its target text box for its ID lookups to resolve.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control44 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            // Closes the Resign To Date cell and its row, then starts a new row whose first cell
            // holds the caption Left From Date and whose second cell is left open for whatever
            // control is added next.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                        <tr>\r\n" +
                    "                                                            <td>Left From Date\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 471 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 471
            // True again, as for every literal builder in this class.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(35781)), ((int)(471)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtLFromDate build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLFromDate() {
            // Builds the Left From Date text box with the same setup as txtRToDate: page field,
            // skin, the two CSS classes, its ID and a nine-character limit. CalendarExtender3
            // targets it by the ID txtLFromDate.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 101 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The field assignment comes first so page code always sees the instance that is rendered and
// receives posted data.
this.txtLFromDate = @__ctrl;

            
            #line default
            #line hidden
            
            #line 101 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Skin before explicit values, so the classes and limit below win over the theme.
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 101 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.CssClass = "input1 input100";

            
            #line default
            #line hidden
            
            #line 101 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "txtLFromDate";

            
            #line default
            #line hidden
            
            #line 101 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Nine characters again fits exactly one dd-MMM-yy value produced by CalendarExtender3.
@__ctrl.MaxLength = 9;

            
            #line default
            #line hidden
            
            #line 101 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced once all properties are in place.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(36252)), ((int)(101)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control45 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            // Markup for the image input with id image4, the popup button that CalendarExtender3
            // names. Like image3 it exists only in the rendered HTML and has no server-side field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                <input id=\"image4\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n" +
                    "                                                                    type=\"image\" />\r\n" +
                    "                                                                ");
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 306
            // Literal, so the flag is true.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(36353)), ((int)(306)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlCalendarExtender3 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            // Popup calendar for the Left From Date field, wired to txtLFromDate, opened from
            // image4 and writing dates in dd-MMM-yy, the same format as the other two extenders.
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Held in the CalendarExtender3 field for page code that needs to reach the extender.
this.CalendarExtender3 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "CalendarExtender3";

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Same pattern as CalendarExtender2; keeping all three identical lets server code parse every date
// field the same way.
@__ctrl.Format = "dd-MMM-yy";

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Enabled = true;

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Must equal the txtLFromDate ID assigned in its builder; the extender does not hold a direct
// reference to the text box.
@__ctrl.TargetControlID = "txtLFromDate";

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Pairs with the image4 id in __BuildControl__control45's markup.
@__ctrl.PopupButtonID = "image4";

            
            #line default
            #line hidden
            
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced after its target and popup button IDs are set.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(36659)), ((int)(306)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control46 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Left From Date cell and opens the next one with the caption Left To Date,
            // leaving it open so the next control added renders in the same cell as the caption
            // text.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>Left To Date\r\n" +
                    "                                                                ");
            #line 211 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 211
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(36965)), ((int)(211)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtLToDate build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLToDate() {
            // Builds the Left To Date text box, the target of CalendarExtender4. It matches the
            // other two date boxes except for the inline style added below.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Stored before configuration, as with the other date boxes, so the field and the rendered control
// are the same object.
this.txtLToDate = @__ctrl;

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.CssClass = "input1 input100";

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "txtLToDate";

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Same nine-character cap as the other date boxes, sized to one dd-MMM-yy value.
@__ctrl.MaxLength = 9;

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Attributes holds name/value pairs that are rendered onto the input as given, alongside the CSS
// classes rather than in place of them.
global::System.Web.UI.AttributeCollection @__attrList = @__ctrl.Attributes;

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Gives this one box an 18px left margin; the other two date boxes have no inline style, and
// changing their shared CSS classes does not remove this offset because an inline style is applied
// on top of class rules.
@__attrList.Add("Style", "margin-left: 18px;");

            
            #line default
            #line hidden
            
            #line 195 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced after the inline style is added, so the traced control already carries it.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(37176)), ((int)(195)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control47 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            // Image input with id image5, the popup button for CalendarExtender4; icon, size and
            // border match image3 and image4.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                <input id=\"image5\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n" +
                    "                                                                    type=\"image\" />\r\n" +
                    "                                                                ");
            #line 306 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 306
            // Literal, flag true.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(37371)), ((int)(306)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlCalendarExtender4 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {
            // Third calendar extender, identical in format and behaviour to the other two but
            // bound to txtLToDate and image5.
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Stored in CalendarExtender4 for later access from page code.
this.CalendarExtender4 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "CalendarExtender4";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Format = "dd-MMM-yy";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Enabled = true;

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Must equal the txtLToDate ID set in __BuildControltxtLToDate.
@__ctrl.TargetControlID = "txtLToDate";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Matches the image5 id written by __BuildControl__control47.
@__ctrl.PopupButtonID = "image5";

            
            #line default
            #line hidden
            
            #line 304 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(37677)), ((int)(304)), false});

            
            #line default
            #line hidden
            // Returned to be placed beside its text box in the form.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control48 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the Left To Date cell and row, then opens a new row and its first cell;
            // whatever the parent adds next lands in that new cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                        <tr>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 324 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 324
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(37981)), ((int)(324)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel5 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            // Caption label for the attendance group drop-down. It is kept in the Label5 field, so
            // page code can change its text or hide it.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 64 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.Label5 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 64 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Skinned before its ID and Text are assigned, so the fixed caption below overrides any skin text.
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 64 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "Label5";

            
            #line default
            #line hidden
            
            #line 64 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "Attendence Group";

            
            #line default
            #line hidden
            
            #line 64 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced after its caption text is set.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(38305)), ((int)(64)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control49 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the value cell beside it; this string is the same
            // as those in __BuildControl__control51, 55 and 56.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 199 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 199
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(38369)), ((int)(199)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlAttenGrp build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAttenGrp() {
            // Drop-down list for the attendance group choice. Only its field, skin and ID are set
            // in this builder; no items, DataSourceID, AutoPostBack or event handler are assigned
            // here, so a change of selection reaches the server only with the next postback.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 135 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The page field is assigned first so code reading SelectedValue uses this instance.
this.ddlAttenGrp = @__ctrl;

            
            #line default
            #line hidden
            
            #line 135 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 135 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "ddlAttenGrp";

            
            #line default
            #line hidden
            
            #line 135 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(38568)), ((int)(135)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control50 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            // Carries only a line break and indentation, which the browser collapses to at most
            // one space between neighbouring elements.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            #line 66 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 66
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(38703)), ((int)(66)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSqlDataSourceAttenGrp build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSourceAttenGrp() {
            // Creates the data source control held in SqlDataSourceAttenGrp. Unlike the visible
            // controls it gets no ApplyStyleSheetSkin call, and only its ID is set here; as a data
            // source control it renders no markup of its own.
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 63 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The field is the handle page code uses to configure or run the data source, since it has no
// visible output to locate it by.
this.SqlDataSourceAttenGrp = @__ctrl;

            
            #line default
            #line hidden
            
            #line 63 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "SqlDataSourceAttenGrp";

            
            #line default
            #line hidden
            
            #line 63 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(38769)), ((int)(63)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control51 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            // Same cell switch as __BuildControl__control49, closing one cell and opening the
            // next.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 199 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 199
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(38832)), ((int)(199)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkDiscussion build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDiscussion() {
            // Checkbox labelled Show Discussion Group. AutoPostBack makes the browser submit the
            // form as soon as the box is ticked or cleared, and the server then raises
            // CheckedChanged, which runs chkDiscussion_CheckedChanged.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 216 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.chkDiscussion = @__ctrl;

            
            #line default
            #line hidden
            
            #line 216 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Skinned first, so the Text, ID and AutoPostBack values set below take precedence.
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 216 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "Show Discussion Group";

            
            #line default
            #line hidden
            
            #line 72 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "chkDiscussion";

            
            #line default
            #line hidden
            
            #line 216 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Without AutoPostBack the change would be noticed only on the next postback from some other
// control, and the handler would run then instead of immediately.
@__ctrl.AutoPostBack = true;

            
            #line default
            #line hidden
            
            #line 72 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The handler is attached while the control is being built, before posted data is processed, so a
// toggle posted in this request is delivered to it.
@__ctrl.CheckedChanged += new System.EventHandler(this.chkDiscussion_CheckedChanged);

            
            #line default
            #line hidden
            
            #line 72 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39031)), ((int)(216)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control52 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            // Line break that puts the explanatory label on its own line beneath the checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                <br />\r\n" +
                    "                                                                ");
            #line 138 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 138
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39247)), ((int)(138)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel2 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Explanatory note shown under the discussion checkbox, saying only records without an
            // assigned Discussion Group are displayed. The label only shows this text; nothing in
            // this builder filters records.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 71 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Kept in the Label2 field so page code can show, hide or reword the note.
this.Label2 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 71 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 71 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "Label2";

            
            #line default
            #line hidden
            
            #line 71 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "* This will display only those records whose Discussion Group is not assigned";

            
            #line default
            #line hidden
            
            #line 71 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39385)), ((int)(125)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control53 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, like __BuildControl__control50; it separates the note from the data
            // source that follows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            #line 66 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 66
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39510)), ((int)(66)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSqlDataSourceDiscGrp build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSourceDiscGrp() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // Data source held in SqlDataSourceDiscGrp, created with just its ID and no skin, like
            // the other data sources here.
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 62 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.SqlDataSourceDiscGrp = @__ctrl;

            
            #line default
            #line hidden
            
            #line 62 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "SqlDataSourceDiscGrp";

            
            #line default
            #line hidden
            
            #line 62 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39576)), ((int)(62)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control54 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the discussion row and opens a new row and cell, the same markup as
            // __BuildControl__control48.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                        <tr>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 324 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 324
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39638)), ((int)(324)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel3 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption label reading Multi Card Punch Entry, stored in Label3 for access from page
            // code.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 65 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.Label3 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 65 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 65 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "Label3";

            
            #line default
            #line hidden
            
            #line 65 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Set after the skin, so this caption is what renders even if a skin defines text for labels.
@__ctrl.Text = "Multi Card Punch Entry";

            
            #line default
            #line hidden
            
            #line 65 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(39962)), ((int)(70)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control55 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            // Cell switch between the card punch caption and its value cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 199 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 199
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(40032)), ((int)(199)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlCardPunch build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCardPunch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Drop-down for the multi card punch setting. As with ddlAttenGrp, only field, skin
            // and ID are set, with no AutoPostBack, so a new selection is sent only when some
            // other control posts back.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 136 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Field assigned first, matching every other builder that has a page field.
this.ddlCardPunch = @__ctrl;

            
            #line default
            #line hidden
            
            #line 136 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 136 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "ddlCardPunch";

            
            #line default
            #line hidden
            
            #line 136 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(40231)), ((int)(136)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control56 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes one cell and opens the next, the same string as the other cell switches.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                            <td>\r\n" +
                    "                                                                ");
            #line 199 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 199
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(40367)), ((int)(199)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkteam build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkteam() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            // Checkbox labelled Show Leave Planner Team Members Details, posting back on each
            // toggle so that chkteam_CheckedChanged runs straight away.
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.chkteam = @__ctrl;

            
            #line default
            #line hidden
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 76 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "chkteam";

            
            #line default
            #line hidden
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// AutoPostBack is set before Text here, in a different order from chkDiscussion; the order of
// these two assignments does not matter, since both are plain property values applied before the
// control renders.
@__ctrl.AutoPostBack = true;

            
            #line default
            #line hidden
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "Show Leave Planner Team Members Details";

            
            #line default
            #line hidden
            
            #line 76 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Wired during construction, like the other checkbox handlers, so the posted toggle is delivered
// in the same request.
@__ctrl.CheckedChanged += new System.EventHandler(this.chkteam_CheckedChanged);

            
            #line default
            #line hidden
            
            #line 76 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(40566)), ((int)(222)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control57 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            // Line break placing the team note under the checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                <br />\r\n" +
                    "                                                                ");
            #line 138 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 138
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(40788)), ((int)(138)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel4 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Note under the team checkbox saying only records with no assigned Team are
            // displayed; like Label2 it shows text only.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 75 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Stored in Label4 so page code can change its visibility or text.
this.Label4 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 75 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 75 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "Label4";

            
            #line default
            #line hidden
            
            #line 75 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "* This will display only those records whose Team is not assigned";

            
            #line default
            #line hidden
            
            #line 75 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(40926)), ((int)(113)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control58 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal separating the team note from its data source.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            #line 66 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 66
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41039)), ((int)(66)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSqlDataSourceTeam build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSourceTeam() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // Data source held in SqlDataSourceTeam; as with the others only the ID is set in this
            // builder.
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 59 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.SqlDataSourceTeam = @__ctrl;

            
            #line default
            #line hidden
            
            #line 59 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "SqlDataSourceTeam";

            
            #line default
            #line hidden
            
            #line 59 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41105)), ((int)(59)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control59 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the team cell and its row without opening another, leaving the table between
            // rows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            </td>\r\n" +
                    "                                                        </tr>\r\n" +
                    "                                                        ");
            #line 188 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 188
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41164)), ((int)(188)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control60 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            // First child of pnlExpense: opens a table row and its first cell for the Expense
            // Group caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            <tr>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");
            #line 206 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 206
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41394)), ((int)(206)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control61 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control61() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption label Expense Group. It is neither stored in a page field nor given an ID
            // here, so code can reach it only through the Controls collection of pnlExpense.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 211 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 211 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "Expense Group";

            
            #line default
            #line hidden
            
            #line 211 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced like any labelled control, with the flag false.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41600)), ((int)(49)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control62 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the value cell for ddlExpGrp inside the panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");
            #line 211 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 211
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41649)), ((int)(211)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlExpGrp build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlExpGrp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Expense group drop-down, the fourth child of pnlExpense; because it belongs to the
            // panel, hiding the panel hides this list as well.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 137 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The field lets page code reach the list directly, without searching inside the panel.
this.ddlExpGrp = @__ctrl;

            
            #line default
            #line hidden
            
            #line 137 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 137 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "ddlExpGrp";

            
            #line default
            #line hidden
            
            #line 137 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41860)), ((int)(137)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control63 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, indented one level deeper than the literals outside the panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            #line 70 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 70
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41997)), ((int)(70)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSqlDataSourceExpGrp build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSourceExpGrp() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // Data source stored in SqlDataSourceExpGrp, added to the panel next to the expense
            // drop-down; it renders nothing itself.
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 61 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.SqlDataSourceExpGrp = @__ctrl;

            
            #line default
            #line hidden
            
            #line 61 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "SqlDataSourceExpGrp";

            
            #line default
            #line hidden
            
            #line 61 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42067)), ((int)(61)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control64 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the second value cell in the expense row, which holds the shift checkbox and
            // its note.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");
            #line 211 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 211
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42128)), ((int)(211)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkAttenGroup build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAttenGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            // Checkbox labelled Show Shift Details, which posts back on each toggle and runs
            // chkAttenGroup_CheckedChanged.
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.chkAttenGroup = @__ctrl;

            
            #line default
            #line hidden
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 100 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "chkAttenGroup";

            
            #line default
            #line hidden
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.AutoPostBack = true;

            
            #line default
            #line hidden
            
            #line 217 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "Show Shift Details";

            
            #line default
            #line hidden
            
            #line 100 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Attached at construction, as with the other checkboxes, so the posted toggle reaches the handler
// in the same request.
@__ctrl.CheckedChanged += new System.EventHandler(this.chkAttenGroup_CheckedChanged);

            
            #line default
            #line hidden
            
            #line 100 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42339)), ((int)(217)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control65 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            // Line break that puts the shift note under the checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                    <br />\r\n" +
                    "                                                                    ");
            #line 146 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 146
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42556)), ((int)(146)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel6 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Note under the shift checkbox saying only records without assigned Shifts are
            // displayed; it is kept in Label6 and shows text only.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.Label6 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "Label6";

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "* This will display only those records whose Shifts is not assigned";

            
            #line default
            #line hidden
            
            #line 99 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42702)), ((int)(188)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control66 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal between the shift note and its data source.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            #line 70 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 70
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42890)), ((int)(70)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSqlDataSourceShifts build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSourceShifts() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // Data source held in SqlDataSourceShifts, the second data source inside pnlExpense.
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 61 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.SqlDataSourceShifts = @__ctrl;

            
            #line default
            #line hidden
            
            #line 61 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "SqlDataSourceShifts";

            
            #line default
            #line hidden
            
            #line 61 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(42960)), ((int)(61)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control67 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the shift cell and row, then writes an empty row. This is the last child of
            // pnlExpense, so the markup the panel renders ends here.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                            </tr>\r\n" +
                    "                                                            <tr>\r\n" +
                    "                                                            </tr>\r\n" +
                    "                                                        ");
            #line 329 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 329
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(43021)), ((int)(329)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlpnlExpense build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlExpense() {
            System.Web.UI.WebControls.Panel @__ctrl;
            // Builds the panel that groups the expense and shift rows. It calls thirteen child
            // builders in turn and adds each result immediately, so child order in the Controls
            // collection, and therefore in the HTML, follows this sequence. Each child builder
            // also sets its own page field, so when this method returns ddlExpGrp,
            // SqlDataSourceExpGrp, chkAttenGroup, Label6 and SqlDataSourceShifts are all assigned.
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 216 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Storing the panel in pnlExpense lets page code show or hide every child with one Visible change.
this.pnlExpense = @__ctrl;

            
            #line default
            #line hidden
            
            #line 216 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "pnlExpense";

            
            #line default
            #line hidden

            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// AddParsedSubObject is protected on Control; casting to IParserAccessor exposes it through the
// explicit interface, and the default implementation appends each Control to the panel's Controls.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            // Each child is built just before it is added. Moving a build-and-add pair moves that
            // piece in the rendered output, and moving a literal on its own can leave table cells
            // unbalanced.
            @__ctrl1 = this.__BuildControl__control60();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control61();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control62();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // Added after the cell-opening literal, so the list renders inside the value cell.
            @__ctrl4 = this.__BuildControlddlExpGrp();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control63();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControlSqlDataSourceExpGrp();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control64();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            // The checkbox and its note go into the second value cell opened by
            // __BuildControl__control64.
            @__ctrl8 = this.__BuildControlchkAttenGroup();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl8);

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control65();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl9);

            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControlLabel6();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl10);

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control66();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl11);

            
            #line default
            #line hidden
            System.Web.UI.WebControls.SqlDataSource @__ctrl12;
            @__ctrl12 = this.__BuildControlSqlDataSourceShifts();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl12);

            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl13;
            // The closing literal must be added last so the row opened by
            // __BuildControl__control60 is closed inside the panel.
            @__ctrl13 = this.__BuildControl__control67();
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__parser.AddParsedSubObject(@__ctrl13);

            
            #line default
            #line hidden
            
            #line 95 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// The panel is traced only after all thirteen children are attached.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(41352)), ((int)(2010)), false});

            
            #line default
            #line hidden
            // Returned with its children in place; the caller adds the whole group to the form in
            // one step.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control68 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, at the indentation of the surrounding table rows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            #line 378 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 378
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(43362)), ((int)(58)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control69 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a new row and first cell for the PMS Category caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                            <tr>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");
            #line 383 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 383
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(43458)), ((int)(206)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control70 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control70() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Caption label PMS Category; like the Expense Group caption it has no page field and
            // no ID, so it is reachable only through its parent's Controls.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 383 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 383 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.Text = "PMS Category";

            
            #line default
            #line hidden
            
            #line 383 ".\\WebUI\\adm\\OtherWebSetup.aspx"
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(43664)), ((int)(48)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control71 build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens one with colspan 2, so the control placed next
            // spans two columns of the table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                                <td colspan=\"2\">\r\n" +
                    "                                                                    ");
            #line 383 ".\\WebUI\\adm\\OtherWebSetup.aspx"
#line hidden

            #line 383
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(43712)), ((int)(223)), true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlCategory build method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Drop-down for the PMS category. It is stored in ddlCategory, skinned and given its
            // ID, with no items, data source or AutoPostBack set in this builder.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 141 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Field assigned before configuration, as in every builder that has a page field, so page code
// reads the rendered instance.
this.ddlCategory = @__ctrl;

            
            #line default
            #line hidden
            
            #line 141 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ApplyStyleSheetSkin(this);

            
            #line default
            #line hidden
            
            #line 141 ".\\WebUI\\adm\\OtherWebSetup.aspx"
@__ctrl.ID = "ddlCategory";

            
            #line default
            #line hidden
            
            #line 141 ".\\WebUI\\adm\\OtherWebSetup.aspx"
// Traced with the flag false like every non-literal control, after its ID is set.
this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, ((int)(43935)), ((int)(139)), false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
