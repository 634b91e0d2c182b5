/*
 * Builds part of the control tree for a leave-adjustment page, as a partial class that derives
 * from Leave_LeaveAdjustment and also serves as the HTTP handler. UpdatePanel1 gets a content
 * template backed by __BuildControl__control7, plus an async trigger on cboUserAppType. When that
 * template is instantiated, it appends header labels, filter panels, message labels, MultiView1
 * (with views vwEmpForm and vwGrid) and a run of hidden fields, each separated by literal HTML
 * text. Each builder creates one control, stores it in the matching page field, points
 * TemplateControl at this page, sets its ID and starting value, and returns it. The order of the
 * AddParsedSubObject calls is the render order. UpdateProgress1 shows a loading block while
 * UpdatePanel1 is refreshing.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class leave_leaveadjustment_aspx : global::Leave_LeaveAdjustment, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates MultiView1 and fills it with its two views. The literal text between them goes
        /// through the same parser path, but MultiView keeps only View children from that path and
        /// rejects any other control type. So vwEmpForm ends up at view index 0 and vwGrid at index
        /// 1, whatever literals sit around them. Inserting a view before either of them shifts
        /// every index that code uses with ActiveViewIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            // The field is assigned before any child is added, so page code can reach the
            // MultiView once this builder has run. The field stays null until the panel's template
            // is instantiated.
            this.MultiView1 = @__ctrl;
            // TemplateControl links the control back to this page, so relative paths and event
            // bindings resolve against the page rather than a user control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            
            #line 53 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            
            #line default
            #line hidden
            // Children are added through IParserAccessor instead of Controls.Add. This lets the
            // MultiView apply its own rule for which parsed objects it accepts.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 55 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            global::System.Web.UI.WebControls.View __ctrl2;
            // vwEmpForm is the first View added, which makes it index 0 in the MultiView.
            __ctrl2 = this.__BuildControlvwEmpForm();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 98 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control113();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 104 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            global::System.Web.UI.WebControls.View __ctrl4;
            // vwGrid is the second View added, which makes it index 1. Any reordering here changes
            // which panel a given ActiveViewIndex shows.
            __ctrl4 = this.__BuildControlvwGrid();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 131 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control157();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 13 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            // Hands the finished control and a fixed set of values to the page inspector trace
            // hook. This has no effect on the control's state or rendering.
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 22223, 20771, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns literal HTML that closes the current table cell and row and opens a new row and
        /// cell. The hidden fields that follow in the content template render inside that new cell,
        /// and __BuildControl__control171 later closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                \r\n           " +
                    "     <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 156 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 42994, 142, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates HiddenField1 with a starting value of "0". On a postback, the posted value
        /// replaces this starting value during the page's post-data phase.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            // "0" is only the value for the first render. After that the field holds whatever the
            // browser posted back or what page code assigned.
            @__ctrl.Value = "0";
            
            #line 159 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43136, 62, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the line break and indentation placed between HiddenField1 and hdnTransNo. This
        /// keeps the rendered HTML laid out as written and does not affect behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 160 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43198, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnTransNo with a starting value of "0". It is stored in a page field so page
        /// code can read or set it across postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTransNo() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTransNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTransNo";
            @__ctrl.Value = "0";
            
            #line 161 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43224, 60, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnTransNo and hdnIsAdjustMent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 162 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43284, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnIsAdjustMent. Every other hidden field here either starts at "0" or empty, or
        /// gets no starting value, but this one starts at "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsAdjustMent() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsAdjustMent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsAdjustMent";
            // The starting value is "1". Code that tests this field sees "1" on the first render
            // unless something has set it before that test.
            @__ctrl.Value = "1";
            
            #line 163 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43310, 65, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnIsAdjustMent and the next hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 164 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43375, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a hidden field whose ID is the literal string
        /// ctl00_BodyContentPlaceHolder_txtHFld. Its starting value is the text "hdnEmpCode", which
        /// matches the ID of another hidden field built further down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlctl00_BodyContentPlaceHolder_txtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.ctl00_BodyContentPlaceHolder_txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            // This is the server-side ID as written. The client-side id it renders with can gain
            // prefixes from any naming containers above it. Client code that looks it up by this
            // exact string depends on how the page is nested.
            @__ctrl.ID = "ctl00_BodyContentPlaceHolder_txtHFld";
            // The value is the plain string "hdnEmpCode", not a reference to the control. Renaming
            // hdnEmpCode without updating this text breaks the match between them.
            @__ctrl.Value = "hdnEmpCode";
            
            #line 165 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43401, 95, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between the field above and hdnEmpCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 166 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43496, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnEmpCode, starting at "0". This is the only hidden field in this set with a
        /// server-side change handler attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            @__ctrl.Value = "0";
            // ValueChanged is raised on a postback when the posted value differs from the value
            // the field held before, for example "0" changed to another value. The handler is
            // attached while the control is built, which happens before postback data is
            // processed, so a change is not missed. Posting the same value again raises nothing.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.hdnEmpCode_ValueChanged);
            
            #line 167 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43522, 101, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnEmpCode and hdnCallFor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 168 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43623, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnCallFor. Unlike the numeric fields, its starting value is set to an empty
        /// string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFor() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFor";
            @__ctrl.Value = "";
            
            #line 169 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43649, 59, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnCallFor and hdnApprCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 170 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43708, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnApprCode with a starting value of "0". It is exposed through its page field
        /// for page code to read and write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnApprCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnApprCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnApprCode";
            @__ctrl.Value = "0";
            
            #line 171 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43734, 61, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnApprCode and hdnBackPageMnu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 172 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43795, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnBackPageMnu without assigning a starting Value. It renders with the control's
        /// default until posted data or page code fills it in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            
            #line 173 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43821, 54, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnBackPageMnu and hdnIsEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 174 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43875, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnIsEmp with no starting Value. Like hdnBackPageMnu, its content comes only
        /// from postbacks or page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsEmp";
            
            #line 175 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43901, 48, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnIsEmp and hdnShowUserLeaveType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 176 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43949, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnShowUserLeaveType with no starting Value. It is stored in its page field so
        /// page code can set it before render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowUserLeaveType() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowUserLeaveType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowUserLeaveType";
            
            #line 177 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 43975, 60, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnShowUserLeaveType and
        /// hdnNoDetailMsgShow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 178 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44035, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnNoDetailMsgShow with no starting Value. Its content is whatever page code or
        /// the posted form supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNoDetailMsgShow() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNoDetailMsgShow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNoDetailMsgShow";
            
            #line 179 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44061, 58, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnNoDetailMsgShow and hdnUserType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 180 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44119, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnUserType with no starting Value. It is exposed through its page field like
        /// the other hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnUserType() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnUserType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUserType";
            
            #line 181 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44145, 51, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed between hdnUserType and hdnEncEmpCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 182 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44196, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnEncEmpCode, the last hidden field in the cell, with no starting Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEncEmpCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEncEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEncEmpCode";
            
            #line 183 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44222, 53, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns literal HTML that closes the cell and row opened by __BuildControl__control158.
        /// It then adds a spacer row 25px high and closes the table. This text must stay after the
        /// last hidden field, or the table tags around the fields no longer match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr style=\"height: 25px\">\r\n" +
                    "                    <td></td>\r\n                </tr>\r\n                \r\n            </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            
            #line 186 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44275, 197, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the UpdatePanel's content container each time the ContentTemplate is instantiated.
        /// In order, it adds: a literal, lblHeader, lblNewFeature, the filter panels,
        /// pnlLeaveStructureInfo, lblMsg and lblErrMsg, MultiView1, and finally the hidden fields
        /// with whitespace between them. Because each builder also assigns its page field, none of
        /// these fields is set until this method has run. The order of the calls is the order in
        /// which the controls render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control __ctrl) {
			
			#line 19 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control8();
			
			#line default
			#line hidden
			// The container is used through IParserAccessor so that each child is added the same
			// way parsed markup would be.
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(__ctrl1);
			
			#line 20 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Label __ctrl2;
			// lblHeader comes right after the opening literal. lblNewFeature follows it, separated
			// by another literal.
			__ctrl2 = this.__BuildControllblHeader();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl2);
			
			#line 20 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl3;
			__ctrl3 = this.__BuildControl__control9();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl3);
			
			#line 21 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Label __ctrl4;
			__ctrl4 = this.__BuildControllblNewFeature();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl4);
			
			#line 21 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl5;
			__ctrl5 = this.__BuildControl__control10();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl5);
			
			#line 26 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl6;
			__ctrl6 = this.__BuildControl__control11();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl6);
			
			#line 27 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Panel __ctrl7;
			// pnlApprFilter is added as one subtree. Its own builder creates whatever it contains.
			__ctrl7 = this.__BuildControlpnlApprFilter();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl7);
			
			#line 39 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl8;
			__ctrl8 = this.__BuildControl__control51();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl8);
			
			#line 40 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Panel __ctrl9;
			// pnlMenuWithFilter follows pnlApprFilter, with literal markup between the two panels.
			__ctrl9 = this.__BuildControlpnlMenuWithFilter();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl9);
			
			#line 50 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl10;
			__ctrl10 = this.__BuildControl__control65();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl10);
			
			#line 51 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl11;
			__ctrl11 = this.__BuildControl__control66();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl11);
			
			#line 53 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Panel __ctrl12;
			// pnlLeaveStructureInfo is added before the message labels, so it renders above lblMsg
			// and lblErrMsg.
			__ctrl12 = this.__BuildControlpnlLeaveStructureInfo();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl12);
			
			#line 87 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl13;
			__ctrl13 = this.__BuildControl__control72();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl13);
			
			#line 88 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Label __ctrl14;
			// lblMsg and lblErrMsg are separate labels with literals between them. Page code can
			// fill one without touching the other.
			__ctrl14 = this.__BuildControllblMsg();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl14);
			
			#line 88 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl15;
			__ctrl15 = this.__BuildControl__control73();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl15);
			
			#line 91 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.Label __ctrl16;
			__ctrl16 = this.__BuildControllblErrMsg();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl16);
			
			#line 92 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl17;
			__ctrl17 = this.__BuildControl__control74();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl17);
			
			#line 103 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.MultiView __ctrl18;
			// MultiView1 goes in after the message labels. Its views are built inside
			// __BuildControlMultiView1, so MultiView1, vwEmpForm and vwGrid all exist once this
			// call returns.
			__ctrl18 = this.__BuildControlMultiView1();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl18);
			
			#line 157 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl19;
			// This literal opens the table cell that the hidden fields below render into. It has
			// to come before HiddenField1.
			__ctrl19 = this.__BuildControl__control158();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl19);
			
			#line 158 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl20;
			__ctrl20 = this.__BuildControlHiddenField1();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl20);
			
			#line 159 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl21;
			__ctrl21 = this.__BuildControl__control159();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl21);
			
			#line 160 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl22;
			__ctrl22 = this.__BuildControlhdnTransNo();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl22);
			
			#line 161 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl23;
			__ctrl23 = this.__BuildControl__control160();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl23);
			
			#line 162 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl24;
			__ctrl24 = this.__BuildControlhdnIsAdjustMent();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl24);
			
			#line 163 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl25;
			__ctrl25 = this.__BuildControl__control161();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl25);
			
			#line 164 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl26;
			__ctrl26 = this.__BuildControlctl00_BodyContentPlaceHolder_txtHFld();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl26);
			
			#line 165 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl27;
			__ctrl27 = this.__BuildControl__control162();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl27);
			
			#line 166 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl28;
			// hdnEmpCode has its ValueChanged handler attached inside its builder, so adding it
			// here during template instantiation is enough for postback change detection to work.
			__ctrl28 = this.__BuildControlhdnEmpCode();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl28);
			
			#line 167 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl29;
			__ctrl29 = this.__BuildControl__control163();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl29);
			
			#line 168 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl30;
			__ctrl30 = this.__BuildControlhdnCallFor();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl30);
			
			#line 169 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl31;
			__ctrl31 = this.__BuildControl__control164();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl31);
			
			#line 170 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl32;
			__ctrl32 = this.__BuildControlhdnApprCode();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl32);
			
			#line 171 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl33;
			__ctrl33 = this.__BuildControl__control165();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl33);
			
			#line 172 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl34;
			__ctrl34 = this.__BuildControlhdnBackPageMnu();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl34);
			
			#line 173 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl35;
			__ctrl35 = this.__BuildControl__control166();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl35);
			
			#line 174 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl36;
			__ctrl36 = this.__BuildControlhdnIsEmp();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl36);
			
			#line 175 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl37;
			__ctrl37 = this.__BuildControl__control167();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl37);
			
			#line 176 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl38;
			__ctrl38 = this.__BuildControlhdnShowUserLeaveType();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl38);
			
			#line 177 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl39;
			__ctrl39 = this.__BuildControl__control168();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl39);
			
			#line 178 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl40;
			__ctrl40 = this.__BuildControlhdnNoDetailMsgShow();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl40);
			
			#line 179 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl41;
			__ctrl41 = this.__BuildControl__control169();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl41);
			
			#line 180 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl42;
			__ctrl42 = this.__BuildControlhdnUserType();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl42);
			
			#line 181 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl43;
			__ctrl43 = this.__BuildControl__control170();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl43);
			
			#line 182 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.WebControls.HiddenField __ctrl44;
			__ctrl44 = this.__BuildControlhdnEncEmpCode();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl44);
			
			#line 183 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl45;
			// The closing literal ends the cell and table opened earlier, so it must remain the
			// last child added.
			__ctrl45 = this.__BuildControl__control171();
			
			#line default
			#line hidden
			__parser.AddParsedSubObject(__ctrl45);
		}
        
        /// <summary>
        /// Creates an async postback trigger keyed by the control ID "cboUserAppType". No event
        /// name is set, so a postback from that control refreshes UpdatePanel1 asynchronously
        /// instead of reloading the whole page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control173() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            // ControlID is matched by name when the trigger is resolved. If the referenced control
            // is renamed and this string is left unchanged, the trigger can no longer find it.
            @__ctrl.ControlID = "cboUserAppType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cboUserAppType trigger to the collection it receives, which is
        /// UpdatePanel1's Triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(global::System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            global::System.Web.UI.AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control173();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and sets up its content as a template rather than as direct
        /// children. __BuildControl__control7 runs only when the panel instantiates that template
        /// into its content container. That is when the labels, panels, MultiView1 and hidden
        /// fields come into being.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder wraps the builder delegate. On instantiation it calls
            // __BuildControl__control7 with the container that should receive the children.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            // UpdateProgress1 finds this panel by the ID string "UpdatePanel1", so this ID and
            // that reference have to change together.
            @__ctrl.ID = "UpdatePanel1";
            // The triggers are added to the panel's own Triggers collection after its template and
            // ID are set.
            this.__BuildControl__control172(@__ctrl.Triggers);
            
            #line 11 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            // Records the panel with the page inspector trace hook before returning it. This does
            // not change the panel.
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 4228, 40396, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal of line breaks and indentation. It is not called anywhere in this
        /// code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            
            #line 187 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44624, 8, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the loading indicator markup: a div with the custloading class containing the
        /// text "Loading" followed by an ellipsis character entity. This is the only content of the
        /// progress template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <div class=\"custloading\">\r\n                Loading&#8230;\r\n            </di" +
                    "v>\r\n        ");
            @__ctrl.TemplateControl = this;
            
            #line 191 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44755, 101, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateProgress1's progress container when its template is instantiated, by adding
        /// the loading literal through the parser path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(global::System.Web.UI.Control __ctrl) {
            
			
			#line 190 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
			global::System.Web.UI.LiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control176();
			
			#line default
			#line hidden
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(__ctrl1);
		}
        
        /// <summary>
        /// Creates UpdateProgress1 with the loading block as its ProgressTemplate. Because it is
        /// tied to UpdatePanel1, it appears only while an async postback for that panel is in
        /// progress, such as one raised by cboUserAppType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The progress content is built from a template, so the loading div is created only
            // when the progress template is instantiated, not when this control is built.
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control175));
            @__ctrl.ID = "UpdateProgress1";
            // This links the progress display to UpdatePanel1 by ID string. Async postbacks for
            // other panels do not show this loading block.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            
            #line 189 "C:\HumanV8Final\HumanV8Live\Leave\LeaveAdjustment.aspx"
            // Passes UpdateProgress1 to the page inspector trace hook before returning it. This
            // does not affect how the control renders.
            this.__PageInspector_SetTraceData(new global::System.Object[] {@__ctrl, null, 44632, 270, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
