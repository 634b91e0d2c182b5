/*
 * Builds, one method at a time, the server controls and static HTML fragments for a block of
 * filter fields on the training report page. The page derives from Training_TrainingReport and
 * also serves as an IHttpHandler. Each control builder creates a control, stores it in the
 * matching page field, applies the page's stylesheet skin, and then sets its ID and properties, so
 * the explicit values win over skin values. Drop-down builders hand their Items collection to a
 * helper that appends items from small per-item builders in a fixed order. Four date text boxes
 * are each tied to a CalendarExtender through TargetControlID and to an image input through
 * PopupButtonID. The literal fragments close and open table cells and rows, so they form valid
 * table markup only when emitted in sequence between the controls they surround.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// training_trainingreport_aspx control class.
    /// </summary>
    /// <remarks>
    /// Auto-generated partial class.
    /// </remarks>
    public partial class training_trainingreport_aspx : Training_TrainingReport, System.Web.IHttpHandler {

        /// <summary>
        /// Creates the first choice of the visibility list. Only Text is set, so by the ListItem
        /// rule Value falls back to the Text: choosing this item reads back as the value "All".
        /// That value is what tells it apart from the "1" and "0" items built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control60()
        {

global::System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.ListItem();

@__ctrl.Text = "All";

return @__ctrl;
        }
        
        /// <summary>
        /// SelectedValue reports "1" when this item is chosen. The displayed Text can therefore be
        /// reworded without changing the value read back, but changing "1" changes what any reader
        /// of the list receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control61()
        {

global::System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.ListItem();

@__ctrl.Text = "Public";

@__ctrl.Value = "1";

return @__ctrl;
        }
        
        /// <summary>
        /// Private carries the value "0", the counterpart of Public's "1". The three visibility
        /// values "All", "1" and "0" must stay distinct for a selection to be told apart from the
        /// others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control62()
        {

global::System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.ListItem();

@__ctrl.Text = "Private";

@__ctrl.Value = "0";

return @__ctrl;
        }
        
        /// <summary>
        /// Fills the visibility list in the order All, Public, Private. When no item is marked
        /// Selected, a DropDownList shows its first item, so All is the default on first display;
        /// inserting an item before it would change that default. Each Add appends, so running this
        /// twice on the same collection would leave six items with repeated values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control60();
@__ctrl.Add(__ctrl1);

global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control61();
@__ctrl.Add(__ctrl2);

global::System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control62();
@__ctrl.Add(__ctrl3);

        }
        
        /// <summary>
        /// Creates the visibility drop-down. It is published through the cboVisible field before
        /// anything else is set, so code using that field works on this exact instance and sees
        /// every property set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboVisible() {

global::System.Web.UI.WebControls.DropDownList @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
this.cboVisible = @__ctrl;

// Applying the stylesheet skin before the explicit assignments below lets those assignments take
// precedence over any skin value for the same property; moving this call after them would let the
// skin overwrite them.
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "cboVisible";

            // Items are filled after the skin is applied, through the helper that appends the
            // three visibility choices to this list's own collection.
            this.__BuildControl__control59(@__ctrl.Items);
            // Registers the finished control with __PageInspector_SetTraceData along with fixed
            // values, then returns it; the other builders end the same way.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25398, 539, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the cell that holds the visibility list and opens the next cell, where the
        /// training-source caption goes. The indentation whitespace is written to the response
        /// exactly as it stands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25937, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the training-source drop-down. The Text is set after the skin is applied, so
        /// a skin cannot replace this caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbltype() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lbltype = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lbltype";

@__ctrl.Text = "Training Source";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26172, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the training-source drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26246, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// First training-source choice. With no Value assigned, it reads back as "All", the same
        /// value as the first item of the visibility list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control66()
        {

global::System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.ListItem();

@__ctrl.Text = "All";

return @__ctrl;
        }
        
        /// <summary>
        /// Internal is reported to the server as the single letter "I".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control67()
        {

global::System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.ListItem();

@__ctrl.Text = "Internal";

@__ctrl.Value = "I";

return @__ctrl;
        }
        
        /// <summary>
        /// External is reported as "E", so the three training-source values are "All", "I" and "E".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control68()
        {

global::System.Web.UI.WebControls.ListItem @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.ListItem();

@__ctrl.Text = "External";

@__ctrl.Value = "E";

return @__ctrl;
        }
        
        /// <summary>
        /// Appends All, Internal and External in that order. All sits at index 0 and is therefore
        /// shown by default unless another item is selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control66();
@__ctrl.Add(__ctrl1);

global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control67();
@__ctrl.Add(__ctrl2);

global::System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control68();
@__ctrl.Add(__ctrl3);

        }
        
        /// <summary>
        /// Builds the training-source drop-down in the same sequence as the visibility list: create
        /// it, store it in cboType, apply the skin, set the ID, then fill the items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboType() {

global::System.Web.UI.WebControls.DropDownList @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
this.cboType = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "cboType";

            this.__BuildControl__control65(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26481, 539, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the training-source cell and adds an empty cell holding only a non-breaking
        /// space. It then ends the first table row and opens the next row with a LabelWidth cell
        /// for the start-date caption. The doubled quotes become ordinary quotes around the class
        /// value in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>&nbsp;
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td class=""LabelWidth"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27020, 566, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the start-date box. The trailing space in the Text is rendered as part of
        /// the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStrtDt() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblStrtDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblStrtDt";

@__ctrl.Text = "Training Start Date ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27586, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the start-date caption cell to the cell that holds the date text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27667, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the training start date. CalendarExtender1 targets the ID "txtSrtDt", so
        /// renaming the box here without changing that TargetControlID would detach the calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSrtDt() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtSrtDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtSrtDt";

@__ctrl.CssClass = "input100";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27902, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only fragment placed between the start-date box and its calendar extender
        /// inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27978, 78, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a pop-up calendar to the start-date box. The extender locates its target and
        /// its button by ID, not by position, so the box "txtSrtDt" and the image input "image1"
        /// must keep these exact IDs. That image input is emitted in the next fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {

global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();
this.CalendarExtender1 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "CalendarExtender1";

@__ctrl.Enabled = true;

// A date picked from the calendar is written into the box as a two-digit day, an abbreviated month
// name and a two-digit year, joined by hyphens. Text in the box follows this pattern whenever the
// calendar filled it.
@__ctrl.Format = "dd-MMM-yy";

@__ctrl.PopupButtonID = "image1";

// This must equal the ID given to the start-date text box for the calendar to attach to it.
@__ctrl.TargetControlID = "txtSrtDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28056, 326, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the start-date cell and opens a zero-padding cell holding the image input
        /// "image1", which CalendarExtender1 uses as its pop-up button. The input is plain markup
        /// rather than a server control, and the extender reaches it only through the matching
        /// PopupButtonID. A padleft10 cell then opens for the end-date caption on the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""padding-left: 0px"">
                                                                            <input id=""image1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                type=""image"" />
                                                                        </td>
                                                                        <td class=""padleft10"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28382, 700, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the end-date box, placed on the row opened for the start date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEndDt() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblEndDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblEndDt";

@__ctrl.Text = "Training End Date ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29082, 78, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the end-date caption cell to the cell holding its text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29160, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the training end date. It is linked to CalendarExtender2 through its ID
        /// "txtEndDt".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEndDt() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtEndDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtEndDt";

@__ctrl.CssClass = "input100";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29395, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the end-date box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29471, 78, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as the start-date calendar, but bound to "txtEndDt" and to the pop-up image
        /// "image2". Both training dates therefore show in the same dd-MMM-yy pattern. Nothing here
        /// requires the end date to fall on or after the start date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {

global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();
this.CalendarExtender2 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "CalendarExtender2";

@__ctrl.Enabled = true;

@__ctrl.Format = "dd-MMM-yy";

@__ctrl.PopupButtonID = "image2";

@__ctrl.TargetControlID = "txtEndDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29549, 326, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the end-date cell and emits the cell with the "image2" button. It then ends the
        /// row and opens the next row's caption cell for the proposal-date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""padding-left: 0px"">
                                                                            <input id=""image2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                type=""image"" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td class=""LabelWidth"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29875, 850, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the lower bound of the proposal-date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProp() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblProp = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblProp";

@__ctrl.Text = "From Proposal Date ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30725, 78, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the cell that holds the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30803, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the start of the proposal-date range. CalendarExtender3 targets it by the
        /// ID "txtFrmPropDt".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFrmPropDt() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtFrmPropDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtFrmPropDt";

@__ctrl.CssClass = "input100";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31038, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31118, 78, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the proposal-date lower bound, opened by "image3". The six extenders each
        /// pair one text box with one image, numbered 1 through 6 in the order their rows appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {

global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();
this.CalendarExtender3 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "CalendarExtender3";

@__ctrl.Enabled = true;

@__ctrl.Format = "dd-MMM-yy";

@__ctrl.PopupButtonID = "image3";

@__ctrl.TargetControlID = "txtFrmPropDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31196, 330, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-proposal cell and emits the "image3" button. It then opens a padleft10
        /// cell for the to-proposal caption on the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""padding-left: 0px"">
                                                                            <input id=""image3"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                type=""image"" />
                                                                        </td>
                                                                        <td class=""padleft10"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31526, 700, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the upper bound of the proposal-date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLast() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblLast = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblLast";

@__ctrl.Text = "To Proposal Date";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32226, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the cell that holds the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32301, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the end of the proposal-date range. CalendarExtender4 targets it by the ID
        /// "txtToPropDt".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtToPropDt() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtToPropDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtToPropDt";

@__ctrl.CssClass = "input100";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32536, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32615, 78, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the proposal-date upper bound, opened by "image4" and writing into
        /// "txtToPropDt". The two proposal boxes are filled independently of each other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {

global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();
this.CalendarExtender4 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "CalendarExtender4";

@__ctrl.Enabled = true;

@__ctrl.Format = "dd-MMM-yy";

@__ctrl.PopupButtonID = "image4";

@__ctrl.TargetControlID = "txtToPropDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32693, 329, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the to-proposal cell after the "image4" button and ends the row. It then opens
        /// the caption cell for the last-enrollment date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""padding-left: 0px"">
                                                                            <input id=""image4"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                type=""image"" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td class=""LabelWidth"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33022, 850, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the lower bound of the last-enrollment date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.Label1 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "Label1";

@__ctrl.Text = "From Last Enrollment Date ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33872, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the cell that holds the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33956, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the start of the last-enrollment range. CalendarExtender5 targets it by the
        /// ID "txtFrmLastDt".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFrmLastDt() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtFrmLastDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtFrmLastDt";

@__ctrl.CssClass = "input100";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34191, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34271, 78, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the last-enrollment lower bound, opened by "image5", using the same
        /// dd-MMM-yy pattern as the other four date boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender5() {

global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();
this.CalendarExtender5 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "CalendarExtender5";

@__ctrl.Enabled = true;

@__ctrl.Format = "dd-MMM-yy";

@__ctrl.PopupButtonID = "image5";

@__ctrl.TargetControlID = "txtFrmLastDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34349, 330, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-enrollment cell and emits the "image5" button. It then opens a padleft10
        /// cell for the to-enrollment caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""padding-left: 0px"">
                                                                            <input id=""image5"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                type=""image"" />
                                                                        </td>
                                                                        <td class=""padleft10"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34679, 700, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the upper bound of the last-enrollment range. A Label writes its Text into
        /// the response without HTML encoding, so the &lt;br/&gt; breaks the caption over two lines
        /// instead of appearing as visible text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.Label3 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "Label3";

@__ctrl.Text = "To Last <br/> Enrollment Date";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35379, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the cell that holds the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35466, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the end of the last-enrollment range. CalendarExtender6 targets it by the
        /// ID "txtToLastDt".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtToLastDt() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtToLastDt = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtToLastDt";

@__ctrl.CssClass = "input100";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35701, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35780, 78, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the last-enrollment upper bound, opened by "image6". It is the last of the
        /// six date pickers built here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender6() {

global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();
this.CalendarExtender6 = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "CalendarExtender6";

@__ctrl.Enabled = true;

@__ctrl.Format = "dd-MMM-yy";

@__ctrl.PopupButtonID = "image6";

@__ctrl.TargetControlID = "txtToLastDt";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35858, 329, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the to-enrollment cell after the "image6" button and ends the row. It then opens
        /// the caption cell of the row for batch size and duration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td style=""padding-left: 0px"">
                                                                            <input id=""image6"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                type=""image"" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td class=""LabelWidth"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36187, 850, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the batch-size box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSize() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblSize = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblSize";

@__ctrl.Text = "Batch Size";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37037, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the batch-size caption cell to the cell that holds the entry box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37106, 235, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Entry box for the batch size. It has no calendar, and unlike the date boxes it carries
        /// extra client-side attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBatchSize() {

global::System.Web.UI.WebControls.TextBox @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.TextBox();
this.txtBatchSize = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBatchSize";

@__ctrl.CssClass = "input100";

// The keypress handler returns whatever OnlyNumber returns; a false result cancels the keystroke
// in the browser, so only keys that function accepts reach the box. The check runs only in the
// browser.
@__ctrl.Attributes.Add("onkeypress", "return OnlyNumber();");

// Right-aligns the entered digits through an inline style attribute, added alongside the CssClass.
@__ctrl.Attributes.Add("Style", "text-align: right");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37341, 221, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the batch-size cell, adds a spacer cell holding a non-breaking space, and opens
        /// the cell for the duration caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89()
        {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>&nbsp;
                                                                        </td>
                                                                        <td>
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37562, 398, true });
return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the duration field, which the label text gives in days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDuration() {

global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();
this.lblDuration = @__ctrl;

@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblDuration";

@__ctrl.Text = "Duration Days";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37960, 76, false });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
