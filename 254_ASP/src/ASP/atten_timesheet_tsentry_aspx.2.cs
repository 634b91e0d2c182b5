/*
 * Builds part of the timesheet entry page's control tree in code. Each private builder creates one
 * server control or one static HTML fragment, sets its properties, wires its events to page
 * methods and returns it. Composite builders, such as the details cell, the grid and the container
 * filler in __BuildControl__control279, call the smaller builders in document order. They append
 * each result with IParserAccessor.AddParsedSubObject, so the order of calls is the order the
 * browser receives the markup. Named server controls are stored in page fields the moment they
 * exist, and that is how page methods reach them. Most control and fragment builders report the
 * new object to __PageInspector_SetTraceData through a five-slot array.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// atten_timesheet_tsentry_aspx
    /// </summary>
    public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Carries DebuggerNonUserCode like every builder here, so a debugger in Just My Code mode
        /// steps over it. Creates the label for the entry-cannot-save message; the details cell
        /// appends it right after the clear button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsgEntryCannotSave() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A fresh Label is made on every call, so the method must run once per page instance;
            // a second call would replace the field with a control that is not in the tree.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The page field is assigned before any property is set, so the field and the tree
            // node are the same object from the start. Page methods that write this label's Text
            // reach the rendered control only through this assignment.
            this.lblErrMsgEntryCannotSave = @__ctrl;
            
            #line 8 "~/atten_Timesheet/TSEntry.aspx"
            // The skin from the page's style-sheet theme is applied first. The ID and Width set
            // afterwards therefore override any value the skin supplied for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 8 "~/atten_Timesheet/TSEntry.aspx"
            // The ID is the name FindControl looks up and the base of the rendered client ID, so
            // renaming it breaks any lookup that uses the string.
            @__ctrl.ID = "lblErrMsgEntryCannotSave";
            
            #line default
            #line hidden
            
            #line 8 "~/atten_Timesheet/TSEntry.aspx"
            // Fixed width of 300 CSS pixels; Unit(300D, Pixel) renders as width:300px in the
            // label's style attribute.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // Five-slot array for the trace call. Slot 0 holds the control and slot 1 is left
            // null. Slots 2 and 3 hold fixed integers. Across the builders here, slot 4 is false
            // for server controls and true for literal fragments.
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 163122;
            __tracingVars[3] = 82;
            __tracingVars[4] = false;
            // The trace call comes after every property is set, so it records the fully configured
            // control. The returned object is what the details cell appends next.
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static markup that sits between the cannot-save label and the bottom error label. It
        /// closes the current cell and row and opens a new cell that spans two columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control369() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its text verbatim. The doubled quotes are verbatim-string
            // escapes that come out as single double-quote characters. The fragment is not
            // well-formed on its own: the tags it closes were opened by earlier fragments in the
            // same cell, so dropping or reordering fragments breaks the table nesting.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td colspan=""2"">
                                                                                    ");
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 163204;
            __tracingVars[3] = 436;
            // Slot 4 is true here, as in every literal-fragment builder in this class.
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bottom error label and stores it in lblErrMsgDetailBtm. The details cell
        /// appends it inside the two-column cell that the preceding fragment opens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsgDetailBtm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsgDetailBtm = @__ctrl;
            
            #line 17 "~/atten_Timesheet/TSEntry.aspx"
            // Skin first, then ID and Text, so the values assigned below win over the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 17 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "lblErrMsgDetailBtm";
            
            #line default
            #line hidden
            
            #line 17 "~/atten_Timesheet/TSEntry.aspx"
            // Text is assigned after the skin, so a Text value the skin supplied does not survive
            // into the rendered label.
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 163640;
            __tracingVars[3] = 70;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table and its enclosing cell, then opens a side cell. The side cell is
        /// 30% wide with 20px padding, a white background and the class tdAlignTop, and the
        /// total-work-hours label is placed in it next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control370() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                            </tr>
                                                                        </table>
                                                                    </td>
                                                                    <td style=""width: 30%; padding: 20px; background-color: #fff"" class=""tdAlignTop"">
                                                                        ");
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 163710;
            __tracingVars[3] = 552;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the displayed total work hours. This builder gives it only a skin and an ID,
        /// so it renders no text unless Text is assigned through the lblDispTotWorkHrs field before
        /// rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispTotWorkHrs() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Page methods reach this label only through this field assignment.
            this.lblDispTotWorkHrs = @__ctrl;
            
            #line 62 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 62 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "lblDispTotWorkHrs";
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 164262;
            __tracingVars[3] = 61;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the side cell, its row and the surrounding table. It is the last of the 66
        /// children appended to the details cell, so anything added after it would land outside
        /// that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control371() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        ");
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 164323;
            __tracingVars[3] = 274;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the details table cell and fills it with 66 children in a fixed order. Static
        /// fragments are interleaved with labels, text boxes, drop-down lists, a calendar extender,
        /// table rows, an image button, the save and clear buttons, and the error and total labels.
        /// Each child builder returns a new object that is appended immediately, so the sequence of
        /// calls here is the layout of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTDDetails() {
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            // HtmlTableCell("td") renders a td element. As a plain HTML server control it has no
            // CssClass property, which is why its class is set through Attributes below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            // Stored in TDDetails before any children are added, so page code can show, hide or
            // restyle the whole details area through this one field.
            this.TDDetails = @__ctrl;
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            // Points the cell at the page as its owning template control. Controls use that owner
            // when they resolve relative paths.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "TDDetails";
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            // The class attribute is written out exactly as spelled here, so stylesheet rules must
            // use the same spelling to match.
            @__ctrl.Attributes["class"] = "TSDetasilSave";
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control304();
            // The cell is cast to IParserAccessor once, and the same accessor is reused for all 66
            // appends. Each AddParsedSubObject call adds to the end of the cell's Controls
            // collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 312 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            // Table rows such as trStatus are built complete by their own builders and appended
            // with their children already inside. This method never touches their contents.
            __ctrl2 = this.__BuildControltrStatus();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 319 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl3;
            // Fragments and named labels alternate from here on. Each label sits in the slot that
            // the fragment before it opens.
            __ctrl3 = this.__BuildControl__control312();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 319 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl4;
            // The timesheet details label, followed by the from-date and to-date labels, fills the
            // heading area above the entry rows.
            __ctrl4 = this.__BuildControllblTimesheetDetails();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 322 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 322 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblFromDateDetails();
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 325 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 325 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl8;
            // The to-date label closes the heading group; the fragment after it prepares the
            // markup for the effective-date row.
            __ctrl8 = this.__BuildControllblToDateDetails();
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 328 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control315();
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 330 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            // trEffectiveDate arrives as a finished HtmlTableRow, like trStatus and trTime, so its
            // visibility can be switched as a unit through its own field.
            __ctrl10 = this.__BuildControltrEffectiveDate();
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 342 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control324();
            __parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 342 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 342 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control325();
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 344 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.TextBox __ctrl14;
            // Date text box for the actual date. The fragment and calendar extender that follow
            // belong with it.
            __ctrl14 = this.__BuildControltxtActualDate();
            __parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 345 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control326();
            __parser.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            
            #line 345 "~/atten_Timesheet/TSEntry.aspx"
            AjaxControlToolkit.CalendarExtender __ctrl16;
            // The AjaxControlToolkit CalendarExtender adds client-side behaviour rather than
            // markup of its own. It is appended immediately after the date box and the fragment
            // that follows it.
            __ctrl16 = this.__BuildControlCalendarExtender2();
            __parser.AddParsedSubObject(__ctrl16);
            
            #line default
            #line hidden
            
            #line 351 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control327();
            __parser.AddParsedSubObject(__ctrl17);
            
            #line default
            #line hidden
            
            #line 351 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl18;
            // Label2 begins the project area, which holds the text box returned by
            // __BuildControllProject, ImageButton1 and the drpProjectList drop-down.
            __ctrl18 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl18);
            
            #line default
            #line hidden
            
            #line 353 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control328();
            __parser.AddParsedSubObject(__ctrl19);
            
            #line default
            #line hidden
            
            #line 353 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.TextBox __ctrl20;
            // The builder named __BuildControllProject returns a TextBox, and it is appended as
            // such.
            __ctrl20 = this.__BuildControllProject();
            __parser.AddParsedSubObject(__ctrl20);
            
            #line default
            #line hidden
            
            #line 362 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control329();
            __parser.AddParsedSubObject(__ctrl21);
            
            #line default
            #line hidden
            
            #line 363 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl22;
            // ImageButton1 sits between the project text box and the project drop-down list in the
            // rendered order.
            __ctrl22 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl22);
            
            #line default
            #line hidden
            
            #line 367 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control330();
            __parser.AddParsedSubObject(__ctrl23);
            
            #line default
            #line hidden
            
            #line 369 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl24;
            // Two fragments are appended back to back here with no control between them, so their
            // markup is simply concatenated in the output.
            __ctrl24 = this.__BuildControl__control331();
            __parser.AddParsedSubObject(__ctrl24);
            
            #line default
            #line hidden
            
            #line 369 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control332();
            __parser.AddParsedSubObject(__ctrl25);
            
            #line default
            #line hidden
            
            #line 370 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl26;
            // drpProjectList is appended after the two fragments; its items and handlers come from
            // its own builder.
            __ctrl26 = this.__BuildControldrpProjectList();
            __parser.AddParsedSubObject(__ctrl26);
            
            #line default
            #line hidden
            
            #line 373 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control333();
            __parser.AddParsedSubObject(__ctrl27);
            
            #line default
            #line hidden
            
            #line 374 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control334();
            __parser.AddParsedSubObject(__ctrl28);
            
            #line default
            #line hidden
            
            #line 376 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl29;
            // trTime is another whole row built elsewhere in this class and appended as a single
            // child.
            __ctrl29 = this.__BuildControltrTime();
            __parser.AddParsedSubObject(__ctrl29);
            
            #line default
            #line hidden
            
            #line 404 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control351();
            __parser.AddParsedSubObject(__ctrl30);
            
            #line default
            #line hidden
            
            #line 404 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl31;
            // Label8 and Label11 precede the work-hours text box; their fragments supply the
            // surrounding cells.
            __ctrl31 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl31);
            
            #line default
            #line hidden
            
            #line 405 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control352();
            __parser.AddParsedSubObject(__ctrl32);
            
            #line default
            #line hidden
            
            #line 407 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl33;
            __ctrl33 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl33);
            
            #line default
            #line hidden
            
            #line 408 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control353();
            __parser.AddParsedSubObject(__ctrl34);
            
            #line default
            #line hidden
            
            #line 411 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.TextBox __ctrl35;
            // Work-hours text box. The HtmlGenericControl addOn1 follows it after one fragment.
            __ctrl35 = this.__BuildControltxtWorkHours();
            __parser.AddParsedSubObject(__ctrl35);
            
            #line default
            #line hidden
            
            #line 411 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control354();
            __parser.AddParsedSubObject(__ctrl36);
            
            #line default
            #line hidden
            
            #line 416 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl37;
            // addOn1 is an HtmlGenericControl, so it renders whatever tag its builder gives it,
            // together with its own children.
            __ctrl37 = this.__BuildControladdOn1();
            __parser.AddParsedSubObject(__ctrl37);
            
            #line default
            #line hidden
            
            #line 419 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control356();
            __parser.AddParsedSubObject(__ctrl38);
            
            #line default
            #line hidden
            
            #line 420 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl39;
            __ctrl39 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl39);
            
            #line default
            #line hidden
            
            #line 424 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control357();
            __parser.AddParsedSubObject(__ctrl40);
            
            #line default
            #line hidden
            
            #line 429 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.TextBox __ctrl41;
            // A second hours box, txtNumericWorkHours, follows Label12. Each box has its own
            // builder and its own page field.
            __ctrl41 = this.__BuildControltxtNumericWorkHours();
            __parser.AddParsedSubObject(__ctrl41);
            
            #line default
            #line hidden
            
            #line 429 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control358();
            __parser.AddParsedSubObject(__ctrl42);
            
            #line default
            #line hidden
            
            #line 433 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl43;
            // Two more fragments are appended consecutively and then Label10, which heads the
            // invoiceable choice.
            __ctrl43 = this.__BuildControl__control359();
            __parser.AddParsedSubObject(__ctrl43);
            
            #line default
            #line hidden
            
            #line 435 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control360();
            __parser.AddParsedSubObject(__ctrl44);
            
            #line default
            #line hidden
            
            #line 437 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl45;
            __ctrl45 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(__ctrl45);
            
            #line default
            #line hidden
            
            #line 442 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control361();
            __parser.AddParsedSubObject(__ctrl46);
            
            #line default
            #line hidden
            
            #line 444 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl47;
            // drpInvoiceable is the drop-down that follows Label10.
            __ctrl47 = this.__BuildControldrpInvoiceable();
            __parser.AddParsedSubObject(__ctrl47);
            
            #line default
            #line hidden
            
            #line 444 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control362();
            __parser.AddParsedSubObject(__ctrl48);
            
            #line default
            #line hidden
            
            #line 448 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl49;
            // lblItemVal and txtItemVal form a label-and-box pair, each wrapped by the fragments
            // around it.
            __ctrl49 = this.__BuildControllblItemVal();
            __parser.AddParsedSubObject(__ctrl49);
            
            #line default
            #line hidden
            
            #line 448 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control363();
            __parser.AddParsedSubObject(__ctrl50);
            
            #line default
            #line hidden
            
            #line 450 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.TextBox __ctrl51;
            __ctrl51 = this.__BuildControltxtItemVal();
            __parser.AddParsedSubObject(__ctrl51);
            
            #line default
            #line hidden
            
            #line 450 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl52;
            __ctrl52 = this.__BuildControl__control364();
            __parser.AddParsedSubObject(__ctrl52);
            
            #line default
            #line hidden
            
            #line 459 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl53;
            __ctrl53 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl53);
            
            #line default
            #line hidden
            
            #line 459 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control365();
            __parser.AddParsedSubObject(__ctrl54);
            
            #line default
            #line hidden
            
            #line 462 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.TextBox __ctrl55;
            // Remark text box, preceded by Label9.
            __ctrl55 = this.__BuildControltxtTSRemark();
            __parser.AddParsedSubObject(__ctrl55);
            
            #line default
            #line hidden
            
            #line 462 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control366();
            __parser.AddParsedSubObject(__ctrl56);
            
            #line default
            #line hidden
            
            #line 469 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Button __ctrl57;
            // The save and clear buttons are appended next to each other, separated by one
            // fragment. Their click wiring lives in their own builders.
            __ctrl57 = this.__BuildControlbtnSaveDetailEntry();
            __parser.AddParsedSubObject(__ctrl57);
            
            #line default
            #line hidden
            
            #line 469 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control367();
            __parser.AddParsedSubObject(__ctrl58);
            
            #line default
            #line hidden
            
            #line 470 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Button __ctrl59;
            __ctrl59 = this.__BuildControlbtnClearDetailEntry();
            __parser.AddParsedSubObject(__ctrl59);
            
            #line default
            #line hidden
            
            #line 470 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control368();
            __parser.AddParsedSubObject(__ctrl60);
            
            #line default
            #line hidden
            
            #line 471 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl61;
            // The cannot-save label comes right after the buttons. The bottom error label follows
            // in the next row, which fragment 369 opens.
            __ctrl61 = this.__BuildControllblErrMsgEntryCannotSave();
            __parser.AddParsedSubObject(__ctrl61);
            
            #line default
            #line hidden
            
            #line 471 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl62;
            __ctrl62 = this.__BuildControl__control369();
            __parser.AddParsedSubObject(__ctrl62);
            
            #line default
            #line hidden
            
            #line 472 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl63;
            __ctrl63 = this.__BuildControllblErrMsgDetailBtm();
            __parser.AddParsedSubObject(__ctrl63);
            
            #line default
            #line hidden
            
            #line 472 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl64;
            __ctrl64 = this.__BuildControl__control370();
            __parser.AddParsedSubObject(__ctrl64);
            
            #line default
            #line hidden
            
            #line 477 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Label __ctrl65;
            // The total-hours label lands in the 30%-wide side cell that fragment 370 opened.
            __ctrl65 = this.__BuildControllblDispTotWorkHrs();
            __parser.AddParsedSubObject(__ctrl65);
            
            #line default
            #line hidden
            
            #line 479 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.LiteralControl __ctrl66;
            // Final fragment of the cell. It closes the side cell, its row and the table, which
            // balances the markup opened at the start of the cell.
            __ctrl66 = this.__BuildControl__control371();
            __parser.AddParsedSubObject(__ctrl66);
            
            #line default
            #line hidden
            // The cell is traced only after all 66 children are attached, so the recorded object
            // already holds its full subtree.
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 135559;
            __tracingVars[3] = 29043;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row that holds the details cell and opens a new row containing a full-width
        /// table. That table's first cell is left-aligned with 15px top padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control372() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Nothing is appended between this fragment and the next one in
            // __BuildControl__control279. The left cell therefore stays empty, and only the right
            // cell opened by fragment 373 holds a control, Menu1.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <table cellpadding=""0"" cellspacing=""0"" border=""0"" width=""100%"">
                                                                <tr>
                                                                    <td style=""padding-top: 15px"" align=""left"">
                                                                        ");
            // Unlike the fragments inside the details cell, the fragments from here on also set
            // the page as their TemplateControl.
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 164602;
            __tracingVars[3] = 561;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the empty left cell and opens a right-aligned cell with bottom vertical
        /// alignment, where Menu1 is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control373() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td align=""right"" style=""vertical-align: bottom"">
                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 165239;
            __tracingVars[3] = 268;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the menu's single item. MenuItem is not a Control, so it gets no ID, no skin and
        /// no trace call. It only carries an image, text, a tooltip and a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control375() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            
            #line 508 "~/atten_Timesheet/TSEntry.aspx"
            // The ~ prefix is resolved against the application root when the menu renders, so the
            // image path does not depend on this page's folder.
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            
            #line default
            #line hidden
            
            #line 508 "~/atten_Timesheet/TSEntry.aspx"
            // Text and ToolTip start with a space, but Value below does not. A handler that reads
            // the clicked item's Value sees exactly "Delete".
            @__ctrl.Text = " Delete";
            
            #line default
            #line hidden
            
            #line 509 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ToolTip = " Delete";
            
            #line default
            #line hidden
            
            #line 508 "~/atten_Timesheet/TSEntry.aspx"
            // Value is what MenuEventArgs.Item.Value returns when this item is clicked. If no
            // Value were set, it would fall back to Text, leading space included.
            @__ctrl.Value = "Delete";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the menu's existing Items collection rather than creating one, and adds the
        /// Delete item to it in place. After this call the menu has exactly one top-level item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control374(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            #line 508 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control375();
            
            #line default
            #line hidden
            
            #line 506 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Style for menu items: the CSS class AddPanelStyle with underline turned off, so the
        /// item's link text renders without the default underline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control377() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            
            #line 513 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            
            #line 513 "~/atten_Timesheet/TSEntry.aspx"
            // Font.Underline is set explicitly to false rather than left unset, so the rendered
            // style suppresses underlining instead of inheriting it.
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds one entry to LevelMenuItemStyles. Entry 0 applies to level-0 items, which is where
        /// the Delete item sits; a deeper level would get no entry from this list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control376(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            #line 513 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control377();
            
            #line default
            #line hidden
            
            #line 511 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates Menu1: a horizontal, hidden, non-bold menu with one Delete item and one level
        /// style, whose clicks go to Menu1_MenuItemClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.WebControls.Menu @__ctrl;
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl = new System.Web.UI.WebControls.Menu();
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            // Stored in the Menu1 field first, so page code can toggle its visibility later
            // through the field.
            this.Menu1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "Menu1";
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            // With Visible false the menu renders nothing, and the browser has no item to click.
            // Menu1_MenuItemClick can only be reached on a request where Visible has been set to
            // true before rendering.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            // Horizontal orientation lays any top-level items out side by side; with one item this
            // only affects the surrounding markup.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 506 "~/atten_Timesheet/TSEntry.aspx"
            // Items and level styles are filled through the menu's own collections by helper
            // methods, so the menu object keeps ownership of both.
            this.__BuildControl__control374(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 511 "~/atten_Timesheet/TSEntry.aspx"
            this.__BuildControl__control376(@__ctrl.LevelMenuItemStyles);
            
            #line default
            #line hidden
            
            #line 505 "~/atten_Timesheet/TSEntry.aspx"
            // The handler is attached on every page build, so it is in place before postback
            // events are raised.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 165507;
            __tracingVars[3] = 1004;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and the small table, adds a row holding a horizontal rule, and then
        /// opens the cell that holds the delete button, the scroll area and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control378() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <hr />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 166511;
            __tracingVars[3] = 830;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Delete record" button and stores it in the BtnDelete field. Clicks go to
        /// BtnDelete_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlBtnDelete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.BtnDelete = @__ctrl;
            
            #line 535 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 535 "~/atten_Timesheet/TSEntry.aspx"
            // Skin first, then ID and Text, so the caption "Delete record" overrides any skin
            // text.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 535 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "BtnDelete";
            
            #line default
            #line hidden
            
            #line 535 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Text = "Delete record";
            
            #line default
            #line hidden
            
            #line 535 "~/atten_Timesheet/TSEntry.aspx"
            // A standard Button submits the form, and its Click event is raised on the server
            // during postback event handling, where BtnDelete_Click runs.
            @__ctrl.Click += new System.EventHandler(this.BtnDelete_Click);
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 167341;
            __tracingVars[3] = 91;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a scroll container for the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control379() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The div is 300px high and 1110px wide, with overflow auto and white-space nowrap, so
            // a grid taller or wider than that scrolls inside the box instead of stretching the
            // page. Cell text does not wrap. The div is closed by fragment 396, which is appended
            // right after GridView1.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                                            <div style=""overflow: auto; height: 300px; width: 1110px; white-space: nowrap;"">
                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 167432;
            __tracingVars[3] = 210;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only fragment. The item template puts one of these before the row checkbox
        /// and one after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control383() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 168608;
            __tracingVars[3] = 82;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each data row when the item template is instantiated. Each row therefore
        /// gets its own CheckBox with the ID chkItem. Because each GridView row is a naming
        /// container, the repeated ID still yields distinct client IDs. The box is not kept in a
        /// page field because there is one per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control384() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 551 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 551 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 551 "~/atten_Timesheet/TSEntry.aspx"
            // chkItem is the name to pass to a row's FindControl to get that row's checkbox.
            @__ctrl.ID = "chkItem";
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 168690;
            __tracingVars[3] = 44;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace fragment for the item template, built fresh for each row like the
        /// checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control385() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 168734;
            __tracingVars[3] = 78;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the item template, with the BuildTemplateMethod signature. It receives the
        /// container the grid creates for a row and appends whitespace, the chkItem box and
        /// whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control382(System.Web.UI.Control @__ctrl) {
            #line 550 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control383();
            
            #line default
            #line hidden
            
            #line 550 "~/atten_Timesheet/TSEntry.aspx"
            // The container is reached through IParserAccessor, so the three children are added in
            // order to whatever control the grid passes in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 551 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control384();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 551 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control385();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Leading whitespace fragment for the header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control387() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 168921;
            __tracingVars[3] = 82;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox chkAll. It is built once per header row rather than once per
        /// data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control388() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 555 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 555 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 555 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "chkAll";
            
            #line default
            #line hidden
            
            #line 555 "~/atten_Timesheet/TSEntry.aspx"
            // The onclick calls the client function chkAll with this box and a fixed client ID
            // string. The string matches the grid only while the grid renders with exactly that
            // ClientID, so moving the grid to another container or renaming its parents breaks the
            // select-all behaviour.
            @__ctrl.Attributes["onclick"] = "chkAll(this, \'TabContainer1_tabPnlDetail_GridView1\')";
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 169003;
            __tracingVars[3] = 191;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace fragment for the header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control389() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 169194;
            __tracingVars[3] = 78;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the header template. It appends whitespace, the chkAll box and whitespace to the
        /// header cell the grid supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control386(System.Web.UI.Control @__ctrl) {
            #line 554 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control387();
            
            #line default
            #line hidden
            
            #line 554 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 555 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control388();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 555 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control389();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First grid column: a template column whose header holds chkAll and whose cells each hold
        /// a chkItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control381() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 549 "~/atten_Timesheet/TSEntry.aspx"
            // The item template uses CompiledBindableTemplateBuilder with a null extraction
            // delegate. It is instantiated like any template, but it gives the grid no two-way
            // binding values to extract.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control382), null);
            
            #line default
            #line hidden
            
            #line 553 "~/atten_Timesheet/TSEntry.aspx"
            // The header uses a plain CompiledTemplateBuilder because the header binds no data.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control386));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second grid column: a command column that shows only a select button, drawn as an image
        /// under the header "Edit".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control390() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            
            #line 558 "~/atten_Timesheet/TSEntry.aspx"
            // With ButtonType.Image the select command renders as an image button using
            // SelectImageUrl. SelectText is used as that image's alternate text rather than shown
            // as a caption.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 557 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.HeaderText = "Edit";
            
            #line default
            #line hidden
            
            #line 558 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.SelectImageUrl = "~/Images/Edit2.png";
            
            #line default
            #line hidden
            
            #line 558 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.SelectText = " Edit ";
            
            #line default
            #line hidden
            
            #line 558 "~/atten_Timesheet/TSEntry.aspx"
            // Only the select button is switched on in this column. Clicking it sets the grid's
            // SelectedIndex to that row and raises SelectedIndexChanged, which is wired to
            // GridView1_SelectedIndexChanged.
            @__ctrl.ShowSelectButton = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly two columns to the grid's existing Columns collection, checkbox column
        /// first and select column second. Column index 0 is the checkbox column and index 1 is the
        /// Edit column. Any columns the grid generates automatically from the data source come
        /// after these.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control380(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            #line 549 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control381();
            
            #line default
            #line hidden
            
            #line 548 "~/atten_Timesheet/TSEntry.aspx"
            // Each column is added right after it is built, so the collection order matches the
            // order of the calls.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 558 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control390();
            
            #line default
            #line hidden
            
            #line 548 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Footer style: a light grey background of RGB 248, 248, 248. It only shows because the
        /// grid sets ShowFooter to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control391(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 562 "~/atten_Timesheet/TSEntry.aspx"
            // The int and byte casts only widen constant values; Color.FromArgb with three
            // arguments builds an opaque colour.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Normal data rows get the CSS class tablerow. The selected row gets a different class
        /// from the next helper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control392(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 564 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// SelectedRowStyle applies to the row at SelectedIndex, the one picked through the Edit
        /// image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control393(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 565 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager style: white background, dark blue text of RGB 0, 0, 102, left-aligned. It only
        /// appears when the grid renders a pager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control394(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 566 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 566 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
            
            #line 566 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header style: the CSS class SpineTDLight, bold white text and a fixed row height of 25
        /// pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control395(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 567 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 567 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 567 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 567 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates GridView1 and configures its look, its two columns, its five row styles and its
        /// three event handlers. It is bound to SqlDataSource1 by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The field is set before any configuration, so page handlers such as
            // GridView1_RowDataBound reach this same instance.
            this.GridView1 = @__ctrl;
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            // Skin first; every property set after this line overrides what the theme gave the
            // grid.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            
            #line 543 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 546 "~/atten_Timesheet/TSEntry.aspx"
            // BorderColor RGB 204, 204, 204 is the same colour as the #cccccc in the inline style
            // set below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            
            #line default
            #line hidden
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            // Two CSS classes are given in one string, separated by a space. Both names are
            // written to the rendered table's class attribute.
            @__ctrl.CssClass = "tblGrid cFreezeTbl";
            
            #line default
            #line hidden
            
            #line 545 "~/atten_Timesheet/TSEntry.aspx"
            // BorderStyle None is set together with a 1px BorderWidth, while the Style attribute
            // below separately spells out a 1px solid #cccccc border on all four sides.
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 546 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 545 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 543 "~/atten_Timesheet/TSEntry.aspx"
            // The style text is split into two string literals joined with +, so the full
            // attribute value is one continuous string.
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cc" +
                "cccc 1px solid; border-bottom: #cccccc 1px solid";
            
            #line default
            #line hidden
            
            #line 543 "~/atten_Timesheet/TSEntry.aspx"
            // DataSourceID is resolved by ID at data-binding time, not when the grid is created.
            // The grid can therefore be built before SqlDataSource1, but the two ID strings must
            // stay equal, and both controls must be in the same naming container.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 546 "~/atten_Timesheet/TSEntry.aspx"
            // ShowFooter makes the grid emit a footer row, which takes the grey FooterStyle and
            // also passes through RowDataBound.
            @__ctrl.ShowFooter = true;
            
            #line default
            #line hidden
            
            #line 546 "~/atten_Timesheet/TSEntry.aspx"
            // Width 100% of the enclosing box. Inside the 1110px scroll div this comes to 1110
            // pixels less any padding the div has. Content that is wider still scrolls
            // horizontally.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 548 "~/atten_Timesheet/TSEntry.aspx"
            // The column builders receive the grid's own collections and style objects and mutate
            // them in place; none of them replaces those objects.
            this.__BuildControl__control380(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 562 "~/atten_Timesheet/TSEntry.aspx"
            this.__BuildControl__control391(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 564 "~/atten_Timesheet/TSEntry.aspx"
            this.__BuildControl__control392(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 565 "~/atten_Timesheet/TSEntry.aspx"
            this.__BuildControl__control393(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 566 "~/atten_Timesheet/TSEntry.aspx"
            this.__BuildControl__control394(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 567 "~/atten_Timesheet/TSEntry.aspx"
            // Header style is applied last among the styles; the five style helpers touch separate
            // objects, so their order does not change the result.
            this.__BuildControl__control395(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            // RowDataBound fires once for each row created during binding, including the header
            // and footer rows. GridView1_RowDataBound therefore sees more rows than there are data
            // records.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            // SelectedIndexChanged follows a click on the Edit image button, after SelectedIndex
            // has been updated.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 542 "~/atten_Timesheet/TSEntry.aspx"
            // DataBound fires once after all rows are bound, so GridView1_DataBound runs after the
            // last RowDataBound call of that binding.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 167642;
            __tracingVars[3] = 2823;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the scroll div that fragment 379 opened. It is appended immediately after
        /// GridView1, so the grid is the only thing inside the scroll box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control396() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </div>
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 170465;
            __tracingVars[3] = 130;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1 and stores it in its field. It is a non-visual control, so it
        /// renders no markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            
            #line 598 "~/atten_Timesheet/TSEntry.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 598 "~/atten_Timesheet/TSEntry.aspx"
            // This ID is the value GridView1.DataSourceID names; changing one without the other
            // leaves the grid with no data source to find.
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 170595;
            __tracingVars[3] = 74;
            __tracingVars[4] = false;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that hold the whole lower section. It is the last child
        /// of the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control397() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            ");
            @__ctrl.TemplateControl = this;
            object[] __tracingVars = new object[5];
            __tracingVars[0] = @__ctrl;
            __tracingVars[2] = 170669;
            __tracingVars[3] = 226;
            __tracingVars[4] = true;
            __PageInspector_SetTraceData(__tracingVars);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the control passed in with 20 children, in this order: opening markup, the
        /// noteEffectiveDate row, the group filter button and panel, the TDDetails cell, the menu
        /// area, the delete button, the scrolling grid, its data source and closing markup. The
        /// BuildTemplateMethod-shaped signature lets it serve as a template body, and the container
        /// it fills is the one the template is instantiated into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control279(System.Web.UI.Control @__ctrl) {
            #line 290 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control280();
            
            #line default
            #line hidden
            
            #line 290 "~/atten_Timesheet/TSEntry.aspx"
            // As in the details cell, one IParserAccessor on the container is reused, and each
            // append goes to the end of the container's Controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 297 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            // noteEffectiveDate is appended as a whole HtmlTableRow built by its own builder.
            @__ctrl2 = this.__BuildControlnoteEffectiveDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 299 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control288();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 299 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control289();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 303 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Button @__ctrl5;
            // btnGroupFilter precedes pnlGroupFilter, with one fragment between them.
            @__ctrl5 = this.__BuildControlbtnGroupFilter();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 303 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control290();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 305 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Panel @__ctrl7;
            // pnlGroupFilter is appended as a Panel carrying its own subtree.
            @__ctrl7 = this.__BuildControlpnlGroupFilter();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 305 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 305 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control303();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 304 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            // The whole details cell, with its 66 children already inside, is appended here as one
            // child.
            @__ctrl10 = this.__BuildControlTDDetails();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 482 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl11;
            // Fragments 372 and 373 are appended back to back, which leaves the left cell of the
            // small table empty.
            @__ctrl11 = this.__BuildControl__control372();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 486 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control373();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 512 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Menu @__ctrl13;
            // Menu1 lands in the right-aligned cell but stays hidden until its Visible property is
            // set to true.
            @__ctrl13 = this.__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 514 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control378();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 534 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.Button @__ctrl15;
            // BtnDelete follows fragment 378, which opened its cell, and comes before the scroll
            // div.
            @__ctrl15 = this.__BuildControlBtnDelete();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 537 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control379();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 541 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.GridView @__ctrl17;
            // The grid sits between the fragments that open and close the scroll div. It is
            // appended before SqlDataSource1, which works because DataSourceID is looked up by ID
            // when data binding happens.
            @__ctrl17 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 569 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control396();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 597 "~/atten_Timesheet/TSEntry.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl19;
            // The data source is appended after the closing div fragment. Since it renders
            // nothing, where it sits does not affect layout.
            @__ctrl19 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 600 "~/atten_Timesheet/TSEntry.aspx"
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control397();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
        }
    }
}
