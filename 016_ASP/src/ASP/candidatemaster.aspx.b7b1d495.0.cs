/*
 * Builds a block of a candidate-entry form as a two-column HTML table, one control per private
 * method, covering job history, salaries, preferred location, remarks, emergency contact,
 * languages and department. Each Label or TextBox builder creates its control and stores it in a
 * page field so code on the CandidateMasterfrm side can read or set it. It then applies the page's
 * stylesheet skin before its own property settings and reports the control to
 * __PageInspector_SetTraceData before returning it. The LiteralControl builders return raw markup
 * that closes one cell or row and opens the next, so the returned controls only form valid table
 * markup when placed in the order the methods appear: label, cell break, input, row break.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Microsoft.VisualBasic;
    
    
    public partial class recr_candidatemaster_aspx : global::CandidateMasterfrm, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the single-line box for the position applied for. DebuggerNonUserCode makes
        /// debuggers running with Just My Code step over this method, as they do every builder
        /// here. MaxLength 100 renders as the input's maxlength, so the browser stops typing at 100
        /// characters. The 350-pixel width matches the other single-line and multi-line boxes in
        /// the form's right-hand column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPosApplied() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before any property is set, so txtPosApplied refers to this
            // exact instance from here on, and code reading the field later sees the configured
            // control.
            this.txtPosApplied = @__ctrl;
            // ApplyStyleSheetSkin runs before ID, MaxLength and Width are set, so any value a
            // stylesheet skin gives these properties is overwritten by the explicit settings
            // below. Moving this call after them would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPosApplied";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // Passes the control with null, 101970, 91 and false. Across the builders the third
            // and fourth values chain: 101970 plus 91 gives 102061, the third value used by the
            // next builder. The last value is false for every Label and TextBox and true for every
            // LiteralControl.
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        101970,
                        91,
                        false});
            // Nothing in this method adds the box to a parent, so it appears on the page only once
            // the caller places the returned instance in the control tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns fixed markup that ends the cell holding the position box, ends its row, and
        /// opens a new row and its first cell. The label built next therefore starts a fresh line
        /// of the form. Every builder here with this same text passes 324 as its fourth trace
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            // A LiteralControl is not stored in any field, so the returned reference and this
            // trace call are the only places the new instance is handed on.
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        102061,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the previous-organization row and keeps it in lblPrveOrg. It has
        /// no AssociatedControlID, so it renders as a span rather than a label element tied to
        /// txtPrevOrg. Clicking the caption therefore does not focus the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPrveOrg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPrveOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPrveOrg";
            @__ctrl.Text = "Previous Organization Name";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        102385,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the input cell of the same row, so the box built next
        /// sits beside its caption. Every occurrence of this shorter fragment passes 199 as its
        /// fourth trace value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        102473,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the previous-organization box in txtPrevOrg, with the same 100-character limit
        /// and 350-pixel width as the position-applied box above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPrevOrg() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPrevOrg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPrevOrg";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        102672,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same row break as before the previous-organization row, here closing that row and
        /// opening the last-position row. Its trace values 102760 and 324 follow from 102672 plus
        /// 88.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        102760,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Last Position" caption in lblLastPosition, placed in the left cell of the
        /// row opened by the preceding fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLastPosition() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLastPosition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLastPosition";
            @__ctrl.Text = "Last Position";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        103084,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the last-position row, moving from the caption cell to the cell that
        /// holds txtLastPosition.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        103164,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the last-position box in txtLastPosition. Its MaxLength of 255 is the largest of
        /// the single-line boxes here, against 100 for organization and position applied, while the
        /// width stays at 350 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLastPosition() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastPosition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLastPosition";
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        103363,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break that ends the last-position row and opens the salary row, whose first cell
        /// receives the Last Salary caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        103456,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Last Salary" caption. It takes the outer left cell on its own, while the
        /// Expected Salary caption sits inside the nested table in the right cell, so both salaries
        /// share one outer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLastSal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLastSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLastSal";
            @__ctrl.Text = "Last Salary";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        103780,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right cell with zero left padding and puts a full-width table with no cell
        /// padding or spacing inside it. That table's first cell is 29 percent wide for txtLastSal.
        /// The three nested widths, 29, 25 and 40 percent, add up to 94, leaving 6 percent for the
        /// browser's table layout to spread.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td style=""padding-left: 0px"">
                                                                <table cellpadding=""0px"" cellspacing=""0px"" width=""100%"">
                                                                    <tr>
                                                                        <td style=""width: 29%"">
                                                                            ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        103853,
                        530,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the last-salary box in txtLastSal, 100 pixels wide instead of 350 so it fits the
        /// 29-percent nested cell. Only length is capped: MaxLength 10 admits a value such as
        /// 1234567.89, which is exactly ten characters, and stops typing after that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLastSal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLastSal";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        104383,
                        113,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the 29-percent cell holding txtLastSal and opens the 25-percent cell of the same
        /// nested row for the Expected Salary caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""width: 25%"">
                                                                            ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        104496,
                        254,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Expected Salary" caption in lblExpectedSal. Being inside the nested table,
        /// it sits mid-row rather than in the outer left column like the other captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExpectedSal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblExpectedSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblExpectedSal";
            @__ctrl.Text = "Expected Salary";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        104750,
                        81,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption's 25-percent nested cell and opens the 40-percent cell that receives
        /// txtExpectedSal, the last cell of the nested row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""width: 40%"">
                                                                            ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        104831,
                        254,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the expected-salary box in txtExpectedSal with the same 100-pixel width,
        /// 10-character limit and right alignment as txtLastSal, so the two amounts look alike on
        /// one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtExpectedSal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtExpectedSal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtExpectedSal";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        105085,
                        117,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes, in order, the 40-percent nested cell, the nested row, the nested table, the
        /// outer right cell and the outer salary row, then opens a new outer row and its first
        /// cell. Dropping any of these closing tags would leave the nested table open and pull the
        /// following rows into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        105202,
                        552,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation, so it renders nothing visible. It sits between
        /// the cell just opened and the Preferred Job Location caption, with trace values 105852
        /// and 66.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        105852,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Preferred Job Location" caption in lbl_PrefLocation for the left cell of
        /// the row opened two fragments earlier.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_PrefLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_PrefLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_PrefLocation";
            @__ctrl.Text = "Preferred Job Location";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        105918,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the preferred-location row, moving to the cell that holds the
        /// multi-line location box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        106008,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the preferred-location box in txt_PrefLocation as a multi-line box, which
        /// renders as a textarea. MaxLength is not set here, and a TextBox does not render it for a
        /// textarea. The only length figure attached is 100, passed to the page script
        /// restrictMaxChars.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_PrefLocation() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_PrefLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_PrefLocation";
            // The two attributes added below put the same restrictMaxChars call with 100 on both
            // onKeyUp and onChange. The call therefore fires on each key release and again when an
            // edited value is committed, for example after a mouse paste that raises no key event.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "restrictMaxChars(this, 100)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "restrictMaxChars(this, 100)");
            // MultiLine mode together with the 50-pixel height gives a box of a few text lines.
            // The 350-pixel width keeps it aligned with the single-line boxes in the same column.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        106207,
                        259,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the preferred-location row and opening the reference-remark row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        106466,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Reference Remark" caption and stores it in Label1 as it stands. Code
        /// elsewhere has to use that field name to reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Reference Remark";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        106790,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the reference-remark row, leading to the cell that receives
        /// txtRefRemark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        106864,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference-remark box in txtRefRemark as a 50-by-350-pixel textarea. Its
        /// onKeyUp and onChange attributes pass 1000 to restrictMaxChars, ten times the figure used
        /// for the preferred-location box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRefRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRefRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRefRemark";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "restrictMaxChars(this, 1000)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "restrictMaxChars(this, 1000)");
            // Height and TextMode are set after the script attributes here, the reverse of
            // txt_PrefLocation. Nothing changes as a result, because every property and attribute
            // is in place before the control renders.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        107063,
                        257,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the reference-remark row and opening the medical-remark row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        107320,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Medical Remark" caption and stores it in Label3, the left cell of the
        /// medical-remark row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Medical Remark";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        107644,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the medical-remark row, leading to the cell that holds txtMediRemark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        107716,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the medical-remark box in txtMediRemark with the same shape as txtRefRemark: a
        /// textarea 50 by 350 pixels, with 1000 passed to restrictMaxChars on key-up and on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMediRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMediRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMediRemark";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "restrictMaxChars(this, 1000)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "restrictMaxChars(this, 1000)");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        107915,
                        258,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the medical-remark row and opening the first of the three
        /// emergency-contact rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        108173,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Emergency Contact Person Name" caption in lblEmergCPName, the longest
        /// caption text in this part of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmergCPName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmergCPName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmergCPName";
            @__ctrl.Text = "Emergency Contact Person Name";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        108497,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the emergency-contact-name row, leading to the cell that holds
        /// txtEmergCPName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        108592,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the emergency-contact name box in txtEmergCPName, a single-line box with a
        /// 40-character limit at the common 350-pixel width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmergCPName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmergCPName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmergCPName";
            @__ctrl.MaxLength = 40;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        108791,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the contact-name row and opening the contact-number row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        108882,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Emergency Contact Number" caption in lblEmergCPNo for the left cell of the
        /// contact-number row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmergCPNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmergCPNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmergCPNo";
            @__ctrl.Text = "Emergency Contact Number";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        109206,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the contact-number row, leading to the cell that holds txtEmergCPNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        109294,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the contact-number box in txtEmergCPNo. It carries no script or style attribute,
        /// so any characters are accepted up to MaxLength 10, and a 12-digit number cannot be typed
        /// in full. The box keeps the 350-pixel width even though it holds far fewer characters
        /// than the salary boxes' width allows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmergCPNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmergCPNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmergCPNo";
            @__ctrl.MaxLength = 10;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        109493,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the contact-number row and opening the relation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        109582,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Relation" caption in lblEmergCPRelation. It is the third emergency-contact
        /// row, placed below the name and number rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmergCPRelation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmergCPRelation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmergCPRelation";
            @__ctrl.Text = "Relation";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        109906,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the relation row, leading to the cell that holds txtEmergCPRelation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        109984,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the relation box in txtEmergCPRelation, a single-line box limited to 20
        /// characters at 350 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmergCPRelation() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmergCPRelation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmergCPRelation";
            @__ctrl.MaxLength = 20;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        110183,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the relation row and opening the languages row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        110279,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Languages Known" caption in lblLanguagesKnwn for the left cell of the
        /// languages row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLanguagesKnwn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLanguagesKnwn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLanguagesKnwn";
            @__ctrl.Text = "Languages Known";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        110603,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the languages row, leading to the cell that holds txtLanguagesKnwn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        110686,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the languages box in txtLanguagesKnwn, one free-text line limited to 100
        /// characters, so all languages share that single 100-character field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLanguagesKnwn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLanguagesKnwn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLanguagesKnwn";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        110885,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the languages row and opening the department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        110980,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the department caption in lblDept. Its Text ends with a space, which HTML
        /// rendering collapses but which stays in the Text value if code reads or compares it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDept() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDept";
            @__ctrl.Text = "Department ";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        111304,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break inside the department row, leading to the cell that holds txtDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        111374,
                        199,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the department box in txtDept with a 35-character limit, between the relation
        /// box's 20 and the organization box's 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDept";
            @__ctrl.MaxLength = 35;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        111573,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the department row and opening the row whose left cell receives the QID
        /// position caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        111657,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "QID Position " caption in lblQIdPos, whose Text also ends with a space. Its
        /// trace values 111981 and 74 continue the chain from the preceding fragment: 111657 plus
        /// 324 gives 111981.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblQIdPos() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblQIdPos = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblQIdPos";
            @__ctrl.Text = "QID Position ";
            this.__PageInspector_SetTraceData(
                new object[] {
                        @__ctrl,
                        null,
                        111981,
                        74,
                        false});
            return @__ctrl;
        }
    }
}
