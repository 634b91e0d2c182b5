/*
 * Builds one section of a shift change request page's control tree. It covers the last row of a
 * hidden employee details table, the effective-date and shift entry form with a remark box, and an
 * approver panel holding a manager remark and a status list. Each builder creates one control,
 * sets its properties, stores it in a page field where one exists, and returns it. Container
 * builders call child builders in a fixed order and append each result, so call order is render
 * order. Literal builders supply the static HTML that opens and closes the table rows and cells
 * around the server controls, so the markup is only well formed while those literals stay in
 * sequence. The effective-date box and both shift lists post back as soon as they change.
 */
namespace ASP
{
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using AjaxControlToolkit;

    
    public partial class atten_shiftchangerequest_aspx : global::Atten_ShiftChangeRequest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the whitespace literal that closes the joining-date value cell.
        /// __BuildControl__control220 adds it after lblJoiningDt. It is kept in no field, so it can
        /// only be reached through that cell's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control222() {
            System.Web.UI.LiteralControl @__ctrl;
            // The text is only a line break and indentation. It keeps the rendered HTML laid out
            // like the markup and has no visible effect inside the table cell.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            // Passes the new control to __PageInspector_SetTraceData before returning it. In this
            // class the last flag is true for every literal builder and false for every other
            // builder.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46357, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell for the joining date. It is a td with the class EmpInfo__Value
        /// that holds a leading literal, the label returned by __BuildControllblJoiningDt, and a
        /// trailing literal, in that order. __BuildControl__control216 places this cell second in
        /// its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control220() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The class goes in as a raw attribute, so it renders exactly as written. The
            // Caption/Value class pairing lets the two kinds of cell be styled differently.
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            System.Web.UI.IParserAccessor @__parser;
            // Children are appended through IParserAccessor.AddParsedSubObject, so each one joins
            // the cell's Controls in call order. Swapping two of these calls swaps their places in
            // the rendered HTML.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblJoiningDt();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control222();
            @__parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46206, 202, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that opens the confirmation-date caption cell, ahead of Label22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46483, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed caption for the confirmation date. The instance is assigned to
        /// this.Label22 before any property is set, so the field and the cell share one object and
        /// later changes through the field show up in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label22 = @__ctrl;
            // ApplyStyleSheetSkin(this) applies the page's style sheet theme first. The ID and
            // Text assigned afterwards therefore take precedence over any skin values for those
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label22";
            // The text keeps its trailing space as written, and that space is rendered inside the
            // caption cell.
            @__ctrl.Text = "Confirmation Dt ";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46533, 75, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that closes the confirmation-date caption cell, after Label22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46608, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the confirmation-date caption cell with the class EmpInfo__Caption, holding
        /// literal, Label22, literal. It is the third cell of the row assembled by
        /// __BuildControl__control216.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control223() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control224();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel22();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46454, 205, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that opens the confirmation-date value cell, ahead of lblConfirm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46732, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblConfirm, which shows the confirmation date. No Text is set here, so it renders
        /// empty until something assigns a value through the lblConfirm field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblConfirm";
            // Bold is set to an explicit false rather than left unset. This makes the label emit a
            // normal font weight, which overrides a bold weight it would otherwise inherit from
            // the cell's CSS class.
            @__ctrl.Font.Bold = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46782, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that closes the confirmation-date value cell, after lblConfirm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control228() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46854, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the confirmation-date value cell with the class EmpInfo__Value, holding literal,
        /// lblConfirm, literal. It mirrors the joining-date value cell and is the fourth cell of
        /// its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control226() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control227();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblConfirm();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control228();
            @__parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46705, 200, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of an existing row instead of returning anything, which is
        /// why it makes no trace call. It adds four cells in this order: the one from
        /// __BuildControl__control217, the joining-date value, the confirmation caption and the
        /// confirmation value. The result is caption/value, caption/value across the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control216(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control217();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control220();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control223();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control226();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds a table row and fills it by passing its Cells collection to
        /// __BuildControl__control216. Html table rows take their cells through Cells rather than
        /// through AddParsedSubObject. The row is ready before it is traced and returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control215() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1;
            __ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control216(__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 45908, 1044, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a table's Rows collection with eight rows built by separate methods, in order. The
        /// last one is the joining-date and confirmation-date row from __BuildControl__control215.
        /// The order here sets the top-to-bottom order of the employee details table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control126();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control131();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control145();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control159();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control173();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control187();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control201();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control215();
            @__ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Builds tblEmployeeDetails and assigns it to its field before configuring it, so code
        /// working through the field sees the same table that ends up in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblEmployeeDetails() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            this.tblEmployeeDetails = @__ctrl;
            // Padding and spacing are set to zero, and the margin, class and width are applied as
            // raw HTML. Width is a string on HtmlTable, so "100%" renders verbatim as the width
            // attribute.
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Attributes.Add("style", "margin-bottom: 4%");
            @__ctrl.Attributes.Add("class", "empinfoviewclass");
            @__ctrl.Width = "100%";
            @__ctrl.ID = "tblEmployeeDetails";
            // Visible is false here, so neither the table nor any of its eight rows renders until
            // it is set true through the tblEmployeeDetails field. The whole table is still built
            // on every request, so its child label fields always hold instances.
            @__ctrl.Visible = false;
            System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl1;
            __ctrl1 = @__ctrl.Rows;
            // The rows are filled only after the table's own properties are set. The table is then
            // traced and returned with its full row tree.
            this.__BuildControl__control125(__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 38834, 8164, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the entry form markup: a table, its first row, and a 90px label cell. Later
        /// literals close these elements, in the order control230 (cell), control233 (row), and
        /// control241 (table).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control229() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td style=""width: 90px"">
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 46998, 211, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the effective-date caption. Label4 is stored in its field, and its text ends with
        /// an asterisk marking a required value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Effective date *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 47209, 74, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the effective-date label cell and opens the input cell. The text box, calendar
        /// extender and image button that follow all share that one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 47283, 151, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtEffectiveDt, the effective-date text box. It carries the CSS classes input1
        /// and input100 and is stored in its field so the handler can read the entered date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEffectiveDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtEffectiveDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1 input100";
            @__ctrl.ID = "txtEffectiveDt";
            // MaxLength 9 matches the calendar's dd-MMM-yy format: two-digit day, hyphen,
            // three-letter month, hyphen, two-digit year, which is 2+1+3+1+2 = 9 characters. The
            // limit is a rendered attribute that applies to typed input only, not to values posted
            // by other means.
            @__ctrl.MaxLength = 9;
            // With AutoPostBack on, a changed value posts the form as soon as the box loses focus.
            // txtEffectiveDt_TextChanged then runs on the server during the postback's event
            // phase.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtEffectiveDt_TextChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 47434, 219, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace between the effective-date text box and its calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control231() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 47653, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AjaxControlToolkit CalendarExtender that attaches a popup calendar to the
        /// effective-date box. It is stored in txtEffectiveDt_CalendarExtender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtEffectiveDt_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            this.txtEffectiveDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEffectiveDt_CalendarExtender";
            @__ctrl.Enabled = true;
            // The format is the one the popup writes into the box when a day is picked. It must
            // stay within the box's nine-character MaxLength and match what the TextChanged
            // handler expects to parse.
            @__ctrl.Format = "dd-MMM-yy";
            // Both the target and the popup button are found by ID string, so they must stay equal
            // to the IDs set in __BuildControltxtEffectiveDt and __BuildControlimagebtn1. Renaming
            // either control without updating these strings detaches the calendar.
            @__ctrl.PopupButtonID = "imagebtn1";
            @__ctrl.TargetControlID = "txtEffectiveDt";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 47703, 293, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace between the calendar extender and the image button that opens it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control232() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 47996, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds imagebtn1, the small calendar icon whose ID the extender uses as its popup
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputImage __BuildControlimagebtn1() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            
            this.imagebtn1 = @__ctrl;
            @__ctrl.ID = "imagebtn1";
            // The image path is relative, so it resolves from the page's own folder to a sibling
            // Images folder. Moving the page to another folder depth changes where the browser
            // looks for the icon.
            @__ctrl.Src = "../Images/dates.gif";
            // The border and size are set as inline style so the 18x15 icon sits on the text box's
            // line. The type attribute is set explicitly as well.
            @__ctrl.Attributes.Add("style", "border: 0; height: 15px; width: 18px");
            @__ctrl.Attributes.Add("type", "image");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 48046, 176, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the input cell and the effective-date row, then opens the existing-shift row. Its
        /// label cell is 110px, wider than the 90px first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control233() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""width: 110px"">
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 48222, 265, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Existing shift caption. The asterisk in its text marks the field as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Existing shift *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 48487, 74, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the existing-shift label cell and opens the cell that holds the list and its time
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control234() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 48561, 151, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds drpExistingShift. No items are added here, so the list stays empty until it is
        /// filled through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpExistingShift() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            this.drpExistingShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpExistingShift";
            // AutoPostBack makes every selection change post the form at once, and
            // drpExistingShift_SelectedIndexChanged runs during that postback. The list is 350px
            // wide, the same width used for the new shift list and both remark boxes.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpExistingShift_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 48712, 274, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace that separates the existing-shift list from its time label in the
        /// same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 48986, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblExistingShiftTime with no text. It renders empty beside the list until text is
        /// assigned through its field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExistingShiftTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblExistingShiftTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExistingShiftTime";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49036, 64, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the existing-shift row and opens the new-shift row, again with a 110px label
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""width: 110px"">
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49100, 265, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the New shift caption, with an asterisk marking it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "New shift *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49365, 69, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the new-shift label cell and opens the cell that holds the list and its time
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control237() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49434, 151, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds drpNewShift. It follows the same pattern as the existing-shift list: no items,
        /// AutoPostBack, and a 350px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpNewShift() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            this.drpNewShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpNewShift";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // drpNewShift has its own handler, drpNewShift_SelectedIndexChanged, separate from the
            // existing-shift handler. A change to either list is processed independently on the
            // postback.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpNewShift_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49585, 264, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace between the new-shift list and its time label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control238() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49849, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblNewShiftTime with no text. It stays empty until text is assigned through its
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblNewShiftTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblNewShiftTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNewShiftTime";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49899, 59, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the new-shift row and opens the remark row. Its label cell is top-aligned so the
        /// caption lines up with the first line of the 50px-high multi-line box next to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control239() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""width: 110px; vertical-align: top"">
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 49958, 286, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remark caption for the employee's remark, with an asterisk marking it as
        /// required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Remark *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 50244, 66, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark label cell and opens the cell for the remark box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 50310, 151, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtEmpRemark. MultiLine mode renders it as a textarea, sized 50px high and 350px
        /// wide to match the shift lists above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmpRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtEmpRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmpRemark";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 50461, 162, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark cell, the remark row and the entry form table that control229 opened.
        /// This literal must follow the remark box or the table is left unclosed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 50623, 182, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a separate table inside the approver panel. Its first cell is 109px wide and
        /// top-aligned for the multi-line manager remark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table>
                                            <tr>
                                                <td style=""width: 109px; vertical-align: top"">
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 50848, 249, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Manager Remark caption, with an asterisk marking it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Manager Remark *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 51097, 74, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager-remark label cell and opens the cell for its text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 51171, 163, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtApprRemark. It is a 50px by 350px multi-line box with the same dimensions as
        /// the employee remark box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtApprRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtApprRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtApprRemark";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 51334, 167, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager-remark row and opens the status row with a 90px label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 90px"">
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 51501, 284, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Status caption, with an asterisk marking it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Status *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 51785, 66, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status label cell and opens the cell for the status list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 51851, 163, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds drpAppStatus with no items, no AutoPostBack and no event handler. A status choice
        /// reaches the server only when the form is posted by some other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAppStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            this.drpAppStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpAppStatus";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 52014, 124, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status cell, its row, and the table opened by control242 inside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control246() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 52138, 194, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlApprover and stores it in its field. It appends nine children in strict
        /// alternation of literal and server control, and the first and last literals open and
        /// close the panel's inner table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlApprover() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            this.pnlApprover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // No Visible value is set here, so the panel and everything in it render by default.
            // Hiding the approver section depends on setting Visible through the pnlApprover
            // field.
            @__ctrl.ID = "pnlApprover";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control242();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Every child goes through AddParsedSubObject in sequence. The Panel renders them
            // inside its own element in exactly this order.
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control243();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtApprRemark();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control244();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel7();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control245();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = this.__BuildControldrpAppStatus();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control246();
            @__parser.AddParsedSubObject(__ctrl9);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 50805, 1539, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens another table whose first cell is an empty 110px spacer, the same width as the
        /// 110px label cells above. It leaves the table, its row and the second cell open for the
        /// content that comes after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td style=""width: 110px""></td>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 52344, 267, true});
            return @__ctrl;
        }
    }
}
