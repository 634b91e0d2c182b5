/*
 * Builds one section of a travel-request entry form as a tree of controls. Each builder method
 * creates one control or one block of static HTML, sets its properties, stores named controls in
 * the page's fields, and returns the object for a parent to attach. The static markup between
 * server controls is carried as LiteralControl text, and tags opened in one literal are often
 * closed in a later one, so the order in which the pieces are added is the order in which they
 * render. Journey mode, category, start date and end date post back on change to handlers on the
 * page. The two date boxes each get a CalendarExtender, linked by control ID to the box and to an
 * image button, that writes dates as dd-MMM-yy.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class traveldesk_trentry_aspx : global::TREntry, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the only cell of the tour-grid row. It is a td spanning two columns whose
        /// children are, in order, a literal, the pnlGrid panel and another literal, so the panel
        /// renders between those two text blocks. The inline style sets padding-bottom twice, and
        /// under CSS rules the later 20px wins over the earlier 8px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl  = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes["style"] = ("padding-bottom: 8px; padding-top: 10px; padding-bottom: 20px;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            // AddParsedSubObject appends children in call order. Swapping these three calls would
            // swap their rendered order, for example placing the panel before or after both
            // literals.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl3);
            // Trace array passed to __PageInspector_SetTraceData. Slot 0 holds the built control
            // and slot 1 is left null. Slots 2 and 3 hold two integers and slot 4 holds a flag,
            // all passed on unchanged. Every builder except the two list-item builders fills and
            // hands off an array of this shape just before returning.
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 46062;
            __dataSources[3] = 1297;
            // The flag in slot 4 is false here, as in every builder of a server or HTML control.
            // Every LiteralControl builder in this class passes true instead.
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection, which the caller passes in, with the single cell from
        /// __BuildControl__control81. It returns nothing because it changes the row's own
        /// collection in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Builds the trTourGrid table row. It stores the row in the page's trTourGrid field and
        /// then fills the row's Cells collection, so page code can reach the row and everything
        /// under it through that one field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTourGrid() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl  = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned as soon as the object exists, before its ID and cells are set.
            // By the time this method returns, the field and the returned row are the same fully
            // built object.
            this.trTourGrid = @__ctrl;
            @__ctrl.ID = "trTourGrid";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl5 = @__ctrl.Cells;
            this.__BuildControl__control80(__ctrl5);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 45985;
            __dataSources[3] = 1417;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that opens a new table row and its first cell, with class TREntryTDWidth,
        /// and has no closing tags. The matching &lt;/td&gt; comes at the start of
        /// __BuildControl__control90's text, so these pieces form valid HTML only when rendered in
        /// sequence with the Journey Mode label between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td class=\"TREntryTDWidth\">\r\n " +
                    "                                           ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 47402;
            __dataSources[3] = 157;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label "Journey Mode" for the radio list. ApplyStyleSheetSkin(this) runs before
        /// ID and Text are assigned, so any Text or style that a theme stylesheet skin supplies is
        /// overwritten by the explicit values set below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // The same skin-first, then-properties order is used by every server control built in
            // this class, so values set in these methods always take precedence over stylesheet
            // skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Journey Mode";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 47559;
            __dataSources[3] = 70;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the journey-mode radio list,
        /// keeping the caption and the choices in adjacent columns of one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td" +
                    ">\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 47629;
            __dataSources[3] = 139;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio option: value "1", text "Single". It is marked Selected, so a freshly loaded
        /// form starts with the single-journey choice checked. Unlike the other builders, it
        /// creates no trace array.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control92() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = ("1");
            @__ctrl.Selected = true;
            @__ctrl.Text = "Single";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option: value "2", text "Return". It is not pre-selected, so of the two options
        /// only "Single" starts checked. SelectedValue on the list yields the string "1" or "2",
        /// never the display text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control93() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = ("2");
            @__ctrl.Text = "Return";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two options to the list's Items in a fixed order, so "Single" has index 0 and
        /// "Return" has index 1. Any code that reads SelectedIndex rather than SelectedValue
        /// depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7;
            __ctrl7 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl7);
        }

        /// <summary>
        /// Builds the journey-mode radio list with its items laid out side by side. With
        /// AutoPostBack set, clicking a different option submits the form, and the server then
        /// raises SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblJourneyMode() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.RadioButtonList();
            this.rblJourneyMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblJourneyMode";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CssClass = "TREntryJournyMode";
            // Without AutoPostBack, a change would only be noticed when some other control
            // submitted the form. With it, the change reaches the handler on the very next
            // request.
            @__ctrl.AutoPostBack = true;
            System.Web.UI.WebControls.ListItemCollection __ctrl8 = @__ctrl.Items;
            // Items are added before the handler is attached. Filling Items raises no
            // SelectedIndexChanged, which fires only on postback when the posted selection differs
            // from the selection held before.
            this.__BuildControl__control91(__ctrl8);
            // Routes the event to rblJourneyMode_SelectedIndexChanged on this page. Renaming that
            // method requires changing this wiring to match.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rblJourneyMode_SelectedIndexChanged);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 47768;
            __dataSources[3] = 518;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the journey-mode cell and row, then opens the request-date row and its caption
        /// cell. The blank line in the text is whitespace only and does not change the table
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n\r" +
                    "\n                                    <tr>\r\n                                        <td>\r\n       " +
                    "                                     ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 48286;
            __dataSources[3] = 226;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Request Date" for txtReqDate, stored in lblReqDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblReqDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblReqDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReqDate";
            @__ctrl.Text = "Request Date";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 48512;
            __dataSources[3] = 74;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the request-date caption cell and opens the cell for the date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td" +
                    ">\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 48586;
            __dataSources[3] = 139;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// The request-date box is created disabled, so users cannot type into it; any text it
        /// shows is assigned by server code. Its 350px width matches the two drop-down lists built
        /// further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReqDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.TextBox();
            this.txtReqDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReqDate";
            // MaxLength 9 equals the length of a dd-MMM-yy string: 2 digits, hyphen, 3-letter
            // month, hyphen, 2 digits, that is 2+1+3+1+2 = 9. This is the format both calendar
            // extenders write.
            @__ctrl.MaxLength = 9;
            @__ctrl.Enabled = false;
            // The inputDate class differs from the input85 class used by the journey date and time
            // boxes below, so this box can be styled separately.
            @__ctrl.CssClass = "inputDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 48725;
            __dataSources[3] = 172;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the request-date row and opens the travel-group row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr" +
                    ">\r\n                                    <tr>\r\n                                  " +
                    "      <td>\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 48897;
            __dataSources[3] = 224;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "Travel Group" stored in lblTraGrpHead. It describes the value label
        /// built two steps later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTraGrpHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblTraGrpHead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTraGrpHead";
            @__ctrl.Text = "Travel Group";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49121;
            __dataSources[3] = 77;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell. This cell alone gets 10px inline
        /// padding on every side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <t" +
                    "d style=\"padding: 10px;\">\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49198;
            __dataSources[3] = 162;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblTravelGroup is created with no Text, so it renders empty until page code assigns a
        /// value. It is a display-only label, not an input, and nothing the user does posts a new
        /// value for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTravelGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblTravelGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTravelGroup";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49360;
            __dataSources[3] = 58;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel-group row and opens the category row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr" +
                    ">\r\n                                    <tr>\r\n                                  " +
                    "      <td>\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49418;
            __dataSources[3] = 224;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Category *". The asterisk is only text; nothing in these builders checks that a
        /// category has been chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblTCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTCategory";
            @__ctrl.Text = "Category *";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49642;
            __dataSources[3] = 74;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the category caption cell and opens the cell for the drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <t" +
                    "d>\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49716;
            __dataSources[3] = 139;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// The category list is built with no items, so its options come only from page code.
        /// AutoPostBack makes each change submit the form, and the server then runs
        /// drpTCategory_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpTCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.DropDownList();
            this.drpTCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpTCategory";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // Event wiring for the category list. As with the radio list, the handler runs on
            // postback only when the posted selection differs from the selection held before.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpTCategory_SelectedIndexChanged);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 49855;
            __dataSources[3] = 258;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the category row and opens the mode row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr" +
                    ">\r\n                                    <tr>\r\n                                  " +
                    "      <td>\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 50113;
            __dataSources[3] = 224;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Mode *" for drpTMode. As with the category caption, the asterisk enforces
        /// nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMode";
            @__ctrl.Text = "Mode *";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 50337;
            __dataSources[3] = 65;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the mode caption cell and opens the cell for the mode drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <t" +
                    "d>\r\n                                            ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 50402;
            __dataSources[3] = 139;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// The mode list also starts with no items. Unlike the category list it has neither
        /// AutoPostBack nor a change handler, so choosing a mode reaches the server only when
        /// another control submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpTMode() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.DropDownList();
            this.drpTMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpTMode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 50541;
            __dataSources[3] = 126;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the mode row and the table that holds every field above. It then opens a fieldset
        /// with the legend "Journey Date/Time" and a new table whose first row starts with an empty
        /// cell and opens the cell that lblFdays fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr" +
                    ">\r\n                                </table>\r\n                                <fi" +
                    "eldset class=\"TREntryFieldSet\">\r\n                                    <legend>" +
                    "Journey Date/Time</legend>\r\n                                    <table>\r\n    " +
                    "                                    <tr>\r\n                                     " +
                    "       <td></td>\r\n                                            <td>\r\n       " +
                    "                                         ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 50667;
            __dataSources[3] = 518;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblFdays has no Text at build time. It sits in the second column of the label row,
        /// directly above txtFromDt in the next row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFdays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblFdays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFdays";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51185;
            __dataSources[3] = 52;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lblFdays cell, adds an empty spacer cell and opens the cell for lblTdays. The
        /// label row therefore has four columns matching the date row below: empty, lblFdays,
        /// empty, lblTdays over caption, start box, caption, end box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td></td>\r\n                                            <td>\r\n       " +
                    "                                         ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51237;
            __dataSources[3] = 206;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty at build time like lblFdays. It lines up over the end-date box in the fourth
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTdays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblTdays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTdays";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51443;
            __dataSources[3] = 52;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the label row and starts the start-date row. Its caption cell has a fixed width of
        /// 125px, which sets the width of the first column for the whole fieldset table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "    </tr>\r\n                                        <tr>\r\n                      " +
                    "                      <td width=\"125px\">\r\n                                " +
                    "                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51495;
            __dataSources[3] = 258;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Start Date *" for the start-date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFrom";
            @__ctrl.Text = "Start Date *";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51753;
            __dataSources[3] = 71;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the start caption cell and opens the cell that holds, in order, txtFromDt,
        /// imgFrom and CalendarExtender1, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51824;
            __dataSources[3] = 151;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date box. AutoPostBack together with the TextChanged wiring makes an edited value
        /// submit the form once the box loses focus, and the server then runs
        /// txtFromDt_TextChanged. MaxLength 9 matches the nine-character dd-MMM-yy text written by
        /// CalendarExtender1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.TextBox();
            this.txtFromDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromDt";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "input85";
            // TextChanged is raised on postback only when the posted text differs from the text
            // held before. Re-entering the same value does not call the handler.
            @__ctrl.TextChanged += new System.EventHandler(this.txtFromDt_TextChanged);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 51975;
            __dataSources[3] = 201;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the date box and its image button. A browser collapses
        /// it to a single space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52176;
            __dataSources[3] = 50;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button stored in imgFrom, showing the app-relative image ~/Images/dates.gif.
        /// CalendarExtender1 finds it through PopupButtonID "imgFrom", so changing this ID without
        /// updating that string breaks the popup link. No click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgFrom() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.ImageButton();
            this.imgFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgFrom";
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52226;
            __dataSources[3] = 77;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the image button and the calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52303;
            __dataSources[3] = 50;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to the start-date box. The link is by control ID strings,
        /// "imgFrom" for the button and "txtFromDt" for the target, so both must keep naming
        /// controls in the same naming container for the extender to find them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl  = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            // Format used for picked dates: two-digit day, three-letter month abbreviation and
            // two-digit year, separated by hyphens. That is nine characters, fitting the box's
            // MaxLength of 9.
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgFrom";
            @__ctrl.TargetControlID = "txtFromDt";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52353;
            __dataSources[3] = 272;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the start-date cell and opens the next cell for the End Date caption, so the
        /// end-date pair sits in the third and fourth columns of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52625;
            __dataSources[3] = 151;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "End Date *" for txtToDt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTo";
            @__ctrl.Text = "End Date *";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52776;
            __dataSources[3] = 67;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the end caption cell and opens the cell holding txtToDt, imgTo and
        /// CalendarExtender2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52843;
            __dataSources[3] = 151;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// The end-date box has the same shape as txtFromDt: posts back on change, handled by
        /// txtToDt_TextChanged, class input85. Its MaxLength is 10 rather than 9, so it accepts one
        /// more character than the nine that dd-MMM-yy produces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.TextBox();
            this.txtToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToDt";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "input85";
            @__ctrl.TextChanged += new System.EventHandler(this.txtToDt_TextChanged);
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 52994;
            __dataSources[3] = 198;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the end-date box and its image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53192;
            __dataSources[3] = 50;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup button for CalendarExtender2, using the same image as imgFrom and linked by the ID
        /// "imgTo".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgTo() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.ImageButton();
            this.imgTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgTo";
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53242;
            __dataSources[3] = 75;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the end-date button and its extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53317;
            __dataSources[3] = 50;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// The end-date calendar is set up like CalendarExtender1 but bound to txtToDt and imgTo.
        /// Because both extenders use the same Format, start and end dates picked in the popups
        /// arrive in one shape.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl  = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgTo";
            @__ctrl.TargetControlID = "txtToDt";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53367;
            __dataSources[3] = 268;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the end-date cell and row, then opens the time row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "    </tr>\r\n                                        <tr>\r\n                      " +
                    "                      <td>\r\n                                                " +
                    "");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53635;
            __dataSources[3] = 244;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "From Time" for txtFromTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFrmTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblFrmTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFrmTime";
            @__ctrl.Text = "From Time";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53879;
            __dataSources[3] = 71;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-time caption cell and opens the cell holding the time box and its format
        /// hint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 53950;
            __dataSources[3] = 151;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// The from-time box has no AutoPostBack or handler, so its text reaches the server only
        /// with another postback. MaxLength 8 equals the length of "hh:mm AM" (5 + 1 space + 2). No
        /// check against that pattern is made in these builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.TextBox();
            this.txtFromTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromTime";
            @__ctrl.MaxLength = 8;
            @__ctrl.CssClass = "input85";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54101;
            __dataSources[3] = 92;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break so that the hint label that follows renders beneath the time box in the
        /// same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                                <br />\r\n                                   " +
                    "             ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54193;
            __dataSources[3] = 106;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint "(hh:mm AM/PM)" stored in lblTimeDisp1, telling the user the expected 12-hour time
        /// form for txtFromTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTimeDisp1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblTimeDisp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTimeDisp1";
            @__ctrl.Text = "(hh:mm AM/PM)";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54299;
            __dataSources[3] = 77;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-time cell and opens the cell for the To Time caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54376;
            __dataSources[3] = 151;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "To Time" for txtToTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblToTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.Label();
            this.lblToTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblToTime";
            @__ctrl.Text = "To Time";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54527;
            __dataSources[3] = 68;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the to-time caption cell and opens the cell for the to-time box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54595;
            __dataSources[3] = 151;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as txtFromTime: 8 characters, class input85, no postback or handler. A value
        /// the user types here is read only when some other control submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl  = new System.Web.UI.WebControls.TextBox();
            this.txtToTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToTime";
            @__ctrl.MaxLength = 8;
            @__ctrl.CssClass = "input85";
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54746;
            __dataSources[3] = 90;
            __dataSources[4] = false;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break after txtToTime, matching __BuildControl__control114 in the from-time cell,
        /// so whatever the parent adds next to this cell starts on a new line below the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl  = new System.Web.UI.LiteralControl("\r\n                                                <br />\r\n                                   " +
                    "             ");
            object[] __dataSources = new object[5];
            __dataSources[0] = @__ctrl;
            __dataSources[2] = 54836;
            __dataSources[3] = 106;
            __dataSources[4] = true;
            __PageInspector_SetTraceData(__dataSources);
            return @__ctrl;
        }
    }
}
