/*
 * Builds part of the vacancy-reports page's control tree, one control per private builder method.
 * Each builder creates a control, stores named ones in the page field of the same name, applies
 * the page's style sheet skin, sets the ID and display properties, reports the control through
 * __PageInspector_SetTraceData and returns it. The two panel builders call their child builders in
 * a fixed order and append each result with AddParsedSubObject, so that call order is the order in
 * which the markup and controls render. Static HTML between controls is carried by LiteralControl
 * instances. Date text boxes are paired with CalendarExtender popups only through ID strings, so
 * renaming an ID on either side breaks the pairing without any compile error.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Microsoft.VisualBasic;
    
    
    public partial class recr_vacancyreports_aspx : global::VacancyReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the markup that closes one table cell and opens the next, which sits between
        /// Label14 and the txt_DOJToDt text box in the first panel. Like every literal builder in
        /// this class, it passes true as the last trace value, while the builders of server
        /// controls pass false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            // The five-slot array handed to __PageInspector_SetTraceData holds the control at
            // index 0 and leaves index 1 null. Indices 2 and 3 get integers and index 4 gets a
            // flag, and every builder here fills the array in this same layout.
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70015;
            __codeArray[3] = 187;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the txt_DOJToDt text box, the target of CalendarExtender1. The panel builder
        /// adds it right after the __control158 literal, and page code reads it through the
        /// txt_DOJToDt field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_DOJToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            // The field is set before any property, so even if a later step throws, the page field
            // already refers to this instance.
            this.txt_DOJToDt = @__ctrl;

            // The skin is applied before the explicit assignments below, so ID, MaxLength and
            // CssClass set here override any value the page's style sheet skin gives a TextBox.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            // CalendarExtender1 finds its target by this exact string, so changing the ID here
            // means changing TargetControlID there too.
            @__ctrl.ID = "txt_DOJToDt";

            // The paired extender writes dates as dd-MMM-yy, which is 2+1+3+1+2 = 9 characters, so
            // a picked date fits this 10-character limit with one character to spare.
            @__ctrl.MaxLength = 10;

            @__ctrl.CssClass = "input100";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70202;
            __codeArray[3] = 94;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only a line break and indentation, placed between txt_DOJToDt and ImageButton4
        /// so that the rendered HTML keeps the layout of the page markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70296;
            __codeArray[3] = 62;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ImageButton4, which CalendarExtender1 names as its PopupButtonID. Its ID must
        /// stay in step with that string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            this.ImageButton4 = @__ctrl;

            // As in the other builders, the skin is applied first so that the ID, image and
            // alternate text assigned next take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "ImageButton4";

            // The leading ~ is resolved against the application root when the button renders, so
            // the image path does not depend on the folder the page sits in.
            @__ctrl.ImageUrl = "~/Images/dates.gif";

            // Rendered as the alt text of the image input, which screen readers and browsers that
            // cannot load dates.gif show in place of the icon.
            @__ctrl.AlternateText = "Click to show calendar";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70358;
            __codeArray[3] = 186;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between ImageButton4 and CalendarExtender1. It adds no markup of its
        /// own but keeps the child order of the panel intact.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70544;
            __codeArray[3] = 62;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates CalendarExtender1, which attaches a date-picker popup to txt_DOJToDt that opens
        /// from ImageButton4. It is added to the panel after both of those controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();

            // The casts that follow reach each property through the base type that declares it:
            // the skin and ID through Control, Enabled through ExtenderControlBase, and
            // TargetControlID through ExtenderControl.
            this.CalendarExtender1 = @__ctrl;

            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            ((System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender1";

            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;

            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txt_DOJToDt";

            // Names the server-side ImageButton4 by its ID, unlike the extenders in the second
            // panel, which point at plain HTML image inputs.
            @__ctrl.PopupButtonID = "ImageButton4";

            // Two-digit day, hyphen, abbreviated month name, hyphen, two-digit year. The month
            // abbreviation follows the culture in effect, so its text is not fixed to one
            // language.
            @__ctrl.Format = "dd-MMM-yy";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70606;
            __codeArray[3] = 303;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, row and the nested tables of the first panel, ending the
        /// date-of-joining range layout opened by earlier literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 70909;
            __codeArray[3] = 358;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds panelCandidWiseCostAnalysisRpt by calling 31 child builders in turn: 16 literals
        /// alternating with 15 server controls, among them labels, text boxes, image buttons, two
        /// UpdatePanels and two calendar extenders. Each child builder also sets its own page
        /// field, so calling this method fills all of those fields as a side effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelCandidWiseCostAnalysisRpt() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            // The panel field is set before its children are built, so the panel object exists in
            // the page field while the child builders run.
            this.panelCandidWiseCostAnalysisRpt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            // Only the panel gets an ID here. Its children keep the IDs their own builders set.
            @__ctrl.ID = "panelCandidWiseCostAnalysisRpt";

            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control139();
            // Control implements AddParsedSubObject for IParserAccessor explicitly, so code
            // outside the control reaches it only through this interface cast. The one cast is
            // reused for all 31 children.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtVacancy_CandidWiseCostAnay();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.WebControls.ImageButton __ctrl6 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl6);

            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllbl_RefBy();
            __parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl9);

            // The UpdatePanel is appended like any other child. Its own contents come from its
            // builder, so the panel sees it as one entry in its collection.
            System.Web.UI.UpdatePanel __ctrl10 = this.__BuildControlUpdatePanel2();
            __parser.AddParsedSubObject(__ctrl10);

            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl11);

            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllbl_OrgName();
            __parser.AddParsedSubObject(__ctrl12);

            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(__ctrl13);

            System.Web.UI.UpdatePanel __ctrl14 = this.__BuildControlUpdatePanel3();
            __parser.AddParsedSubObject(__ctrl14);

            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl15);

            System.Web.UI.WebControls.Label __ctrl16 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl16);

            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl17);

            System.Web.UI.WebControls.TextBox __ctrl18 = this.__BuildControltxt_DOJfromDt();
            __parser.AddParsedSubObject(__ctrl18);

            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(__ctrl19);

            // The button stored in lbl_CanDobbtn is the trigger for the from-date calendar that
            // follows a literal later, as txt_DOJfromDt comes just before it.
            System.Web.UI.WebControls.ImageButton __ctrl20 = this.__BuildControllbl_CanDobbtn();
            __parser.AddParsedSubObject(__ctrl20);

            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl21);

            // The from-date extender is added after its text box and button, mirroring the to-date
            // group that follows.
            AjaxControlToolkit.CalendarExtender __ctrl22 = this.__BuildControltxt_CanDob_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl22);

            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl23);

            System.Web.UI.WebControls.Label __ctrl24 = this.__BuildControlLabel14();
            __parser.AddParsedSubObject(__ctrl24);

            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl25);

            // Start of the to-date group: text box, whitespace, ImageButton4, whitespace and
            // CalendarExtender1, in the same order as the from-date group above.
            System.Web.UI.WebControls.TextBox __ctrl26 = this.__BuildControltxt_DOJToDt();
            __parser.AddParsedSubObject(__ctrl26);

            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl27);

            System.Web.UI.WebControls.ImageButton __ctrl28 = this.__BuildControlImageButton4();
            __parser.AddParsedSubObject(__ctrl28);

            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control160();
            __parser.AddParsedSubObject(__ctrl29);

            // The extender links to txt_DOJToDt and ImageButton4 only by ID strings, so its place
            // in this list is fixed by this call order and not by those links.
            AjaxControlToolkit.CalendarExtender __ctrl30 = this.__BuildControlCalendarExtender1();
            __parser.AddParsedSubObject(__ctrl30);

            System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl31);

            // The panel reports itself to the trace call only after all its children have been
            // built and added, so each child's trace entry comes before the panel's own.
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 63914;
            __codeArray[3] = 7365;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row that holds the first panel and opens a new row and cell, into which the
        /// second panel is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 71279;
            __codeArray[3] = 164;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal inside the second panel. It opens that panel's table and the label cell
        /// for the Staffing Partner row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td class=\"LabelCell\">\r\n                                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 71506;
            __codeArray[3] = 209;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bare indentation, added right after the opening literal, so the second panel begins with
        /// two literal children in a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 71792;
            __codeArray[3] = 50;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label3 shows the fixed caption "Staffing Partner" beside txtConsultancy. The skin is
        /// applied before the text is set, so the caption below is the one that shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label3 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "Label3";

            @__ctrl.Text = "Staffing Partner";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 71842;
            __codeArray[3] = 74;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a wide cell and two nested tables so that txtConsultancy and ImageButton2 sit side
        /// by side with no left padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"2\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-left: 0px\">\r\n                                                                        ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 71916;
            __codeArray[3] = 629;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtConsultancy, a 300-pixel read-only box shown next to the ImageButton2 search
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtConsultancy() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtConsultancy = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.CssClass = "input1";

            @__ctrl.ID = "txtConsultancy";

            // ReadOnly renders the readonly attribute, so the browser stops users from typing into
            // the box.
            @__ctrl.ReadOnly = true;

            // Unit(300D, Pixel) renders as width 300px. The D suffix only makes the literal a
            // double, as the Unit constructor expects.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 72545;
            __codeArray[3] = 187;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell and opens the cell that holds ImageButton2 on the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"padding-left: 0px\">\r\n                                                                        ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 72732;
            __codeArray[3] = 249;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ImageButton2, a 16-by-16-pixel icon that runs the client function openSearch
        /// when clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            this.ImageButton2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "ImageButton2";

            // Height and Width are both set to 16 pixels, so the emp1.gif icon is scaled to that
            // size whatever its own dimensions are.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.ImageUrl = "~/Images/emp1.gif";

            // The three arguments are quoted literals, so any rename of the elements or the search
            // key that openSearch uses must also be made in this string. The escaped single quotes
            // are plain quote characters in the rendered onclick handler.
            @__ctrl.OnClientClick = "openSearch(\'hdnConsultancy\',\'txtHFld\',\'ExtReferenceMaster\');";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 72981;
            __codeArray[3] = 339;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Staffing Partner row and its nested tables, then opens the label cell of the
        /// next row, which holds the selection-date range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"LabelCell\">\r\n                                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 73320;
            __codeArray[3] = 658;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label4 captions the From/To pair of txtFromDate and txtToDate with "Candidate Selection
        /// Date"; the "To Date" caption for the second box is plain text inside a literal, not a
        /// Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label4 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "Label4";

            @__ctrl.Text = "Candidate Selection Date";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 73978;
            __codeArray[3] = 82;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the LabelCell2 cell and a nested table whose first cell holds txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"LabelCell2\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 74060;
            __codeArray[3] = 385;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtFromDate, 85 pixels wide, the start of the selection-date range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtFromDate = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.CssClass = "input1";

            @__ctrl.ID = "txtFromDate";

            // The limit of 9 matches the dd-MMM-yy output of its extender, 2+1+3+1+2 characters,
            // so a picked date fills the box exactly.
            @__ctrl.MaxLength = 9;

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 74445;
            __codeArray[3] = 104;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Besides closing the text box cell, this literal carries a plain HTML image input with id
        /// imagebtn1. It renders with that id exactly as written, and the extender below names it
        /// as its popup button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            <input type=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 74549;
            __codeArray[3] = 383;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtFromDate_CalendarExtender, which opens a date picker for txtFromDate from the
        /// plain image input imagebtn1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();

            this.txtFromDate_CalendarExtender = @__ctrl;

            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            ((System.Web.UI.Control)(@__ctrl)).ID = "txtFromDate_CalendarExtender";

            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;

            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtFromDate";

            // Same dd-MMM-yy format as the other extenders, so every date box on this page
            // receives text in one shape.
            @__ctrl.Format = "dd-MMM-yy";

            // Refers to the id written in the preceding literal. Because that input is not a
            // server control, this string must match the raw HTML id.
            @__ctrl.PopupButtonID = "imagebtn1";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 74932;
            __codeArray[3] = 311;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-date cell and opens the to-date side. The "To Date" caption is written
        /// straight into this markup with a 27-pixel left padding rather than through a Label
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                            <td>\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 27px\">To Date\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-left: 0px\">\r\n                                                                        ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 75243;
            __codeArray[3] = 956;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtToDate, the end of the selection-date range, with the same width, style class
        /// and 9-character limit as txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtToDate = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.CssClass = "input1";

            @__ctrl.ID = "txtToDate";

            @__ctrl.MaxLength = 9;

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 76199;
            __codeArray[3] = 102;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Carries the plain image input image2, which the next extender uses as its popup button,
        /// in the same way imagebtn1 serves txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"padding-left: 0px\">\r\n                                                                        <input type=\"image\" id=\"image2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                                        ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 76301;
            __codeArray[3] = 428;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtToDate_CalendarExtender, which binds a date picker to txtToDate and opens it
        /// from the image2 input in the preceding literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();

            this.txtToDate_CalendarExtender = @__ctrl;

            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            ((System.Web.UI.Control)(@__ctrl)).ID = "txtToDate_CalendarExtender";

            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;

            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtToDate";

            @__ctrl.Format = "dd-MMM-yy";

            // Must equal the id written in the __control171 markup. A mismatch between the two
            // would leave the date box without its trigger, though the box itself still renders.
            @__ctrl.PopupButtonID = "image2";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 76729;
            __codeArray[3] = 328;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes every open cell, row and table of the second panel, ending the layout opened by
        /// the __control163 literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 77057;
            __codeArray[3] = 574;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds panelConsultWiseCostAnalysisRpt from 18 children: 10 literals and 8 server
        /// controls, covering the Staffing Partner row and the selection-date range. As with the
        /// first panel, building it also sets each named child's page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelConsultWiseCostAnalysisRpt() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            this.panelConsultWiseCostAnalysisRpt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "panelConsultWiseCostAnalysisRpt";

            // Both opening literals are added before Label3, so the first two entries of the
            // panel's child collection are plain markup.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control163();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtConsultancy();
            __parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl6);

            System.Web.UI.WebControls.ImageButton __ctrl7 = this.__BuildControlImageButton2();
            __parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl9);

            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl10);

            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltxtFromDate();
            __parser.AddParsedSubObject(__ctrl11);

            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl12);

            // The from-date extender comes right after the literal that holds imagebtn1, so its
            // popup button is already in the markup ahead of it.
            AjaxControlToolkit.CalendarExtender __ctrl13 = this.__BuildControltxtFromDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl13);

            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl14);

            System.Web.UI.WebControls.TextBox __ctrl15 = this.__BuildControltxtToDate();
            __parser.AddParsedSubObject(__ctrl15);

            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl16);

            AjaxControlToolkit.CalendarExtender __ctrl17 = this.__BuildControltxtToDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl17);

            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl18);

            // Reported after all 18 children, following the same order as the first panel, where
            // the container's trace entry comes last.
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 71443;
            __codeArray[3] = 6200;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row of the second panel and opens the next row and cell, where the vacancy
        /// posting-date fields begin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 77643;
            __codeArray[3] = 164;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new table and its label cell for the Post From Date row. This markup is the same
        /// as the opening of the second panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td class=\"LabelCell\">\r\n                                                ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 77859;
            __codeArray[3] = 209;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label5 captions the txtVRPostFromDt box with "Post From Date".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label5 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "Label5";

            @__ctrl.Text = "Post From Date";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 78068;
            __codeArray[3] = 72;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 133-pixel-wide cell and a nested table so the from-date box and its calendar
        /// icon line up in that fixed width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 133px\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 78140;
            __codeArray[3] = 387;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtVRPostFromDt with the same 85-pixel width and 9-character limit as the other
        /// dd-MMM-yy date boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtVRPostFromDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtVRPostFromDt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.CssClass = "input1";

            @__ctrl.ID = "txtVRPostFromDt";

            @__ctrl.MaxLength = 9;

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 78527;
            __codeArray[3] = 173;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell and opens the cell into which the extender and then the image1
        /// input are written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 78700;
            __codeArray[3] = 213;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtVRPostFromDt_CalendarExtender. Here the popup button image1 is written in
        /// markup that is added after the extender, not before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtVRPostFromDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();

            this.txtVRPostFromDt_CalendarExtender = @__ctrl;

            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            ((System.Web.UI.Control)(@__ctrl)).ID = "txtVRPostFromDt_CalendarExtender";

            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;

            // Format and PopupButtonID are set before TargetControlID in this builder. They are
            // plain property assignments, so their order here has no effect.
            @__ctrl.Format = "dd-MMM-yy";

            // Stores only the string "image1". Nothing is looked up at this point, so the input
            // that carries that id can come later in the page.
            @__ctrl.PopupButtonID = "image1";

            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtVRPostFromDt";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 78913;
            __codeArray[3] = 316;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Carries the image1 input used by the preceding extender, then closes the from-date cells
        /// and opens the Post To Date side of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <input id=\"image1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                type=\"image\" />\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 79229;
            __codeArray[3] = 804;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label6 captions txtVRPostToDt with "Post To Date". Unlike "To Date" in the second panel,
        /// this caption is a Label control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.Label6 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.ID = "Label6";

            @__ctrl.Text = "Post To Date";

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 80033;
            __codeArray[3] = 70;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell and a nested table for txtVRPostToDt, following the same padding-free table
        /// pattern as the other date fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-left: 0px\">\r\n                                                                        ");
            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 80103;
            __codeArray[3] = 464;
            __codeArray[4] = true;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtVRPostToDt, the end of the posting-date range. Its settings match
        /// txtVRPostFromDt: the input1 style class, 85-pixel width and 9-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtVRPostToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtVRPostToDt = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            @__ctrl.CssClass = "input1";

            @__ctrl.ID = "txtVRPostToDt";

            // Nine characters again fits the dd-MMM-yy form exactly, so the box holds a full date
            // in that form with no room left over.
            @__ctrl.MaxLength = 9;

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);

            object[] __codeArray = new object[5];
            __codeArray[0] = @__ctrl;
            __codeArray[2] = 80567;
            __codeArray[3] = 106;
            __codeArray[4] = false;
            __PageInspector_SetTraceData(__codeArray);
            return @__ctrl;
        }
    }
}
