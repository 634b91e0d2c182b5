/*
 * Builds the server control tree of a timesheet entry screen: a heading, message and error labels,
 * a back button, a sheet picker with a fill-details button, a hidden date row, an instructions
 * note panel, a status cell, read-out labels for the timesheet and its from and to dates, and a
 * project search dropdown. Each builder method creates one control, stores it in the page field of
 * the same name so page code can reach it, applies the theme skin, sets its ID and properties,
 * wires its events to handlers on the page, reports trace data and returns the control to its
 * caller. LiteralControl builders carry the fixed HTML between server controls. Table, row, cell
 * and div tags open in one literal and close in a later one, so the order in which callers append
 * these pieces decides whether the rendered HTML nests. The panel and status-cell builders show
 * that order: they call their child builders one by one and append each result through
 * IParserAccessor before returning the container.
 */
namespace ASP {
    
    
    /// <summary>
    /// Implementation of atten_timesheet_tsentry_aspx. Dieser Typ enthält alle generierten Bindungen von atten/timesheet/tsentry.aspx .
    /// </summary>
    public partial class atten_timesheet_tsentry_aspx : global::TSEntry, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Appends two literal pieces to the container passed in rather than to the page itself, so
        /// the caller decides where this content lands; control2 is added before control3 and keeps
        /// that position in the rendered output. DebuggerNonUserCode lets the debugger step over
        /// this and every other builder here when Just My Code is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlHeaderContent(global::System.Web.UI.Control __ctrl) {
            // The child is built before the container is cast. For a plain Control,
            // AddParsedSubObject adds the object to Controls, so each literal becomes an ordinary
            // child in the order added.
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            // Every Control implements IParserAccessor, so this cast cannot fail for a real
            // control. If a null container were passed, the cast would still succeed and the first
            // AddParsedSubObject call would throw NullReferenceException.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Returns a literal that holds only a line break and four spaces of indentation, with no
        /// markup. It shapes the HTML source layout around the ScriptManager that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            // Sets this page as the literal's owning template. The builders up to control12 do the
            // same; from control15 onward only control23 does.
            __ctrl.TemplateControl = this;
            #line 1 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Hands the finished control to the page's trace hook with fixed numeric arguments.
            // The last argument is true for every literal builder in this class and false for
            // every builder that returns a server control or HTML cell.
            this.__PageInspector_SetTraceData(__ctrl, null, 44349, 6, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1, which turns on ASP.NET AJAX script support for the page. A page
        /// may hold only one ScriptManager, so this builder must run once per page instance; a
        /// second instance in the tree makes the framework throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager __ctrl;
            #line 96 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            #line 96 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The field is assigned before any property is set, so page code and the control tree
            // refer to the same instance from the start.
            this.ScriptManager1 = __ctrl;
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 96 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The ID is what FindControl lookups and client-side IDs use; server code goes through
            // the ScriptManager1 field instead.
            __ctrl.ID = "ScriptManager1";
            #line 96 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 44355, 80, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed after the ScriptManager; like control4 it carries no tags,
        /// only a line break and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 97 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 97 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 44435, 6, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the outer table with class SpineTabBody and a fixed 1133px width, with no cell
        /// padding or spacing. Every row literal that follows renders inside this table, so this
        /// piece must be added before them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 99 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"1133px\">\r\n                ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 99 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 44518, 107, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a row and a cell with class SpineTD that holds lblHeading. The matching closing
        /// tags come in control9, so the heading label must be appended between the two literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 107 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"SpineTD\">\r\n                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 107 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 45900, 90, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the heading label. The text keeps its trailing space, so anything page code
        /// appends to Text stays separated from the word Sheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 109 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 109 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblHeading = __ctrl;
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 109 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The skin is applied before ID and Text are set, so the values assigned on the
            // following lines override any skin value for the same property.
            __ctrl.ApplyStyleSheetSkin(this);
            #line 109 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblHeading";
            #line 109 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "Time Sheet ";
            #line 109 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 45990, 73, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and row, then opens a 40px-high row with one cell that holds
        /// both lblMsg and lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 110 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr style=\"height: 40px\">\r\n                    <td>\r\n                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 110 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46063, 145, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the message label. It has no Text here, so it renders as an empty span until page
        /// code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 112 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 112 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblMsg = __ctrl;
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 112 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 112 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblMsg";
            #line 112 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The three-argument FromArgb gives an opaque colour with red 0, green 102 and blue
            // 153, which renders as #006699. The byte casts keep each part inside 0 to 255 before
            // widening back to int.
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            #line 112 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46208, 70, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblMsg and lblErrMsg inside the same cell, so the two labels sit side
        /// by side in the 40px row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 113 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 113 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46278, 26, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the error label. Like lblMsg it starts empty and only shows once page code sets
        /// Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblErrMsg = __ctrl;
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblErrMsg";
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Unit with UnitType.Percentage renders as width:98%, measured against the containing
            // cell rather than in pixels.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Color.Red renders as a named colour, which keeps error text visually apart from the
            // blue #006699 of lblMsg.
            __ctrl.ForeColor = global::System.Drawing.Color.Red;
            #line 114 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46304, 81, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a new row and cell for the back button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 115 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 115 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46385, 124, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnBack. It submits the form and, on the server, raises Click, which calls
        /// btnBack_Click on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button __ctrl;
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.btnBack = __ctrl;
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "btnBack";
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The float-right class is the only positioning given; the button's place inside its
            // cell depends on how that class is styled.
            __ctrl.CssClass = "float-right";
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The verbatim string holds two less-than signs. Button writes Text into the value
            // attribute with HTML encoding, so the browser shows the signs literally.
            __ctrl.Text = @"<< Back";
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The handler runs during postback event handling, after Load. CausesValidation keeps
            // its default of true, so any validators on the page run before the handler.
            __ctrl.Click += new global::System.EventHandler(this.btnBack_Click);
            #line 117 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46509, 104, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the back-button cell and row. The outer SpineTabBody table stays open for the
        /// rows that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 118 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 118 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 46613, 68, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens three nested tables: a full-width one, a borderless one inside a cell with a grey
        /// bottom border, and a plain one whose first cell is 90px wide and holds Label5. All three
        /// must be closed by later literals in this order, innermost first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 123 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table style=\"width: 100%\">\r\n                            <tr>\r\n                                <td style=\"padding-left: 0px; padding-bottom: 10px; border-bottom: 1px solid #DFDFDF\">\r\n                                    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 90px\">\r\n                                                            ");
            
            #line default
            #line hidden
            #line 123 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // From this builder on, TemplateControl is left unset; control23 is the only later
            // builder that sets it.
            this.__PageInspector_SetTraceData(__ctrl, null, 46738, 689, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label5 with the caption Time Sheet followed by a colon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.Label5 = __ctrl;
            #line default
            #line hidden
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "Label5";
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Visible false means the label emits no HTML at all, yet the server object still
            // exists, so page code can set Visible true and Text later in the request.
            __ctrl.Visible = false;
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "Time Sheet : ";
            #line 131 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 47427, 87, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the 90px caption cell and opens the next cell, which holds txtSheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 132 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            #line 132 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 47514, 187, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtSheet. It is hidden and read-only, so it neither shows nor takes typing in the
        /// browser unless page code changes both settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSheet() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.txtSheet = __ctrl;
            #line default
            #line hidden
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "txtSheet";
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // While Visible is false, nothing is rendered, so the width and read-only settings
            // below only matter once page code shows the box.
            __ctrl.Visible = false;
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // A Pixel unit renders as width:350px, a fixed size that does not follow the cell
            // width.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // ReadOnly renders the readonly attribute, so the user cannot type into the box even
            // when it is visible.
            __ctrl.ReadOnly = true;
            #line 134 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 47701, 102, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Same HTML as control16 and control18, but each builder returns a new instance, because a
        /// control can have only one parent in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 135 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            #line 135 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 47803, 187, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ImageButton2, an image that both runs browser script and can post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.ImageButton2 = __ctrl;
            #line default
            #line hidden
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "ImageButton2";
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The leading tilde is resolved against the application root when the image URL is
            // rendered, so the path holds wherever the page sits.
            __ctrl.ImageUrl = "~/Images/emp1.gif";
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // OnClientClick runs in the browser before the form submits. Because the script begins
            // with return, a false result from OpenSingleSearchWithFilter cancels the submit, and
            // then ImageButton2_Click is not raised. The four quoted names are passed as written,
            // and the split string is joined into one script when the class is compiled.
            __ctrl.OnClientClick = "return OpenSingleSearchWithFilter(\'hdnSheetId\',\'txtHFld\',\'TimeSheetDef\',\'hdnFilterC" +
                "ond\');";
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Server-side clicks use ImageClickEventHandler, whose event arguments carry the X and
            // Y position of the click on the image.
            __ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
            #line 138 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 47990, 281, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the image-button cell and opens the cell that holds btnFill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 139 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            #line 139 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 48271, 187, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnFill with the caption Fill Details.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnFill() {
            global::System.Web.UI.WebControls.Button __ctrl;
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.btnFill = __ctrl;
            #line default
            #line hidden
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "btnFill";
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "Fill Details";
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // A click posts the form and calls btnFill_Click on the page during postback event
            // handling.
            __ctrl.Click += new global::System.EventHandler(this.btnFill_Click);
            #line 142 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 48458, 86, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the picker cells, rows and the two innermost tables, adds an empty right-aligned
        /// top cell, and closes the strip's row. It then opens a row with display:none and a
        /// centred cell for lblDispDate. Unlike Visible false, display:none still sends the row to
        /// the browser, so its content is in the HTML but hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 143 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n\r\n                                                </table>\r\n                                            </td>\r\n                                            <td align=\"right\" style=\"vertical-align: top; padding-right: 4px\"></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"display: none\">\r\n                                <td style=\"border-bottom: 1px solid #DFDFDF; text-align: center; padding-left: 0px\">\r\n                                    ");
            
            #line default
            #line hidden
            #line 143 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 48544, 729, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblDispDate inside the hidden row, so its text is present in the HTML even though
        /// the user does not see it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispDate() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 160 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 160 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblDispDate = __ctrl;
            #line default
            #line hidden
            #line 160 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 160 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblDispDate";
            #line 160 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // FontUnit wraps a 12px Unit, which renders as font-size:12px on the label's span.
            __ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Pixel));
            #line 160 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 49273, 72, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the hidden row, adds an empty 5px spacer row, and opens a row and a cell with
        /// 12px top padding where the next block starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 161 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-top: 5px\"></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-top: 12px;\">\r\n                                    ");
            
            #line default
            #line hidden
            #line 161 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 49345, 348, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace only, with a line break and indentation before the next content in the padded
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 166 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            #line 166 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 49892, 42, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace only. From control15 onward, this is the only builder that sets
        /// TemplateControl to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 168 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            #line 168 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 50066, 50, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table and a cell spanning two columns. pnlInst is meant to render
        /// inside this cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 169 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table width=\"100%\">\r\n                                                        <tr>\r\n                                                            <td colspan=\"2\">\r\n                                                                ");
            
            #line default
            #line hidden
            #line 169 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 50154, 280, true);
            return __ctrl;
        }
        
        /// <summary>
        /// First child of pnlInst. It emits a complete NoteHead div with the word Note, then opens
        /// the NoteBody div without closing it; control27 closes it, so the labels added in between
        /// render inside NoteBody.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 177 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <div class=\"NoteHead\">\r\n                                                                        * Note\r\n                                                                    </div>\r\n                                                                    <div class=\"NoteBody\">\r\n                                                                        ");
            
            #line default
            #line hidden
            #line 177 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 50489, 414, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first note line. The attribute set just above writes style="font-style:
        /// normal" straight onto the span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInst1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblInst1 = __ctrl;
            #line default
            #line hidden
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblInst1";
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-style: normal");
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Worked example in the text: 5 hours 15 minutes is 5 + 15/60 = 5.25, so minutes are
            // entered as a fraction of an hour; 30 minutes would be 0.5.
            __ctrl.Text = "* Entry in numeric format.  (Exp. 5:15 hours  will require to enter as 5.25)";
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 50903, 163, false);
            return __ctrl;
        }
        
        /// <summary>
        /// A line break that puts lblInst2 under lblInst1 inside NoteBody; as the third child it
        /// must stay between the two labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 183 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                                                        ");
            
            #line default
            #line hidden
            #line 183 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51066, 80, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second note line, which also gets the font-style: normal attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInst2() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblInst2 = __ctrl;
            #line default
            #line hidden
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblInst2";
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-style: normal");
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The text tells the user that data is saved when the project changes.
            __ctrl.Text = "* Data will be auto-saved on change of project.";
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51146, 134, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the NoteBody div opened by control25 and the indentation after it, so it must
        /// stay the last child of pnlInst.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 185 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                                ");
            
            #line default
            #line hidden
            #line 185 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51280, 142, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlInst, a Panel that renders as a div and holds the note head, two instruction
        /// labels and a line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlInst() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            #line 172 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            #line 172 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.pnlInst = __ctrl;
            #line default
            #line hidden
            #line 172 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 172 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "pnlInst";
            #line 172 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // With Visible false, the panel and all its children emit no HTML until page code sets
            // Visible true. The children are still built below and their fields assigned, so page
            // code can change their text while the panel is hidden.
            __ctrl.Visible = false;
            #line 176 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The first child is built before the cast, matching the order in which the children
            // must appear. The div opened in control25 is only closed by the last child.
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control25();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            // Each AddParsedSubObject call appends to the panel's Controls, so the call order here
            // fixes the rendering order: note head, lblInst1, break, lblInst2, closing div.
            __parser.AddParsedSubObject(__ctrl2);
            #line 180 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblInst1();
            #line default
            #line hidden
            // lblInst1 becomes the second child. If it were appended after control27, it would
            // render outside the NoteBody div.
            __parser.AddParsedSubObject(__ctrl3);
            #line 183 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control26();
            #line default
            #line hidden
            // The line break goes third so it sits between the two instruction labels.
            __parser.AddParsedSubObject(__ctrl4);
            #line 184 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblInst2();
            #line default
            #line hidden
            // lblInst2 becomes the fourth child, still inside the open NoteBody div.
            __parser.AddParsedSubObject(__ctrl5);
            #line 185 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control27();
            #line default
            #line hidden
            // The closing literal is appended last. Dropping it would leave NoteBody unclosed in
            // the output whenever the panel is visible.
            __parser.AddParsedSubObject(__ctrl6);
            #line 172 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The panel is traced only after all five children are attached, so the trace sees it
            // with its children.
            this.__PageInspector_SetTraceData(__ctrl, null, 50434, 1000, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the two-column cell and its row, then opens a new row where tdStatusSummary is
        /// placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 187 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            ");
            
            #line default
            #line hidden
            #line 187 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51434, 258, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace as the first child of tdStatusSummary, before lblStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 191 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            #line 191 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51753, 66, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblStatus, which carries the fixed caption for the status line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblStatus() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblStatus = __ctrl;
            #line default
            #line hidden
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblStatus";
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding-right: 50px");
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The padding-right 50px attribute set just above spaces this caption from
            // lblReqStatus, which follows in the same cell.
            __ctrl.Text = "Status : ";
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51819, 98, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblStatus and lblReqStatus, the third child of tdStatusSummary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 194 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            #line 194 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51917, 66, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblReqStatus. No Text is set, so it renders as an empty bold span until page code
        /// fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblReqStatus() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblReqStatus = __ctrl;
            #line default
            #line hidden
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblReqStatus";
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Bold renders as font-weight:bold, which sets this label apart from the plain caption
            // before it.
            __ctrl.Font.Bold = true;
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 51983, 63, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace and the last child of tdStatusSummary; it leaves the cell itself to
        /// close when the cell renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 196 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                            ");
            
            #line default
            #line hidden
            #line 196 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 52046, 64, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds tdStatusSummary as a server-side table cell. Because the cell itself is a
        /// control, page code can hide or restyle the caption and value together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdStatusSummary() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 190 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The tag name passed here is the element written when the cell renders; HtmlTableCell
            // also accepts th.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            #line 190 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The field holds the cell, so page code can set its Visible to remove the whole
            // status block, including both labels.
            this.tdStatusSummary = __ctrl;
            #line default
            #line hidden
            #line 190 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 36px");
            #line 190 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Here the ID is set after the raw style attribute, and this cell gets no skin call,
            // unlike the WebControls above.
            __ctrl.ID = "tdStatusSummary";
            #line 191 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // Children are built and appended one at a time. Each AddParsedSubObject call adds to
            // the end of the cell's Controls, so the call order is the order they render in.
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control29();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            #line 192 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblStatus();
            #line default
            #line hidden
            // lblStatus goes second, after the leading whitespace, so the caption comes before the
            // value.
            __parser.AddParsedSubObject(__ctrl3);
            #line 194 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control30();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            #line 195 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblReqStatus();
            #line default
            #line hidden
            // lblReqStatus goes fourth, so the bold value renders after the padded caption inside
            // the same cell.
            __parser.AddParsedSubObject(__ctrl5);
            #line 196 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control31();
            #line default
            #line hidden
            // The trailing whitespace is the fifth and last child. The cell's own closing tag is
            // written by the cell, not by a literal.
            __parser.AddParsedSubObject(__ctrl6);
            #line 190 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The cell is traced after its five children are attached.
            this.__PageInspector_SetTraceData(__ctrl, null, 51692, 423, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the status row and opens a 36px row whose cell shows a Timesheet caption in a
        /// span padded 26px on the right, followed by lblTimesheetSummary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 197 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td style=\"padding-top: 5px; height: 36px\">\r\n                                                                <span style=\"padding-right: 26px\">Timesheet :\r\n                                                                </span>\r\n\r\n                                                                ");
            
            #line default
            #line hidden
            #line 197 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 52115, 482, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblTimesheetSummary. Text is set to an empty string, so it renders as an empty
        /// span until page code assigns a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTimesheetSummary() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 204 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 204 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblTimesheetSummary = __ctrl;
            #line default
            #line hidden
            #line 204 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 204 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblTimesheetSummary";
            #line 204 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "";
            #line 204 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 52597, 71, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds a line break after the timesheet summary and closes that row. It then opens a
        /// two-column row holding a nested table whose first cell, 100px wide, shows the From Date
        /// caption, and opens the cell for lblFromDateSummary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 205 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td colspan=\"2\" style=\"padding: 0; height: 36px;\">\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td style=\"width: 100px\">From Date:\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            
            #line default
            #line hidden
            #line 205 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 52668, 801, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblFromDateSummary, which also starts with empty Text and shows nothing until
        /// page code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFromDateSummary() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 217 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 217 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblFromDateSummary = __ctrl;
            #line default
            #line hidden
            #line 217 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 217 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblFromDateSummary";
            #line 217 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "";
            #line 217 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 53469, 70, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the from-date cell, adds a To Date caption cell, and opens the cell for
        /// lblToDateSummary in the same row of the nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 218 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n\r\n                                                                        <td>To Date:\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            
            #line default
            #line hidden
            #line 218 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 53539, 402, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblToDateSummary, which starts empty like lblFromDateSummary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblToDateSummary() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 227 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 227 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.lblToDateSummary = __ctrl;
            #line default
            #line hidden
            #line 227 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 227 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "lblToDateSummary";
            #line 227 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "";
            #line 227 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 53941, 68, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the date table, its cell and row, then opens a left-aligned row with 5px top
        /// padding for the project search caption and dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 228 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                        </tr>\r\n\r\n                                                        <tr>\r\n                                                            <td style=\"padding-top: 5px;\" align=\"left\">\r\n                                                                ");
            
            #line default
            #line hidden
            #line 228 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 54009, 593, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label1 with the caption Search Project, placed just before drpSearch in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 241 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 241 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.Label1 = __ctrl;
            #line default
            #line hidden
            #line 241 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 241 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "Label1";
            #line 241 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.Text = "Search Project : ";
            #line 241 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 54602, 75, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the caption and the dropdown in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 242 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            #line 242 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.__PageInspector_SetTraceData(__ctrl, null, 54677, 66, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds drpSearch. No items are declared here, so the list stays empty until page code
        /// fills it, and an empty list gives the user nothing to change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpSearch() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            this.drpSearch = __ctrl;
            #line default
            #line hidden
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            __ctrl.ID = "drpSearch";
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // AutoPostBack makes the list submit the form from its change event, so a new
            // selection reaches the server at once instead of waiting for a button.
            __ctrl.AutoPostBack = true;
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // On postback, SelectedIndexChanged is raised only when the posted value differs from
            // the selection the list held before the request, and it calls
            // drpSearch_SelectedIndexChanged during event handling, after Load.
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.drpSearch_SelectedIndexChanged);
            #line 243 "s:\Spine_New_RepOnly\SPINENET-50_Patch\atten\timesheet\TSEntry.aspx"
            // The dropdown is traced once its event wiring is in place; like the other
            // server-control builders here, the last argument is false.
            this.__PageInspector_SetTraceData(__ctrl, null, 54743, 278, false);
            return __ctrl;
        }
    }
}
