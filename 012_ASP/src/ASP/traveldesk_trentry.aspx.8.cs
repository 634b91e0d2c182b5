/*
 * Builds the controls for part of the traveldesk entry page: the reporting dates and times panel,
 * a hidden panel for marking OD over a date range, and the pieces of a remark row. Each builder
 * creates one control, stores it in the page field of the same name where there is one, applies
 * the page's stylesheet skin, sets its ID and properties, reports it through
 * __PageInspector_SetTraceData and returns it. The two panel builders call the smaller builders in
 * markup order and pass each result to AddParsedSubObject, so the order of those calls is the
 * order of the rendered HTML. Literal controls carry the raw table and fieldset tags between the
 * server controls, so a tag opened in one literal is closed by a later one. Calendar extenders
 * find their text box and popup button only by ID string, which ties them to the IDs set here.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using SpineTimeSheet;
    using SpineLogin;
    
    
    public partial class traveldesk_trentry_aspx : TREntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the calendar button for the reporting out date. CalendarExtender4 refers to it
        /// only through the string "imgReportOutDate", so changing this ID without changing
        /// PopupButtonID there detaches the popup. The DebuggerNonUserCode attribute makes the
        /// debugger step over this builder by default, as it does for every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgReportOutDate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            // Storing the instance in the page field before returning lets the page's other code
            // reach the button through imgReportOutDate once the panel builder has attached it.
            this.imgReportOutDate = @__ctrl;
            // The skin is applied before ID and ImageUrl are set, so the values assigned next
            // replace any that the stylesheet theme gave the same properties; calling it after
            // them would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgReportOutDate";
            // The leading "~" is resolved against the application root when the control renders,
            // so the image path works whatever folder the page sits in.
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            // The first element is the control itself and the second is null; the last value is
            // false here, and across these builders it is true for every LiteralControl and false
            // for every other kind of control.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(68879)), 
                        ((object)(86)), 
                        ((object)(false))});
            // Returned to __BuildControlpnlReporting, which adds it as the sixteenth child of the
            // panel, right after txtReportOutDate and the spacer literal that follows it.
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed between the out-date button and CalendarExtender4; it
        /// holds no tags and only shapes the emitted markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string keeps its line break and indentation exactly, and LiteralControl
            // renders it without encoding.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(68965)), 
                        ((object)(54)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to the reporting out-date text box. PopupButtonID and
        /// TargetControlID are plain ID strings resolved at run time, so the text box and button
        /// must keep the IDs "txtReportOutDate" and "imgReportOutDate"; here all three are children
        /// of pnlReporting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender4";
            // Enabled is set to true after the skin has been applied, so a skin value cannot leave
            // this calendar switched off.
            @__ctrl.Enabled = true;
            // The format writes a two-digit day, an abbreviated month name and a two-digit year
            // joined by hyphens; with three-letter month names that is nine characters, the same
            // width as MaxLength 9 on the OD date boxes built below.
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgReportOutDate";
            // The chosen date is written into the control named here, so renaming the text box's
            // ID without updating this string leaves the calendar with no target.
            @__ctrl.TargetControlID = "txtReportOutDate";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(69019)), 
                        ((object)(296)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the cell and row that hold the date controls and opens the next row's first cell,
        /// which receives Label4; it expects that row and cell to be open already when it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(69315)), 
                        ((object)(264)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "In Time" for the reporting in-time box in the neighbouring cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "In Time";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(69579)), 
                        ((object)(65)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds txtReportInTime and its format
        /// hint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(69644)), 
                        ((object)(163)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for the reporting in time. MaxLength 8 fits the hint shown under it,
        /// "(hh:mm AM/PM)": five characters for hh:mm, one space and two for AM or PM make 8, as in
        /// "09:30 PM". The control adds no format check of its own; MaxLength only limits what the
        /// browser lets the user type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReportInTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtReportInTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReportInTime";
            @__ctrl.MaxLength = 8;
            // The input85 class is shared with txtReportOutTime, so both time boxes render alike.
            @__ctrl.CssClass = "input85";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(69807)), 
                        ((object)(96)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break that puts the time-format hint on its own line below the in-time box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <br />
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(69903)), 
                        ((object)(114)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint label under the in-time box; its text is the pattern users are expected to type,
        /// and the 8-character limit on txtReportInTime is sized to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTimeDisp3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTimeDisp3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTimeDisp3";
            @__ctrl.Text = "(hh:mm AM/PM)";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70017)), 
                        ((object)(77)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the in-time cell and opens the caption cell for Label5 in the same row, so the in
        /// and out times sit side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70094)), 
                        ((object)(163)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Out Time" for the out-time box that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Out Time";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70257)), 
                        ((object)(66)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the out-time caption cell and opens the cell for txtReportOutTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70323)), 
                        ((object)(163)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Out-time box built like txtReportInTime, with the same 8-character limit for a value
        /// such as "11:15 AM" and the same input85 class, so both time fields accept the same
        /// pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReportOutTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtReportOutTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReportOutTime";
            @__ctrl.MaxLength = 8;
            @__ctrl.CssClass = "input85";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70486)), 
                        ((object)(97)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// The same line break as under the in-time box, here placing the hint under the out-time
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <br />
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70583)), 
                        ((object)(114)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Format hint under the out-time box, with the same text as lblTimeDisp3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTimeDisp4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTimeDisp4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTimeDisp4";
            @__ctrl.Text = "(hh:mm AM/PM)";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70697)), 
                        ((object)(77)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the row, the table and the fieldset wrapped by pnlReporting; it
        /// stays the panel's final child so that every tag it closes has been opened before it
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </fieldset>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(70774)), 
                        ((object)(239)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the reporting panel from 31 children. It creates the Panel, then, for each
        /// child in turn, calls that child's builder and passes the result to AddParsedSubObject on
        /// the panel's IParserAccessor. Literal markup and server controls alternate, so the call
        /// order reproduces the table: the date controls come before the row break in
        /// __BuildControl__control189 and the time controls after it. Reordering the calls moves
        /// controls in the output and can break the HTML nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReporting() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The field is set before any children are added, so the panel is reachable through
            // pnlReporting even while its contents are being built.
            this.pnlReporting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlReporting";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control180();
            // AddParsedSubObject is the entry point the page parser uses for nested markup; each
            // call appends the child to the panel's Controls, so render order follows call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel7();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtReportInDate();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.ImageButton __ctrl8;
            __ctrl8 = this.__BuildControlimgReportInDate();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControlCalendarExtender3();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel9();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltxtReportOutDate();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.ImageButton __ctrl16;
            // The out-date button joins the panel after txtReportOutDate and before
            // CalendarExtender4, matching the order used for the in-date group just above.
            __ctrl16 = this.__BuildControlimgReportOutDate();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control188();
            @__parser.AddParsedSubObject(__ctrl17);
            AjaxControlToolkit.CalendarExtender __ctrl18;
            // CalendarExtender4 is added after both controls it names, txtReportOutDate and
            // imgReportOutDate, so all three share this panel as parent.
            __ctrl18 = this.__BuildControlCalendarExtender4();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            // This literal closes the date row; every child added after it belongs to the time
            // row.
            __ctrl19 = this.__BuildControl__control189();
            @__parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            // The in-time box follows its caption and its opening cell literal, and its hint label
            // comes after the line break literal that follows it.
            __ctrl22 = this.__BuildControltxtReportInTime();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control191();
            @__parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblTimeDisp3();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control192();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.__BuildControltxtReportOutTime();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control194();
            @__parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblTimeDisp4();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control195();
            @__parser.AddParsedSubObject(__ctrl31);
            // The panel is reported only after all 31 children are attached; its last value is
            // false, as for the other non-literal controls.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(66964)), 
                        ((object)(4061)), 
                        ((object)(false))});
            // No Visible setting is made here, so the panel renders unless the page's code hides
            // it, unlike pnlODDates, which starts hidden.
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal with no tags, placed between the reporting panel and the OD
        /// panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71025)), 
                        ((object)(34)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the OD panel's fieldset, with class TREntryFieldSet, and its legend, which Label10
        /// fills; __BuildControl__control198 closes the legend and __BuildControl__control206
        /// closes the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <fieldset class=""TREntryFieldSet"">
                                        <legend>
                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71117)), 
                        ((object)(168)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Legend text for the OD date-range panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Mark OD For Requested Date While Traveling";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71285)), 
                        ((object)(101)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend and opens the table, row and first cell that hold the OD date range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </legend>
                                        <table>
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71386)), 
                        ((object)(258)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "From Date" for the OD range start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "From Date";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71644)), 
                        ((object)(68)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the from-date box, its button and its
        /// calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71712)), 
                        ((object)(163)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// From-date box of the OD range. MaxLength 9 equals the width of a "dd-MMM-yy" value
        /// picked through CalendarExtender5. AutoPostBack makes a change of text submit the form,
        /// and the TextChanged wiring runs txtODFromDate_TextChanged on the server during that
        /// postback; txtODToDate has neither, so editing it alone does not post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtODFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtODFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtODFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "inputDate";
            @__ctrl.AutoPostBack = true;
            // The handler is attached while the control is being built, so it is in place before
            // postback events are raised; without this line a change still posts back but
            // txtODFromDate_TextChanged does not run.
            @__ctrl.TextChanged += new System.EventHandler(this.txtODFromDate_TextChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71875)), 
                        ((object)(215)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the from-date box and its calendar button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72090)), 
                        ((object)(54)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that opens CalendarExtender5, which finds it only through the ID "imgODFromDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgODFromDate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgODFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgODFromDate";
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72144)), 
                        ((object)(83)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the from-date button and CalendarExtender5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72227)), 
                        ((object)(54)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the OD from date, bound by ID string to txtODFromDate and imgODFromDate. It
        /// uses the same "dd-MMM-yy" format as the reporting calendars, and that format's nine
        /// characters match the box's MaxLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender5() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender5";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgODFromDate";
            @__ctrl.TargetControlID = "txtODFromDate";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72281)), 
                        ((object)(290)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-date cell and opens the caption cell for Label12 in the same row, so
        /// From and To sit side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72571)), 
                        ((object)(163)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "To Date" for the OD range end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "To Date";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72734)), 
                        ((object)(66)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the to-date box, its button and its
        /// calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72800)), 
                        ((object)(163)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// To-date box with the same 9-character limit and inputDate class as txtODFromDate, but
        /// with no AutoPostBack or TextChanged handler, so its value reaches the server only with
        /// the next postback raised by some other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtODToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtODToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtODToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "inputDate";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(72963)), 
                        ((object)(94)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the to-date box and its calendar button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73057)), 
                        ((object)(54)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that opens CalendarExtender6, which finds it only through the ID "imgODToDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgODToDate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgODToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgODToDate";
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73111)), 
                        ((object)(81)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the to-date button and CalendarExtender6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73192)), 
                        ((object)(54)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the OD to date, bound by ID string to txtODToDate and imgODToDate, with the
        /// same format and the same explicit Enabled setting as the other calendars here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender6() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender6";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgODToDate";
            @__ctrl.TargetControlID = "txtODToDate";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73246)), 
                        ((object)(286)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OD table and fieldset; it stays the OD panel's last child so that every tag
        /// it closes is already open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </fieldset>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73532)), 
                        ((object)(239)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OD date-range panel from 19 children in markup order, the same way as the
        /// reporting panel. It starts with Visible set to false, so neither the panel nor anything
        /// inside it renders until the page's code sets Visible to true. The child controls and
        /// their page fields still exist while it is hidden, so code can read or fill them
        /// beforehand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlODDates() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlODDates = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlODDates";
            // A control with Visible false is left out of the output entirely, so the OD calendars
            // and the from-date postback are out of the user's reach until the panel is shown.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control197();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel10();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control198();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel11();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            // The from-date box is added before its button and CalendarExtender5, the same order
            // as the date groups in the reporting panel.
            __ctrl6 = this.__BuildControltxtODFromDate();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.ImageButton __ctrl8;
            __ctrl8 = this.__BuildControlimgODFromDate();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControlCalendarExtender5();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control202();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel12();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control203();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControltxtODToDate();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control204();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.ImageButton __ctrl16;
            __ctrl16 = this.__BuildControlimgODToDate();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control205();
            @__parser.AddParsedSubObject(__ctrl17);
            AjaxControlToolkit.CalendarExtender __ctrl18;
            // CalendarExtender6 is added after txtODToDate and imgODToDate, so all three share
            // this panel as parent.
            __ctrl18 = this.__BuildControlCalendarExtender6();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control206();
            @__parser.AddParsedSubObject(__ctrl19);
            // The panel is reported only after all 19 children are attached.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(71059)), 
                        ((object)(2724)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table whose first cell uses the tdAlignTop and TREntryTDWidth classes and holds
        /// lblRemark; __BuildControl__control209 closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table>
                                    <tr>
                                        <td class=""tdAlignTop TREntryTDWidth"">
                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73783)), 
                        ((object)(209)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Remark" for txtRemark in the neighbouring cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRemark";
            @__ctrl.Text = "Remark";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(73992)), 
                        ((object)(67)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the remark text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(74059)), 
                        ((object)(139)), 
                        ((object)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Remark entry shown as a multi-line text area with 5 rows, a fixed height of 100 pixels
        /// and the input350 class. No MaxLength is set here, so this control places no length limit
        /// on the remark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRemark";
            // MultiLine makes the control render a textarea instead of a single-line input, which
            // lets the remark run over several lines.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 5;
            // Height is set alongside Rows, so the box gets a fixed pixel height in addition to
            // its row count.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input350";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(74198)), 
                        ((object)(171)), 
                        ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark cell, its row and the table opened by __BuildControl__control207.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        ((object)(74369)), 
                        ((object)(162)), 
                        ((object)(true))});
            return @__ctrl;
        }
    }
}
