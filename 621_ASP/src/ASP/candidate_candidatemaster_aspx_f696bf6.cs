/*
 * Builds one stretch of a candidate entry form as server controls on a page class derived from
 * CandidateMaster: age, passport status and expiry date, visa information, three identifier fields
 * grouped in a fieldset, and the reference source with a data-bound social media list. Each
 * private builder creates one control, stores a named control in the matching page field, applies
 * the page's stylesheet skin, sets its properties, reports it through __PageInspector_SetTraceData
 * and returns it. LiteralControl builders return the raw HTML that sits between the controls and
 * opens and closes the grid divs around them. The two DropDownList builders with declared options
 * call helper builders that fill Items in a fixed order. Controls reach one another only through
 * ID strings: both calendar extenders name a target box and a popup button, and ddl_SocialMedia
 * names SqlDataSource5, so a renamed ID still compiles but breaks the link at run time.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Attaches a pop-up calendar to the date-of-birth box. Nothing here creates that box or
        /// its button; both are found later by the ID strings below, so they must keep exactly
        /// those IDs. The DebuggerNonUserCode attribute, repeated on every builder in this class,
        /// makes a debugger with Just My Code enabled step over the method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderDOB() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            // The field is assigned before any property is set, so page code that later reads
            // CalendarExtenderDOB gets this same instance. Every builder with a matching page
            // field follows this pattern.
            this.CalendarExtenderDOB = @__ctrl;
            // Skin values from the page's stylesheet theme are applied first, so the explicit ID,
            // Format and other settings that follow override any skin value for the same property.
            // Moving this call below the settings would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtenderDOB";
            @__ctrl.PopupButtonID = "imgDOB";
            // Pattern for the text the calendar writes into the box: two-digit day, abbreviated
            // month name and four-digit year, joined by hyphens. Any code that parses the box's
            // text has to expect this same pattern, and the expiry-date calendar further down uses
            // it too.
            @__ctrl.Format = "dd-MMM-yyyy";
            @__ctrl.Enabled = true;
            // TargetControlID and PopupButtonID are plain strings resolved when the page runs, so
            // a typo or a renamed control is not caught by the compiler.
            @__ctrl.TargetControlID = "txt_CanDob";
            
            #line 45692 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // Hands the finished control to the page inspector hook with two integers and a flag.
            // The flag is false for every server control in this class and true for every literal.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45692, 252, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal of raw markup that closes one div and opens a col-md-6 column div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 45944 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 45944 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // The closing div pairs with an opening tag written by an earlier literal, and the new
            // col-md-6 div is closed by a later one, so literals must keep their place in the
            // control tree or the HTML nests wrongly. Literal text is rendered verbatim, newlines
            // and indentation included.
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'col-md-6\'>\r\n              " +
                "                      ";
            // Literal builders pass true as the last element, where server-control builders pass
            // false.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45944, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the age field. The asterisk in its text is display-only; nothing in
        /// this builder adds a validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_Age() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_Age = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 46078 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lbl_Age";
            
            #line default
            #line hidden
            
            #line 46078 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Plain text assigned after the skin is applied, so a skin cannot replace the caption.
            @__ctrl.Text = "Age *";
            
            #line default
            #line hidden
            
            #line 46078 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Set through Attributes, so the for attribute is written verbatim into the rendered
            // tag. With no AssociatedControlID set, the Label renders as a span. Every caption
            // label in this class sets this same value.
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46078, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between two controls; it adds a newline and indentation to the
        /// HTML and no elements.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 46167 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 46167 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46167, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Age box the user cannot type into. It is disabled, so whatever it shows has to be
        /// assigned on the server; the keypress filter and length cap only come into play if
        /// Enabled is set to true later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_Age() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_Age = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 46205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "txt_Age";
            
            #line default
            #line hidden
            
            #line 46205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // MaxLength renders as the maxlength attribute, a browser-side cap of three characters
            // (values up to 999). The server does not trim posted text to this length.
            @__ctrl.MaxLength = 3;
            
            #line default
            #line hidden
            
            #line 46205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 46205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // The keypress handler's return value decides the keystroke: when the client-side
            // CheckNumber function returns false, the browser drops the key. If the page has no
            // such script function, every keypress raises a script error.
            @__ctrl.Attributes["onkeypress"] = "return CheckNumber();";
            
            #line default
            #line hidden
            
            #line 46205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Browsers leave disabled inputs out of the posted form, and a disabled TextBox keeps
            // its Text in view state, so a value set on the server survives postbacks instead of
            // being cleared.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46205, 144, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current column and row, then opens a new row with a col-md-6 column.
        /// Inserting or removing controls around here requires keeping the div balance across
        /// neighbouring literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 46349 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 46349 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n\r\n                                </div>\r\n                            </div>\r\n                " +
                "            <div class=\'row\'>\r\n                                <div class=\'col-md-6\'>\r\n      " +
                "                              ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46349, 219, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the passport dropdown. Unlike the age and expiry captions, its text carries
        /// no asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_HasPassport() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_HasPassport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 46568 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lbl_HasPassport";
            
            #line default
            #line hidden
            
            #line 46568 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Static caption text; the dropdown it describes is built separately and placed after
            // the whitespace literal that follows.
            @__ctrl.Text = "Passport Status";
            
            #line default
            #line hidden
            
            #line 46568 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46568, 107, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the passport caption and its dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 46675 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 46675 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46675, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First passport option, text "Yes" with value "1". Item values are strings, so code
        /// reading SelectedValue has to compare against "1" and "0", not integers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 46807 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Yes";
            
            #line default
            #line hidden
            
            #line 46807 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second passport option, "No" with value "0". It is marked Selected so a fresh form
        /// starts on No.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 46856 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "No";
            
            #line default
            #line hidden
            
            #line 46856 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            
            #line 46856 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // With Yes unselected and No selected, SelectedIndex starts at 1 and SelectedValue at
            // "0" until view state or post data replaces the choice.
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the passport list's Items in the order shown, Yes at index 0 and No at index 1.
        /// Swapping the two Add calls changes the indexes but not the default, because the Selected
        /// flag travels with the No item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            
            #line 46837 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control49();
            
            #line 46884 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Passport yes/no dropdown. AutoPostBack makes every change in the browser submit the
        /// form, and the handler wired below runs on the server during that postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldp_HasPassport() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dp_HasPassport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 46713 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "dp_HasPassport";
            
            #line default
            #line hidden
            
            #line 46713 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 46713 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Enabled is set explicitly to true, so the list is posted with the form and its
            // selection is read from post data.
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 46713 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 46713 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Items are added while the control is built, before view state and post data load, so
            // on a postback the user's choice is applied over the No default rather than the
            // reverse.
            this.__BuildControl__control47(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 46713 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // dp_HasPassport_SelectedIndexChanged runs only when the posted value differs from the
            // value the list held before the postback. Reselecting the current option raises
            // nothing.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dp_HasPassport_SelectedIndexChanged);
            
            #line default
            #line hidden
            // Reported only after the items and handler are in place, so the inspector sees the
            // fully configured list.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46713, 429, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a column and opens a col-md-5 column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 47142 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 47142 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // Together with the col-md-6 column opened earlier in this row and the col-md-1 column
            // opened two literals later, 6 + 5 + 1 = 12 grid columns fill the row exactly.
            // Widening any of them wraps the icon onto a new line.
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\'c" +
                "ol-md-5\'>\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47142, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the passport expiry date. It starts hidden together with its text box and
        /// calendar icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPassportExpDt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPassportExpDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 47276 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lblPassportExpDt";
            
            #line default
            #line hidden
            
            #line 47276 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // The asterisk marks the field as required in the display only; no validator is
            // attached here.
            @__ctrl.Text = "Expiry Date *";
            
            #line default
            #line hidden
            
            #line 47276 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
            #line default
            #line hidden
            
            #line 47276 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Visible = false on a server control means nothing is rendered for it, not even a
            // hidden element, so client script cannot reveal it. Only server code that sets
            // Visible to true shows it on a later response.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47276, 122, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the expiry caption and the expiry box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 47398 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 47398 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47398, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Expiry-date text box. CalendarExtender1 writes into it, by its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPassportExpDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPassportExpDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 47436 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // This ID is the TargetControlID of CalendarExtender1. Renaming it here without
            // renaming it there disconnects the calendar.
            @__ctrl.ID = "txtPassportExpDt";
            
            #line default
            #line hidden
            
            #line 47436 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 47436 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Starts hidden like its caption. While it is invisible it renders no input, so there
            // is nothing to post and the TextBox keeps its Text in view state.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 47436 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Written as a raw attribute, so browsers are asked not to offer saved suggestions for
            // this field, where they would sit over the pop-up calendar.
            @__ctrl.Attributes["autocomplete"] = "off";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47436, 123, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the expiry-box column and opens the col-md-1 column that holds the calendar icon.
        /// The double quotes in this literal's class attribute render the same as the single quotes
        /// used elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 47559 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 47559 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class=\"" +
                "col-md-1\">\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47559, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar icon for the expiry date, built as a plain HTML i element rather than a web
        /// control. It is not skinned, and its look comes entirely from the CSS classes set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgExpiryDt() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("i");
            this.imgExpiryDt = @__ctrl;
            
            #line 47693 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Calendar glyph at double size; the element has no text content of its own.
            @__ctrl.Attributes["class"] = "fas fa-calendar-alt fa-2x";
            
            #line default
            #line hidden
            
            #line 47693 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // This ID is the PopupButtonID of CalendarExtender1, so clicking the icon opens the
            // expiry calendar.
            @__ctrl.ID = "imgExpiryDt";
            
            #line default
            #line hidden
            
            #line 47693 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Hidden with the expiry caption and box. While it is not rendered, the page has no
            // popup button for the expiry calendar.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47693, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the icon and the expiry calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 47782 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 47782 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47782, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Pop-up calendar for the passport expiry box, set up like the date-of-birth calendar:
        /// same format, enabled, and bound by ID strings to its target box and icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 47820 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "CalendarExtender1";
            
            #line default
            #line hidden
            
            #line 47820 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Points at the i element built above rather than at an image or button control; any
            // element with this ID can open the calendar.
            @__ctrl.PopupButtonID = "imgExpiryDt";
            
            #line default
            #line hidden
            
            #line 47820 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Same pattern as the date-of-birth calendar, so both date boxes hold text in one
            // format and can be parsed the same way.
            @__ctrl.Format = "dd-MMM-yyyy";
            
            #line default
            #line hidden
            
            #line 47820 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 47820 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // The target starts invisible while the extender is enabled, so the calendar can only
            // work once server code makes txtPassportExpDt and imgExpiryDt visible.
            @__ctrl.TargetControlID = "txtPassportExpDt";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47820, 261, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the icon column and the expiry row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 48081 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 48081 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // Opens a new row with one full-width col-md-12 column for the visa field.
            @__ctrl.Text = "\r\n                                </div>\r\n\r\n                            </div>\r\n " +
                "                           <div class=\'row\'>\r\n                                <div " +
                "class=\'col-md-12\'>\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48081, 220, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the free-text visa field. Its text has no asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblvisastatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Lblvisastatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 48301 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "Lblvisastatus";
            
            #line default
            #line hidden
            
            #line 48301 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Visa Information";
            
            #line default
            #line hidden
            
            #line 48301 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48301, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the visa caption and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 48407 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 48407 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48407, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text visa box, editable and capped in the browser at 80 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtVisaStatus() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtVisaStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 48445 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "txtVisaStatus";
            
            #line default
            #line hidden
            
            #line 48445 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Like every MaxLength here, this only renders the maxlength attribute; longer text
            // submitted another way reaches the server untrimmed.
            @__ctrl.MaxLength = 80;
            
            #line default
            #line hidden
            
            #line 48445 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 48445 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // ReadOnly false is the TextBox default, so the box stays editable. A ReadOnly TextBox
            // would still be posted, but ASP.NET would ignore changes to its text.
            @__ctrl.ReadOnly = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48445, 117, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the visa column and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 48562 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 48562 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // Opens a fieldset headed by a span styled as a legend, grouping the three identifier
            // fields. The literal after the third field closes the fieldset, so new fields meant
            // for the group have to go before it.
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n  " +
                "                          <span class=\"canLegendTitle\">Unique Information to avoid c" +
                "andidate duplication</span>\r\n                            <fieldset class=\"canF" +
                "ieldSet\">\r\n                            <div class=\'row\'>\r\n                            " +
                "    <div class=\'col-md-12\'>\r\n                                    ";
            // Longest literal in this stretch; it carries the group heading text along with the
            // grid markup.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48562, 393, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal before the first numbering label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49056 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 49056 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49056, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Numbering label "1)" shown before the first identifier box. It has no for attribute and
        /// no asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispUniqueField1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispUniqueField1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 49094 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lblDispUniqueField1";
            
            #line default
            #line hidden
            
            #line 49094 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "1)";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49094, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the "1)" label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49167 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 49167 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49167, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First identifier box, editable and capped in the browser at 50 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPanNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPanNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 49205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "txtPanNo";
            
            #line default
            #line hidden
            
            #line 49205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // All three identifier boxes share this 50-character cap, while the visa box allows
            // 80.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 49205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 49205 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Explicitly editable; see the visa box for how ASP.NET treats posted changes to a
            // ReadOnly box.
            @__ctrl.ReadOnly = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49205, 112, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first identifier row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49317 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 49317 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // Opens the second identifier row with one full-width column; each identifier sits in
            // its own row.
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n  " +
                "                          <div class=\'row\'>\r\n                                <div cl" +
                "ass=\'col-md-12\'>\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49317, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal before the second numbering label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49642 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 49642 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49642, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Numbering label "2)" for the second identifier box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispUniqueField2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispUniqueField2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 49680 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lblDispUniqueField2";
            
            #line default
            #line hidden
            
            #line 49680 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "2)";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49680, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the "2)" label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49753 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 49753 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49753, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second identifier box, with the same 50-character browser cap and editable state as the
        /// first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAadharNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAadharNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 49791 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "txtAadharNo";
            
            #line default
            #line hidden
            
            #line 49791 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 49791 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 49791 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ReadOnly = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49791, 115, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second identifier row and opens the third, each with one full-width column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49906 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 49906 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n  " +
                "                          <div class=\'row\'>\r\n                                <div cl" +
                "ass=\'col-md-12\'>\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49906, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal before the third numbering label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50243 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 50243 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50243, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Numbering label "3)" for the third identifier box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispUniqueField3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispUniqueField3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 50281 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lblDispUniqueField3";
            
            #line default
            #line hidden
            
            #line 50281 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "3)";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50281, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the "3)" label and its box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50354 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 50354 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50354, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third identifier box, set up like the first two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtUniqueInfo3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUniqueInfo3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 50392 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "txtUniqueInfo3";
            
            #line default
            #line hidden
            
            #line 50392 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 50392 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 50392 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ReadOnly = false;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50392, 118, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third identifier row, then the fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50510 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 50510 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            // After the fieldset closes, opens a new row with a col-md-6 column for the reference
            // source. Closing the fieldset earlier would leave the third field outside the group.
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n " +
                "                           </fieldset>\r\n                            <div class=\'r" +
                "ow\'>\r\n                                <div class=\'col-md-6\'>\r\n                " +
                "                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50510, 258, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the reference-source dropdown, marked with an asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblReferencyBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReferencyBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 50768 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lblReferencyBy";
            
            #line default
            #line hidden
            
            #line 50768 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Reference By *";
            
            #line default
            #line hidden
            
            #line 50768 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50768, 105, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the reference caption and its dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50873 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 50873 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50873, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Blank first option with empty text and value, so the list can show no source. It is not
        /// the default, because a later item is marked Selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control68() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 50910 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 50910 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "Staffing Partner", coded with the single letter "C". Values in this list are
        /// one-letter codes, so code reading SelectedValue compares against "C", "A" and "I".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control69() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 50984 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Staffing Partner";
            
            #line default
            #line hidden
            
            #line 50984 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Value = "C";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "Social Media", coded "A" and marked Selected, so the list starts on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control70() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 51119 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Social Media";
            
            #line default
            #line hidden
            
            #line 51119 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Value = "A";
            
            #line default
            #line hidden
            
            #line 51119 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // The blank item sits at index 0 and this one at index 2, so the initial SelectedIndex
            // is 2 and SelectedValue is "A".
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "Internal", coded "I", last in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control71() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 51213 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Internal";
            
            #line default
            #line hidden
            
            #line 51213 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Value = "I";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four reference options in display order: blank, C, A, I. Indexes 0 to 3 follow
        /// this order, so any index-based code depends on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control68();
            
            #line 50950 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control69();
            
            #line 51037 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control70();
            
            #line 51156 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control71();
            
            #line 51250 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Reference-source dropdown that starts disabled. The user cannot change it, AutoPostBack
        /// has no effect while it stays disabled, and no SelectedIndexChanged handler is wired in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlReferenceBy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlReferenceBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 50911 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "ddlReferenceBy";
            
            #line default
            #line hidden
            
            #line 50911 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 50911 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // AutoPostBack only takes effect if server code enables the list; with no handler
            // attached here, such a postback raises no change event on this list.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 50911 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // A disabled list is left out of the posted form, so ASP.NET keeps its selection from
            // view state and the "A" default stays unless server code changes it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 50911 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Items are filled after the other properties, but still before view state loads, so a
            // restored selection replaces the default.
            this.__BuildControl__control67(@__ctrl.Items);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50911, 577, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the reference column and opens the second col-md-6 column of the same row, for
        /// the social media list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 51488 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 51488 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div cl" +
                "ass=\'col-md-6\'>\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51488, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the social media list. Its text matches the "Social Media" option that
        /// ddlReferenceBy starts on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRefBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRefBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 51622 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "lblRefBy";
            
            #line default
            #line hidden
            
            #line 51622 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Text = "Social Media *";
            
            #line default
            #line hidden
            
            #line 51622 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51622, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the social media caption and its list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 51721 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 51721 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51721, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Social media dropdown filled by data binding instead of declared items. A change posts
        /// the form back to the handler wired at the end of this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_SocialMedia() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_SocialMedia = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.ID = "ddl_SocialMedia";
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // AppendDataBoundItems adds bound rows after the items already in the list instead of
            // clearing it first. No items are declared here, so after one binding the list holds
            // just the bound rows, and each further DataBind call appends them again.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Names SqlDataSource5 by string. With DataSourceID set, the list binds itself during
            // PreRender when binding is needed, so no explicit DataBind call is required.
            @__ctrl.DataSourceID = "SqlDataSource5";
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Each row's NewsPaperName column becomes the visible text and its AdvId column the
            // value. The query result must contain columns with exactly these names, or binding
            // throws.
            @__ctrl.DataTextField = "NewsPaperName";
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Values come from AdvId, so SelectedValue returns that column's text.
            @__ctrl.DataValueField = "AdvId";
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            @__ctrl.CssClass = "form-control";
            
            #line default
            #line hidden
            
            #line 51759 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // Runs on the postback caused by AutoPostBack, and only when the selected value
            // differs from the one held before that postback.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_SocialMedia_SelectedIndexChanged);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51759, 369, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the social media list and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 52128 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 52128 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                    ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52128, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source that ddl_SocialMedia binds to through the ID "SqlDataSource5". This builder
        /// sets only the ID and does not apply a skin, and a data source control renders no markup
        /// of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource5() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource5 = @__ctrl;
            
            #line 52166 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            // The ID must match the list's DataSourceID exactly; the two are linked only through
            // this string.
            @__ctrl.ID = "SqlDataSource5";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52166, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the social media column. The trailing indentation leaves the row open for the
        /// markup that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 52222 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 52222 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                                </div>\r\n                                ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52222, 74, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the row and adds a br line break before the next section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 52995 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 52995 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                            </div>\r\n                            <br />\r\n     " +
                "                       ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52995, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that ends this stretch of markup, carrying only a newline and
        /// indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 53147 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            
            #line 53147 "F:\Projects\Spine_Project\CandidateManagement\candidatemaster.aspx"
            
            #line default
            #line hidden
            @__ctrl.Text = "\r\n                            ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53147, 30, true });
            return @__ctrl;
        }
    }
}
