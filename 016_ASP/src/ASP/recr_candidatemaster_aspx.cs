namespace ASP {
    
    public partial class recr_candidatemaster_aspx : global::CandidateMasterfrm, System.Web.IHttpHandler {
    
    /// <summary>
    /// Returns markup that ends the current cell and row and opens a new row with a canNoLeftPad
    /// cell, leaving the output inside that cell for the control added next. In these verbatim
    /// strings each doubled quote becomes one quote character, so class=""canNoLeftPad"" renders as
    /// class="canNoLeftPad".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control99() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 432 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td class=""canNoLeftPad"">
                                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Builds the "3)" caption for the third unique field. A Label renders as a span, and Style.Add
    /// puts white-space:nowrap into its inline style so the caption cannot wrap. The font size is
    /// fixed at 12 pixels through a FontUnit wrapping a pixel Unit.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblDispUniqueField3() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 34 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
// The new control is stored in the page field before it is configured, so the field and the
// returned object are the same instance, and page code reading lblDispUniqueField3 sees every
// property set below.
lblDispUniqueField3 = __ctrl;

#line default
#line hidden
        
        #line 34 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
// The page's style-sheet skin is applied first so that the explicit values set afterwards take
// precedence over any skin value for the same property. Moving this call after them would let the
// skin overwrite them.
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 34 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lblDispUniqueField3";

#line default
#line hidden
        
        #line 34 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Style.Add("white-space", "nowrap");

#line default
#line hidden
        
        #line 34 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));

#line default
#line hidden
        
        #line 34 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "3)";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes one cell and opens the next canNoLeftPad cell, which is where the third unique-field
    /// text box is placed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control100() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 32 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                            <td class=""canNoLeftPad"">
                                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Text box for the third unique field, 410 pixels wide. MaxLength 50 is rendered as the
    /// input's maxlength, so the browser stops typing after 50 characters.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtUniqueFld3() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 38 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txtUniqueFld3 = __ctrl;

#line default
#line hidden
        
        #line 38 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 38 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txtUniqueFld3";

#line default
#line hidden
        
        #line 38 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 50;

#line default
#line hidden
        
        #line 38 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(410, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the unique-fields fieldset and every table and cell nested around it, then emits a
    /// non-breaking space. It then starts the "Personal Details" section with a canHeader row and
    /// opens the canContent cell and its inner table, stopping inside the first cell, where the
    /// birth-date caption goes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control101() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 41 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </fieldset>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                    &nbsp;
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""canHeader"">Personal Details
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""canContent"">
                                        <table>

                                            <tr>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the birth-date row. The asterisk is part of the text itself and is not added by
    /// any styling.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllbl_CanDob() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 67 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_CanDob = __ctrl;

#line default
#line hidden
        
        #line 67 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 67 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lbl_CanDob";

#line default
#line hidden
        
        #line 67 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Birth Date *";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens a nested one-row table. This lets the date box, its
    /// calendar button, the age caption and the age box sit side by side inside a single
    /// canNoLeftPad cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control102() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 69 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""canNoLeftPad"">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Birth-date text box. With AutoPostBack true, changing its text and leaving the box submits
    /// the form, and on that postback ASP.NET raises TextChanged, which calls
    /// txt_CanDob_TextChanged. MaxLength 10 allows one character more than the nine that the
    /// extender's dd-MMM-yy format writes: 2 day digits, 3 month letters, 2 year digits and 2
    /// hyphens.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxt_CanDob() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_CanDob = __ctrl;

#line default
#line hidden
        
        #line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_CanDob";

#line default
#line hidden
        
        #line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 10;

#line default
#line hidden
        
        #line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(141, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        
        #line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.AutoPostBack = true;

#line default
#line hidden
        
        #line 76 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
// The handler is attached while the control is being built, so it is in place before postback
// events are raised. Without it a changed date would still post back, but no handler of this page
// would run for the change.
__ctrl.TextChanged += new System.EventHandler(this.txt_CanDob_TextChanged);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Emits a line break and indentation between the birth-date box and its calendar button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control103() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 79 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Image button used as the popup trigger of the birth-date calendar extender, matched by its
    /// ID. The ~ in ImageUrl is resolved against the application root when the page renders, so the
    /// image path does not depend on the folder the page sits in. AlternateText becomes the image's
    /// alt text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControllbl_CanDobbtn() {
        global::System.Web.UI.WebControls.ImageButton __ctrl;
        __ctrl = new System.Web.UI.WebControls.ImageButton();

#line 80 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_CanDobbtn = __ctrl;

#line default
#line hidden
        
        #line 80 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 80 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
// This ID must stay equal to PopupButtonID on txt_CanDob_CalendarExtender. Renaming one without
// the other breaks the link between the button and the calendar.
__ctrl.ID = "lbl_CanDobbtn";

#line default
#line hidden
        
        #line 80 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ImageUrl = "~/Images/dates.gif";

#line default
#line hidden
        
        #line 80 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.AlternateText = "Click to show calendar";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Emits whitespace that separates the calendar button from the calendar extender that follows
    /// it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control104() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 83 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Calendar extender that attaches a popup date picker to txt_CanDob, opened by lbl_CanDobbtn.
    /// The chosen date is written in dd-MMM-yy form: two-digit day, three-letter month and
    /// two-digit year, joined by hyphens. Both the target and the popup button are given as ID
    /// strings, so they are looked up by name and not held by reference.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private AjaxControlToolkit.CalendarExtender __BuildControltxt_CanDob_CalendarExtender() {
        global::AjaxControlToolkit.CalendarExtender __ctrl;
        __ctrl = new AjaxControlToolkit.CalendarExtender();

#line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_CanDob_CalendarExtender = __ctrl;

#line default
#line hidden
        
        #line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_CanDob_CalendarExtender";

#line default
#line hidden
        
        #line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Enabled = true;

#line default
#line hidden
        
        #line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
// TargetControlID and PopupButtonID must match the IDs set in __BuildControltxt_CanDob and
// __BuildControllbl_CanDobbtn. A mismatch means the extender cannot find the control it names.
__ctrl.TargetControlID = "txt_CanDob";

#line default
#line hidden
        
        #line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.PopupButtonID = "lbl_CanDobbtn";

#line default
#line hidden
        
        #line 85 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Format = "dd-MMM-yy";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the date cell and opens a right-aligned canTd cell with 36 pixels of left padding,
    /// which holds the age caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control105() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 88 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td class=""canTd canRight"" style=""padding-left: 36px;"">
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the age box. As with the birth-date caption, the asterisk is part of the text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllbl_Age() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 90 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_Age = __ctrl;

#line default
#line hidden
        
        #line 90 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 90 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lbl_Age";

#line default
#line hidden
        
        #line 90 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Age *";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the age-caption cell and opens a right-aligned cell for the age box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control106() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 92 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td align=""right"">
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Age box. It is disabled, so the browser shows it greyed out, the user cannot type into it,
    /// and, like any disabled input, its value is not sent when the form is submitted; any value it
    /// shows has to be set by server code. MaxLength 3 allows up to three characters, for example
    /// 100. The text is right-aligned in a 70-pixel box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxt_Age() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_Age = __ctrl;

#line default
#line hidden
        
        #line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_Age";

#line default
#line hidden
        
        #line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Enabled = false;

#line default
#line hidden
        
        #line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 3;

#line default
#line hidden
        
        #line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        
        #line 99 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Style.Add("text-align", "right");

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the nested date/age table and the birth-date row, then opens the next row's first
    /// cell for the passport caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control107() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 102 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the passport row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllbl_HasPassport() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 110 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_HasPassport = __ctrl;

#line default
#line hidden
        
        #line 110 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 110 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lbl_HasPassport";

#line default
#line hidden
        
        #line 110 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Passport";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Opens a left-aligned cell with zero left padding. Inside it is a borderless table with no
    /// cell padding or spacing, whose first cell, 110 pixels wide, holds the passport dropdown.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control108() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 112 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style='padding-left: 0px' align=""left"">
                                                    <table border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                        <tr>
                                                            <td width=""110px"">
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Passport dropdown; no items are added to it in this builder. AutoPostBack submits the form
    /// as soon as the selection changes, and that postback raises SelectedIndexChanged, which is
    /// handled by dp_HasPassport_SelectedIndexChanged on this page.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList __BuildControldp_HasPassport() {
        global::System.Web.UI.WebControls.DropDownList __ctrl;
        __ctrl = new System.Web.UI.WebControls.DropDownList();

#line 115 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
dp_HasPassport = __ctrl;

#line default
#line hidden
        
        #line 115 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 115 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "dp_HasPassport";

#line default
#line hidden
        
        #line 115 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.AutoPostBack = true;

#line default
#line hidden
        
        #line 115 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.SelectedIndexChanged += new System.EventHandler(this.dp_HasPassport_SelectedIndexChanged);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the dropdown cell and opens the neighbouring cell, which holds the passport-expiry
    /// panel.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control109() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 117 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// First child of the passport-expiry panel. It writes a small table with the "Expiry date *"
    /// caption in a right-aligned cell and opens the cell for the expiry text box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control110() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 120 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <table>
                                                                        <tr>
                                                                            <td class=""canTd canRight"">Expiry date *
                                                                            </td>
                                                                            <td>
                                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Passport expiry text box, 95 pixels wide. MaxLength 9 fits exactly the nine characters that
    /// the dd-MMM-yy format of its calendar extender writes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtPassportExpDt() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 129 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txtPassportExpDt = __ctrl;

#line default
#line hidden
        
        #line 129 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 129 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txtPassportExpDt";

#line default
#line hidden
        
        #line 129 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 9;

#line default
#line hidden
        
        #line 129 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Calendar extender for the expiry box, using the same dd-MMM-yy format as the birth-date
    /// extender. Its popup trigger "imagebtn1" is not a server control built here; it is the plain
    /// HTML input written by __BuildControl__control111, so the ID must match that markup as
    /// written.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private AjaxControlToolkit.CalendarExtender __BuildControltxtPassportExpDt_CalendarExtender() {
        global::AjaxControlToolkit.CalendarExtender __ctrl;
        __ctrl = new AjaxControlToolkit.CalendarExtender();

#line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txtPassportExpDt_CalendarExtender = __ctrl;

#line default
#line hidden
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txtPassportExpDt_CalendarExtender";

#line default
#line hidden
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Enabled = true;

#line default
#line hidden
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Format = "dd-MMM-yy";

#line default
#line hidden
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.PopupButtonID = "imagebtn1";

#line default
#line hidden
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.TargetControlID = "txtPassportExpDt";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Last child of the expiry panel. It writes a plain HTML image input with id imagebtn1, the
    /// trigger for the expiry calendar, and then the closing tags of the expiry table. Its src is
    /// relative, so the browser resolves ../Images/dates.gif against the page URL, unlike the ~
    /// path of the birth-date button. In HTML an input of type image acts as a submit control when
    /// clicked unless script intervenes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control111() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 134 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <input id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                                    type=""image"" />
                                                                            </td>
                                                                        </tr>

                                                                    </table>
                                                                ");
        return __ctrl;
    }
    
    /// <summary>
    /// Panel that wraps the passport expiry caption, text box, extender and trigger. It is built
    /// with Visible false, so neither the panel nor any of its children render until page code sets
    /// Visible to true. The children are still created and their fields are still assigned.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlpnlPassportExpDt() {
        global::System.Web.UI.WebControls.Panel __ctrl;
        __ctrl = new System.Web.UI.WebControls.Panel();

#line 119 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
pnlPassportExpDt = __ctrl;

#line default
#line hidden
        
        #line 119 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 119 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "pnlPassportExpDt";

#line default
#line hidden
        
        #line 119 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Visible = false;

#line default
#line hidden
        // Children are added through IParserAccessor in the order the markup lists them: opening
        // literal, text box, extender, closing literal. Changing this order changes the rendered
        // HTML and would move the text box out of the table cell that the literals open and close.
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control110();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        
        #line 128 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
        System.Web.UI.WebControls.TextBox __ctrl2;
        __ctrl2 = this.__BuildControltxtPassportExpDt();
        __parser.AddParsedSubObject(__ctrl2);
        
        #line 131 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
        AjaxControlToolkit.CalendarExtender __ctrl3;
        __ctrl3 = this.__BuildControltxtPassportExpDt_CalendarExtender();
        __parser.AddParsedSubObject(__ctrl3);
        
        #line 133 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
        System.Web.UI.LiteralControl __ctrl4;
        __ctrl4 = this.__BuildControl__control111();
        __parser.AddParsedSubObject(__ctrl4);
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the passport row's inner table and its cells, then opens the next row's first cell
    /// for the visa caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control112() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 143 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>

                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the visa row. Its text keeps a trailing space.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblVisaStatus() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 152 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lblVisaStatus = __ctrl;

#line default
#line hidden
        
        #line 152 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 152 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lblVisaStatus";

#line default
#line hidden
        
        #line 152 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Visa Status ";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens the cell for the visa text box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control113() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 154 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Free-text visa status box, up to 100 characters and 350 pixels wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxtVisaStatus() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 156 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txtVisaStatus = __ctrl;

#line default
#line hidden
        
        #line 156 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 156 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txtVisaStatus";

#line default
#line hidden
        
        #line 156 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 100;

#line default
#line hidden
        
        #line 156 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Ends the Personal Details section by closing its row, table and content cell. It then starts
    /// "Contact Information" with its own canHeader row and canContent table, stopping inside the
    /// first canTd cell for the phone caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control114() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 159 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""canHeader"">Contact Information
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""canContent"">
                                        <table>
                                            <tr>
                                                <td class=""canTd"">
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the residence phone row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllbl_CanPhone() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 167 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_CanPhone = __ctrl;

#line default
#line hidden
        
        #line 167 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 167 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lbl_CanPhone";

#line default
#line hidden
        
        #line 167 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Res. Phone";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens the cell for the phone box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control115() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 169 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Residence phone box, up to 50 characters and 150 pixels wide. Unlike the mobile boxes, it
    /// has no onkeypress filter.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxt_CanPhone() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 171 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_CanPhone = __ctrl;

#line default
#line hidden
        
        #line 171 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 171 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_CanPhone";

#line default
#line hidden
        
        #line 171 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 50;

#line default
#line hidden
        
        #line 171 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the phone row and opens the caption cell of the mobile row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control116() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 174 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the mobile row, which holds two numbered boxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllbl_CanMobile1() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 182 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_CanMobile1 = __ctrl;

#line default
#line hidden
        
        #line 182 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 182 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lbl_CanMobile1";

#line default
#line hidden
        
        #line 182 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Mobile";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens the single cell that holds both mobile boxes and their
    /// number markers.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control117() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 184 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// The "1." text placed inside spnMobile1. It is that span's only child.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control118() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 186 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl("1.");

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Server-side span around the "1." marker. As an HtmlGenericControl for "span" it renders a
    /// span tag, with the style attribute added below written out as given: 5 pixels of right
    /// padding and 12-pixel bold text. Because it is a server control, unlike the plain "2." span
    /// in __BuildControl__control120, page code can reach it through spnMobile1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnMobile1() {
        global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");

#line 185 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
spnMobile1 = __ctrl;

#line default
#line hidden
        
        #line 185 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "spnMobile1";

#line default
#line hidden
        
        #line 185 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Attributes.Add("style", "padding-right: 5px; font-size: 12px; font-weight: bold;");

#line default
#line hidden
        // The literal is attached as the span's child, so "1." renders between the span's opening
        // and closing tags.
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control118();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        return __ctrl;
    }
    
    /// <summary>
    /// Emits whitespace between the "1." marker and the first mobile box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control119() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 187 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// First mobile box, up to 15 characters and 128 pixels wide.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxt_CanMobile1() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 188 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_CanMobile1 = __ctrl;

#line default
#line hidden
        
        #line 188 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 188 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_CanMobile1";

#line default
#line hidden
        
        #line 188 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
// The onkeypress attribute is rendered as given. Returning the result of the script function
// OnlyNumber lets that function cancel a keystroke, because a false return from a keypress handler
// stops the character from being entered.
__ctrl.Attributes.Add("onkeypress", "return OnlyNumber()");

#line default
#line hidden
        
        #line 188 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 15;

#line default
#line hidden
        
        #line 188 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(128, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Plain HTML "2." marker with 38 pixels of left padding, which spaces it away from the first
    /// mobile box. Server code cannot reach it, unlike spnMobile1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control120() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 191 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <span style=""padding-right: 0px; padding-left: 38px; font-size: 12px; font-weight: bold;"">2.</span>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Second mobile box, with the same 15-character limit, 128-pixel width and OnlyNumber keypress
    /// filter as the first. The two boxes differ only in ID and page field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxt_CanMobile2() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 193 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_CanMobile2 = __ctrl;

#line default
#line hidden
        
        #line 193 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 193 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_CanMobile2";

#line default
#line hidden
        
        #line 193 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Attributes.Add("onkeypress", "return OnlyNumber()");

#line default
#line hidden
        
        #line 193 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 15;

#line default
#line hidden
        
        #line 193 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(128, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the mobile row and opens the caption cell of the email row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control121() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 196 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the email row. Its text keeps a trailing space, like the visa caption.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllbl_CanEmail() {
        global::System.Web.UI.WebControls.Label __ctrl;
        __ctrl = new System.Web.UI.WebControls.Label();

#line 204 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
lbl_CanEmail = __ctrl;

#line default
#line hidden
        
        #line 204 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 204 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "lbl_CanEmail";

#line default
#line hidden
        
        #line 204 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Text = "Email ";

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens the cell for the email box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control122() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 206 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
        return __ctrl;
    }
    
    /// <summary>
    /// Email box, up to 80 characters and 350 pixels wide. No format check is attached to it here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControltxt_CanEmail() {
        global::System.Web.UI.WebControls.TextBox __ctrl;
        __ctrl = new System.Web.UI.WebControls.TextBox();

#line 208 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
txt_CanEmail = __ctrl;

#line default
#line hidden
        
        #line 208 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden
        
        #line 208 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.ID = "txt_CanEmail";

#line default
#line hidden
        
        #line 208 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.MaxLength = 80;

#line default
#line hidden
        
        #line 208 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
        return __ctrl;
    }
    
    /// <summary>
    /// Closes the email row and opens the next row's first cell, leaving the output inside it for
    /// the control that follows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control123() {
        global::System.Web.UI.LiteralControl __ctrl;

#line 211 "..\..\UI\Pages\Recruitment\candidatemaster.aspx"
__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
        return __ctrl;
    }
    }
}
