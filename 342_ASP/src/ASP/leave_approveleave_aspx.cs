#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// leave_approveleave_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        #line hidden
        /// <summary>
        /// Creates the caption Label that reads "Department :". In AprPanel it sits in an
        /// EmpInfo__Caption cell, and its value partner lblHODDept follows once
        /// __BuildControl__control54 has switched to the value cell. The steps run in a fixed
        /// order: assign the page member, apply the skin, then set ID and Text, so the values set
        /// here are the ones left in effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel45() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 88 "approveleave.aspx"
            // Storing the new instance in Label45 before anything else lets other page code reach
            // this exact control through the member. Each call of this builder creates a fresh
            // Label and repoints the member to it.
            this.Label45 = @__ctrl;
            
            #line default
            #line hidden
            // ApplyStyleSheetSkin applies the page's StyleSheetTheme skin for Label controls, if
            // one exists. Calling it before the assignments below means the ID and Text set here
            // win over any skin value for the same properties; moving it after them would let the
            // skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 88 "approveleave.aspx"
            @__ctrl.ID = "Label45";
            
            #line default
            #line hidden
            
            #line 88 "approveleave.aspx"
            // Caption labels get fixed Text here. The value labels built alongside them get none
            // and render empty until something assigns their Text through their member.
            @__ctrl.Text = "Department :";
            
            #line default
            #line hidden
            
            #line 88 "approveleave.aspx"
            // Hands __PageInspector_SetTraceData an object array holding the finished control,
            // null, two integers and a flag. Every Label and Panel builder here passes false for
            // the flag, while every LiteralControl builder passes true.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 13949, 109, false});
            // The method never attaches the control to a parent. __BuildControlAprPanel adds the
            // returned Label to the panel right after this call returns.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Emits the HTML that closes the caption cell holding Label45 and opens an EmpInfo__Value
        /// cell for lblHODDept. The td opened here stays open until the fragment from
        /// __BuildControl__control55 closes it, so neither string is valid HTML on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its text out verbatim, without HTML encoding, so the tags and
            // quotes in this string reach the browser exactly as written. The leading CR-LF and
            // spaces are indentation in the emitted source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 94 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14058, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the value Label for the department cell. It gets an ID but no Text, so by
        /// default it renders as an empty span unless its Text is set through lblHODDept before
        /// rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHODDept() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 96 "approveleave.aspx"
            // Assigning the member is what makes this label reachable from the page's own logic.
            // The panel builder keeps the control only in a local variable, so without this line
            // the label would still render but could not be filled.
            this.lblHODDept = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 96 "approveleave.aspx"
            // The ID is the server ID within the control's naming container; the id rendered to
            // the browser can also carry the container's prefix.
            @__ctrl.ID = "lblHODDept";
            
            #line default
            #line hidden
            
            #line 96 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14196, 54, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the department value cell and opens the second caption cell of the same row, for
        /// Label47 ("Category :"). Together with __BuildControl__control54 this gives the row
        /// pattern caption, value, caption, value, four cells in all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 99 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14250, 140, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption Label for the category value, built in the same member, skin, ID, Text order as
        /// Label45. It renders in the third cell of the row that starts with "Department :".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel47() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 103 "approveleave.aspx"
            this.Label47 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 103 "approveleave.aspx"
            @__ctrl.ID = "Label47";
            
            #line default
            #line hidden
            
            #line 103 "approveleave.aspx"
            @__ctrl.Text = "Category :";
            
            #line default
            #line hidden
            
            #line 103 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14390, 107, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the value cell for lblHODCat after the "Category :" caption. Its text is the same
        /// as that of __BuildControl__control54, but each builder returns a new LiteralControl,
        /// because one control instance can have only one parent and one position in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 109 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14497, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label for category, with no Text set here. It is the fourth and last cell of its
        /// row, so the fragment right after it (__BuildControl__control57) ends that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHODCat() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 111 "approveleave.aspx"
            this.lblHODCat = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 111 "approveleave.aspx"
            @__ctrl.ID = "lblHODCat";
            
            #line default
            #line hidden
            
            #line 111 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14635, 54, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Ends the department and category row: it closes the value cell and the tr, starts a new
        /// row with an inline height of 20px, and opens its first caption cell for Label49. This
        /// string decides the row boundary; without its closing and opening row tags, the eight
        /// cells from Department through Unit would fall into one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 20px\">\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 114 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14689, 230, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption "Designation :" for the first cell of the second 20px row. It follows the same
        /// member, skin, ID, Text order as the other caption labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel49() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 119 "approveleave.aspx"
            this.Label49 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 119 "approveleave.aspx"
            @__ctrl.ID = "Label49";
            
            #line default
            #line hidden
            
            #line 119 "approveleave.aspx"
            @__ctrl.Text = "Designation :";
            
            #line default
            #line hidden
            
            #line 119 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 14919, 110, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Switches from the Designation caption cell to the EmpInfo__Value cell that will hold
        /// lblHODDesig. The value cell stays open until __BuildControl__control59 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 125 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15029, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label for designation. It has no Text here, so it renders empty unless its Text is
        /// set through lblHODDesig first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHODDesig() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 127 "approveleave.aspx"
            this.lblHODDesig = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 127 "approveleave.aspx"
            @__ctrl.ID = "lblHODDesig";
            
            #line default
            #line hidden
            
            #line 127 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15167, 93, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the designation value cell and opens the third caption cell of the row, where
        /// Label51 ("Unit :") renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 130 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15260, 140, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption "Unit :", the third cell of the Designation row. Its value partner lblHODUnit
        /// completes the row's four cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel51() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 134 "approveleave.aspx"
            this.Label51 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 134 "approveleave.aspx"
            @__ctrl.ID = "Label51";
            
            #line default
            #line hidden
            
            #line 134 "approveleave.aspx"
            @__ctrl.Text = "Unit :";
            
            #line default
            #line hidden
            
            #line 134 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15400, 103, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the EmpInfo__Value cell for lblHODUnit. This is the last value cell of the row,
        /// and __BuildControl__control61 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 140 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15503, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label for unit, with no Text set here, placed in the fourth cell of the
        /// Designation row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHODUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 142 "approveleave.aspx"
            this.lblHODUnit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 142 "approveleave.aspx"
            @__ctrl.ID = "lblHODUnit";
            
            #line default
            #line hidden
            
            #line 142 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15641, 54, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row break with the same markup as __BuildControl__control57. It closes the unit cell and
        /// the row, then opens a new 20px row whose first caption cell takes Label53.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 20px\">\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 145 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15695, 230, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption "Joining Date :", the first cell of the third 20px row. Like the other captions,
        /// it is reachable through its Label53 member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel53() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 150 "approveleave.aspx"
            this.Label53 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 150 "approveleave.aspx"
            @__ctrl.ID = "Label53";
            
            #line default
            #line hidden
            
            #line 150 "approveleave.aspx"
            @__ctrl.Text = "Joining Date :";
            
            #line default
            #line hidden
            
            #line 150 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15925, 74, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Switches from the Joining Date caption cell to the value cell for lblHODJoinDT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 157 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 15999, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label for the joining date. It gets no Text or format here, so what it shows
        /// depends entirely on what is later assigned to lblHODJoinDT.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHODJoinDT() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 159 "approveleave.aspx"
            this.lblHODJoinDT = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 159 "approveleave.aspx"
            @__ctrl.ID = "lblHODJoinDT";
            
            #line default
            #line hidden
            
            #line 159 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16137, 57, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the joining-date value cell and opens the caption cell for Label55 in the same
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 162 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16194, 140, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption "Confirmation Dt :", the third cell of the Joining Date row, with its text fixed
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel55() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 166 "approveleave.aspx"
            this.Label55 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 166 "approveleave.aspx"
            @__ctrl.ID = "Label55";
            
            #line default
            #line hidden
            
            #line 166 "approveleave.aspx"
            @__ctrl.Text = "Confirmation Dt :";
            
            #line default
            #line hidden
            
            #line 166 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16334, 77, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the final value cell of the panel's table, which holds lblHODCoinfDT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 174 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16411, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label lblHODCoinfDT for the confirmation date. It has an empty Text here and is
        /// the last Label added to AprPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHODCoinfDT() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 176 "approveleave.aspx"
            this.lblHODCoinfDT = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 176 "approveleave.aspx"
            @__ctrl.ID = "lblHODCoinfDT";
            
            #line default
            #line hidden
            
            #line 176 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16549, 57, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the confirmation value cell, the row and the table. Because
        /// __BuildControlAprPanel adds this fragment last, the table ends inside the div that the
        /// Panel renders around its children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
            
            #line 179 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16606, 130, true});
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlAprPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 63 "approveleave.aspx"
            // The panel is stored in the AprPanel member before its children are built, so page
            // code can show or hide the whole block through that single reference.
            this.AprPanel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 63 "approveleave.aspx"
            // Records this page as the template control that contains the panel. Only AprPanel and
            // __BuildControl__control66 set this property here.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 63 "approveleave.aspx"
            @__ctrl.ID = "AprPanel";
            
            #line default
            #line hidden
            // AddParsedSubObject is reached through the IParserAccessor interface because Control
            // exposes it publicly only through that interface. For a Panel, each Control passed in
            // is appended to its Controls collection.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control40();
            
            #line 64 "approveleave.aspx"
            // Each child is added right after it is built, so its position in Controls matches the
            // call order, and children render in that order inside the panel. Swapping two of
            // these calls would move a label into the wrong table cell or break the nesting of the
            // fragments' tags.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel26();
            
            #line 65 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control41();
            
            #line 65 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControlLabel27();
            
            #line 68 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control42();
            
            #line 68 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            // lblHODName is the first value label of the panel. Like the others, it is preceded by
            // a caption label and a literal that opens its value cell.
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllblHODName();
            
            #line 70 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control43();
            
            #line 70 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.__BuildControlLabel29();
            
            #line 75 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control44();
            
            #line 75 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControllblHODCode();
            
            #line 77 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control45();
            
            #line 77 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.__BuildControlLabel31();
            
            #line 82 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control46();
            
            #line 82 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.__BuildControllblHODGrade();
            
            #line 84 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control47();
            
            #line 84 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            // The caption label names skip numbers (Label29, Label31, then Label39). Only the
            // sequence of these calls decides where each control renders, not the numbers in the
            // names.
            global::System.Web.UI.WebControls.Label @__ctrl16 = this.__BuildControlLabel39();
            
            #line 89 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control48();
            
            #line 89 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.__BuildControllblHODGroup();
            
            #line 91 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control49();
            
            #line 91 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl20 = this.__BuildControlLabel41();
            
            #line 96 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control50();
            
            #line 96 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl22 = this.__BuildControllblHODBranch();
            
            #line 98 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl23 = this.__BuildControl__control51();
            
            #line 98 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl24 = this.__BuildControlLabel43();
            
            #line 103 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl25 = this.__BuildControl__control52();
            
            #line 103 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl26 = this.__BuildControllblHODDivision();
            
            #line 105 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl27 = this.__BuildControl__control53();
            
            #line 105 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl27);
            
            #line default
            #line hidden
            // Start of the Department and Category row; the locals @__ctrl28 through @__ctrl35
            // follow the caption, value, caption, value pattern, with literal fragments between
            // them.
            global::System.Web.UI.WebControls.Label @__ctrl28 = this.__BuildControlLabel45();
            
            #line 110 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl28);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl29 = this.__BuildControl__control54();
            
            #line 110 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl29);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl30 = this.__BuildControllblHODDept();
            
            #line 112 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl30);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl31 = this.__BuildControl__control55();
            
            #line 112 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl31);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl32 = this.__BuildControlLabel47();
            
            #line 116 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl32);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl33 = this.__BuildControl__control56();
            
            #line 116 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl33);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl34 = this.__BuildControllblHODCat();
            
            #line 118 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl34);
            
            #line default
            #line hidden
            // __BuildControl__control57 ends the Department row and opens the 20px Designation
            // row, so the next label added, Label49, becomes that row's first caption.
            global::System.Web.UI.LiteralControl @__ctrl35 = this.__BuildControl__control57();
            
            #line 118 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl35);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl36 = this.__BuildControlLabel49();
            
            #line 123 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl36);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl37 = this.__BuildControl__control58();
            
            #line 123 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl37);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl38 = this.__BuildControllblHODDesig();
            
            #line 125 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl38);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl39 = this.__BuildControl__control59();
            
            #line 125 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl39);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl40 = this.__BuildControlLabel51();
            
            #line 131 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl40);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl41 = this.__BuildControl__control60();
            
            #line 131 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl41);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl42 = this.__BuildControllblHODUnit();
            
            #line 133 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl42);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl43 = this.__BuildControl__control61();
            
            #line 133 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl43);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl44 = this.__BuildControlLabel53();
            
            #line 147 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl44);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl45 = this.__BuildControl__control62();
            
            #line 147 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl45);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl46 = this.__BuildControllblHODJoinDT();
            
            #line 150 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl46);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl47 = this.__BuildControl__control63();
            
            #line 150 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl47);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl48 = this.__BuildControlLabel55();
            
            #line 156 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl48);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl49 = this.__BuildControl__control64();
            
            #line 156 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl49);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl50 = this.__BuildControllblHODCoinfDT();
            
            #line 160 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl50);
            
            #line default
            #line hidden
            // The last child is the fragment that closes the table. Any control appended after it
            // would render outside the table but still inside the panel.
            global::System.Web.UI.LiteralControl @__ctrl51 = this.__BuildControl__control65();
            
            #line 160 "approveleave.aspx"
            @__parser.AddParsedSubObject(@__ctrl51);
            
            #line default
            #line hidden
            
            #line 63 "approveleave.aspx"
            // Trace data is registered only after all 51 children are added, so the panel passed
            // here already holds its full child list. Its flag is false, as for the Labels.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10316, 6432, false});
            // Returns the fully populated panel; this method does not add the panel itself to any
            // parent.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates a whitespace-only literal. Unlike the other LiteralControl builders here, it
        /// also records this page as its template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 162 "approveleave.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 162 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16748, 22, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Another whitespace-only fragment, indentation in the emitted HTML; it carries no tags
        /// and does not affect the table structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line 163 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 16830, 26, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the table with class empinfoviewclass, its first row and a Cust_tdHeader cell
        /// spanning four columns. That span matches the caption, value, caption, value layout of
        /// the rows that follow, and lblHeader2 renders inside this header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table class=\"empinfoviewclass\">\r\n                            <tr>\r\n                                <td class=\"Cust_tdHeader\" colspan=\"4\">\r\n                                    ");
            
            #line 164 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17108, 202, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Header Label with the fixed text "Employee Details". Apart from where it sits, it is
        /// built like the caption labels: page member, skin, ID, then Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 169 "approveleave.aspx"
            this.lblHeader2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 169 "approveleave.aspx"
            @__ctrl.ID = "lblHeader2";
            
            #line default
            #line hidden
            
            #line 169 "approveleave.aspx"
            @__ctrl.Text = "Employee Details";
            
            #line default
            #line hidden
            
            #line 169 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17310, 78, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the header cell and row, then opens the first data row and its caption cell for
        /// Label33. Unlike the rows in AprPanel, this tr has no inline height style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 173 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17388, 209, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption "Employee Name:", rendered exactly as written, with no space before the colon,
        /// unlike the other captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel33() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 179 "approveleave.aspx"
            this.Label33 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 179 "approveleave.aspx"
            @__ctrl.ID = "Label33";
            
            #line default
            #line hidden
            
            #line 179 "approveleave.aspx"
            @__ctrl.Text = "Employee Name:";
            
            #line default
            #line hidden
            
            #line 179 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17597, 73, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Switches from the Employee Name caption cell to the value cell that holds lblEmpName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 183 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17670, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label for the employee's name. It has no Text here, but it is set to bold, unlike
        /// the lblHOD value labels in AprPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 185 "approveleave.aspx"
            this.lblEmpName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 185 "approveleave.aspx"
            @__ctrl.ID = "lblEmpName";
            
            #line default
            #line hidden
            
            #line 185 "approveleave.aspx"
            // Font.Bold is set after ApplyStyleSheetSkin, so it overrides any bold setting from a
            // skin. A WebControl renders Font.Bold as an inline font-weight style.
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 185 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17808, 71, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the name value cell and opens the second caption cell of the first data row, for
        /// Label23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 188 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 17879, 140, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption "Employee Code :", the third cell of the Employee Name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel23() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 191 "approveleave.aspx"
            this.Label23 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 191 "approveleave.aspx"
            @__ctrl.ID = "Label23";
            
            #line default
            #line hidden
            
            #line 191 "approveleave.aspx"
            @__ctrl.Text = "Employee Code :";
            
            #line default
            #line hidden
            
            #line 191 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18019, 74, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Opens the value cell for lblEmpcode, the fourth and last cell of the first data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 194 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18093, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label lblEmpcode, with empty Text and bold font, the same treatment as lblEmpName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmpcode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 196 "approveleave.aspx"
            this.lblEmpcode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 196 "approveleave.aspx"
            @__ctrl.ID = "lblEmpcode";
            
            #line default
            #line hidden
            
            #line 196 "approveleave.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 196 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18231, 71, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the code cell and the first data row, then opens the second row and its first
        /// caption cell, where lblGradeCaption renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 199 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18302, 209, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Caption Label with the fixed text "Grade :". Its ID is lblGradeCaption, and like every
        /// other builder here it stores the instance in a member of the same name, through which
        /// the caption can be reached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGradeCaption() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 204 "approveleave.aspx"
            this.lblGradeCaption = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 204 "approveleave.aspx"
            @__ctrl.ID = "lblGradeCaption";
            
            #line default
            #line hidden
            
            #line 204 "approveleave.aspx"
            @__ctrl.Text = "Grade :";
            
            #line default
            #line hidden
            
            #line 204 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18511, 112, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Switches from the Grade caption cell to the value cell for lblGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Value'>\r\n                                    ");
            
            #line 208 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18623, 138, true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Value Label for grade. It gets no Text and, unlike the name and code labels, no bold
        /// setting, so any styling it has comes only from a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 210 "approveleave.aspx"
            this.lblGrade = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 210 "approveleave.aspx"
            @__ctrl.ID = "lblGrade";
            
            #line default
            #line hidden
            
            #line 210 "approveleave.aspx"
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18761, 52, false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the grade value cell and opens another EmpInfo__Caption cell without closing it.
        /// That cell, the row and the empinfoviewclass table are still open when this fragment
        /// ends, so whatever renders next must supply their closing tags for the table to be well
        /// formed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class='EmpInfo__Caption'>\r\n                                    ");
            
            #line 213 "approveleave.aspx"
             this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 18813, 140, true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
