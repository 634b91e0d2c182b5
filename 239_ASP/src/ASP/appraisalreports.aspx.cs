#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_appraisalreports_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class pms_appraisalreports_aspx : global::AppraisalReports, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Fills the Items collection that __BuildControlrdoEmp passes in with four list items from
        /// __BuildControl__control127 through __BuildControl__control130, appended in that order.
        /// The first one built becomes index 0 of rdoEmp and the last becomes index 3. Reordering
        /// these calls reorders the choices on screen and shifts every index that page code reads
        /// through SelectedIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control127();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control128();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control129();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control130();
            __ctrl.Add(__ctrl5);
        }
        
        #line hidden
        /// <summary>
        /// Creates the radio list rdoEmp, copies its markup settings onto it, fills it with its
        /// four choices and wires its change handler, then returns it unattached to the caller. The
        /// steps follow a fixed order: the field is stored first, then the skin is applied, then
        /// the markup values are set, then the items are added and the event is wired last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            #line 48 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.RadioButtonList();
              // The instance goes into the page field before any other step, so page code reaches
              // this exact control through rdoEmp. Each call makes a new list and overwrites the
              // field, so calling the method a second time would leave the field pointing at a
              // control that may never be added to the page.
              this.rdoEmp = __ctrl;
              
            #line default
            #line hidden
            #line 50 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // ApplyStyleSheetSkin runs before the property assignments below. Any stylesheet-theme
            // skin values land first, and the values written afterwards from the markup override
            // them. Moving this call after those assignments would let the skin win instead.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 48 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "rdoEmp";
            
            #line default
            #line hidden
            
            #line 49 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // Horizontal direction lays the four choices out side by side in a single table row.
            // With CellPadding and CellSpacing both set to 0, the choices sit with no extra gap
            // around or between their cells.
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 49 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.CellPadding = 0;
            
            #line default
            #line hidden
            
            #line 49 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.CellSpacing = 0;
            
            #line default
            #line hidden
            
            #line 49 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // With AutoPostBack the browser submits the form as soon as the user picks a different
            // choice, rather than waiting for a button.
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 50 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // The choices are added while the tree is being built, before view state tracking
            // begins. Because of that they are recreated from these builders on every request and
            // are not stored in view state; only the selection travels with the postback.
            this.__BuildControl__control126(__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 53 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // The handler is wired after the items exist. On a postback,
            // rdoEmp_SelectedIndexChanged runs during event processing only when the posted choice
            // differs from the one the list held before. Clicking the choice that is already
            // selected posts the form but raises nothing.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 48 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // Hands the new control, together with a fixed set of values, to
            // __PageInspector_SetTraceData. Nothing later in this method uses any result from that
            // call.
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 36434, 806, false});
            
            #line default
            #line hidden
            // The list is returned without a parent. It becomes part of the page only when the
            // caller adds it to a parent's collection.
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Static HTML that closes the cell and row holding rdoEmp. LiteralControl text is written
        /// out exactly as given, with no encoding or checking, so these closing tags must stay
        /// balanced with the opening tags held in the neighbouring literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 57 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ";
            
            #line default
            #line hidden
            #line 56 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 37240, 176, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the hidden field hdnEmpStatus, which renders as a hidden input whose Value is
        /// posted back with the form. Unlike the labels and inputs here it gets no skin call. No
        /// ValueChanged handler is wired, so a value changed in the browser is seen only when page
        /// code reads Value on the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 176 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.HiddenField();
              this.hdnEmpStatus = __ctrl;
              
            #line default
            #line hidden
            #line 179 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "hdnEmpStatus";
            
            #line default
            #line hidden
            
            #line 176 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 37416, 52, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HTML that opens the next table row and its first cell, into which lblEmployee is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 62 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ";
            
            #line default
            #line hidden
            #line 58 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 37468, 182, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblEmployee with the fixed caption "Employee". No AssociatedControlID is set, so
        /// it renders as a plain span rather than an HTML label tied to lEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 60 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.Label();
              this.lblEmployee = __ctrl;
              
            #line default
            #line hidden
            #line 63 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 64 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "lblEmployee";
            
            #line default
            #line hidden
            
            #line 64 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "Employee";
            
            #line default
            #line hidden
            
            #line 60 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 37650, 71, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HTML that closes the caption cell and opens the cell that holds the lEmp text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 66 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ";
            
            #line default
            #line hidden
            #line 65 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 37721, 187, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lEmp as a 300-pixel text box with class input1 and ReadOnly set. Because it is
        /// read-only, the user cannot type into it. On postback the server does not take the posted
        /// text into Text, so a value written into the box by client script is not seen by page
        /// code, which sees only what it set itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 69 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.TextBox();
              this.lEmp = __ctrl;
              
            #line default
            #line hidden
            #line 67 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 67 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 67 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "lEmp";
            
            #line default
            #line hidden
            
            #line 67 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // Unit(300, Pixel) renders as a 300px width. The same width is given to all three
            // drop-down lists below, so the inputs line up in one column of the table.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 67 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 69 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 37908, 100, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HTML that closes the lEmp cell, adds a third cell and closes the row. That cell holds a
        /// link calling openEmployeeSearch with four quoted names and an image whose inline onclick
        /// returns IMG1_onclick(). Since this is plain text, none of those names is tied to a
        /// server control, and renaming a control here leaves them as they are. The image path is
        /// relative, so the browser resolves it against the page's own URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 71 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                <img id=\"Img8\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ";
            
            #line default
            #line hidden
            #line 70 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 38008, 689, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the content of the first cell in trAchievementDrp, before Label5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 76 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 75 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 38800, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates Label5, the caption for the achievement drop-down, with the text "Achivement"
        /// exactly as the markup spells it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 73 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.Label();
              this.Label5 = __ctrl;
              
            #line default
            #line hidden
            #line 74 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 74 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 74 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "Achivement";
            
            #line default
            #line hidden
            
            #line 73 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 38862, 68, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that follows Label5 inside the first cell of the achievement row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 78 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 77 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 38930, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the first td of trAchievementDrp by adding a literal, Label5 and another literal
        /// as children in that order. The cell gets no ID, so page code can reach it only by
        /// position, as trAchievementDrp.Cells[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control137();
            // AddParsedSubObject is protected on Control, so it can be called from outside the
            // cell only through the IParserAccessor interface. Each object passed in becomes the
            // cell's next child control.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 77 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 38796, 197, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the content of the second cell in the achievement row, ahead of
        /// drpAchivement.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 82 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 81 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39055, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// First achievement choice, with identical Value and Text. It is added first, so it sits
        /// at index 0. A drop-down list with items always has one selected, so this choice shows
        /// until another is picked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control142() {
            System.Web.UI.WebControls.ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 84 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Value = "Achivement Not Added";
            
            #line default
            #line hidden
            
            #line 84 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "Achivement Not Added";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Second achievement choice, at index 1. Its Text carries a trailing space that its Value
        /// lacks: SelectedValue returns "Achivement Added", but SelectedItem.Text returns
        /// "Achivement Added " with the space, so an exact string comparison gives different
        /// results depending on which one is read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control143() {
            System.Web.UI.WebControls.ListItem __ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 85 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Value = "Achivement Added";
            
            #line default
            #line hidden
            
            #line 85 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "Achivement Added ";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the two achievement choices in a fixed order, which makes "Achivement Not Added"
        /// index 0 and "Achivement Added" index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control143();
            __ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Creates drpAchivement as a 300-pixel drop-down list with class input1 and two fixed
        /// choices. It has no AutoPostBack and no handler, so a change in the browser sends nothing
        /// until some other control submits the form; page code then reads the choice on that
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAchivement() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 83 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.DropDownList();
              this.drpAchivement = __ctrl;
              
            #line default
            #line hidden
            #line 87 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 87 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 83 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "drpAchivement";
            
            #line default
            #line hidden
            
            #line 83 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 83 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // As with rdoEmp, these fixed choices are rebuilt on every request rather than
            // restored from view state; only the selection comes back with the postback.
            this.__BuildControl__control141(__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 83 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39117, 446, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that closes the content of the drop-down cell in the achievement row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 89 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 88 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39563, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the second td of the achievement row around drpAchivement. It has no ColSpan, so
        /// this row has two cells, while the employee row has three (caption, lEmp and search icon)
        /// and the goal rows add up to three (a caption cell plus a cell spanning two). This row
        /// simply has no third cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control140();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControldrpAchivement();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 81 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39051, 575, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the caption cell and then the drop-down cell to the row, so they sit at Cells[0]
        /// and Cells[1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control139();
            __ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Creates trAchievementDrp as a server-side table row and stores it in a field, so page
        /// code can show or hide the whole achievement line. No Visible value is set, so it starts
        /// out rendered. When page code sets Visible to false, the row, Label5 and drpAchivement
        /// all still exist on the server but produce no HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAchievementDrp() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 72 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 72 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.trAchievementDrp = __ctrl;
            
            #line default
            #line hidden
            
            #line 72 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "trAchievementDrp";
            
            #line default
            #line hidden
            
            #line 72 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // Only the two cells are added to the row; no whitespace literals sit between them the
            // way they do inside each cell.
            this.__BuildControl__control135(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 72 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 38697, 988, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace-only literal. It is written out unchanged and has no visible effect within
        /// the table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 92 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
            #line 91 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39685, 54, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Another whitespace-only literal like __BuildControl__control145, rendered unchanged with
        /// no visible effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 95 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                    ";
            
            #line default
            #line hidden
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39829, 54, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the caption cell of trgoalheadcategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 98 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 97 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40004, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblGoalHeadCategoryName with the caption "Goal Head Category". It shows only
        /// while its row, trgoalheadcategory, is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGoalHeadCategoryName() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 95 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.Label();
              this.lblGoalHeadCategoryName = __ctrl;
              
            #line default
            #line hidden
            #line 96 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 96 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "lblGoalHeadCategoryName";
            
            #line default
            #line hidden
            
            #line 96 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "Goal Head Category";
            
            #line default
            #line hidden
            
            #line 95 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40066, 93, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that closes the caption cell of the goal head category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 100 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 99 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40159, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the caption cell of trgoalheadcategory: a literal, the label and a literal, added
        /// as children in that order. It has no ColSpan, so it takes one column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control149();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblGoalHeadCategoryName();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 99 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40000, 222, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the drop-down cell of the goal head category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 104 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 103 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40296, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates drpGoalHeadCategory with no declared choices, so every item it shows must be
        /// added by page code; while it is empty it has no selection and cannot raise a change. It
        /// posts back on change into drpGoalHeadCategory_SelectedIndexChanged. Its row starts
        /// hidden, and a hidden control renders nothing, so the browser cannot send a change for it
        /// until page code makes the row visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGoalHeadCategory() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 101 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.DropDownList();
              this.drpGoalHeadCategory = __ctrl;
              
            #line default
            #line hidden
            #line 106 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 101 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "drpGoalHeadCategory";
            
            #line default
            #line hidden
            
            #line 106 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // AutoPostBack submits the form as soon as the user picks another category.
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 105 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 104 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ReadOnly", "True");
            
            #line default
            #line hidden
            
            #line 105 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // The ReadOnly value set just above goes through IAttributeAccessor, because
            // DropDownList has no ReadOnly property. It is written out as a plain attribute on the
            // select element. On the server the list stays enabled and still raises
            // SelectedIndexChanged.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 108 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // Wires drpGoalHeadCategory_SelectedIndexChanged. It runs on a postback only when the
            // posted selection differs from the one the list held before the postback.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpGoalHeadCategory_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 101 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40358, 211, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that closes the drop-down cell of the goal head category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 110 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 109 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40569, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the drop-down cell of trgoalheadcategory with ColSpan 2. Together with the
        /// one-column caption cell this makes 1 + 2 = 3 columns, matching the three cells of the
        /// employee row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control151() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 100 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control152();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControldrpGoalHeadCategory();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 103 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40280, 352, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the caption cell and the spanning drop-down cell in that order, so they are
        /// Cells[0] and Cells[1] of trgoalheadcategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control148();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control151();
            __ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Creates trgoalheadcategory, stores it in a field and builds both of its cells, but
        /// starts it with Visible set to false. Its children are still created on every request and
        /// can be filled by page code, yet no HTML for them reaches the browser until page code
        /// sets Visible to true. A Visible change made after initialization is kept in view state,
        /// so it carries over to later postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrgoalheadcategory() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.trgoalheadcategory = __ctrl;
            
            #line default
            #line hidden
            
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "trgoalheadcategory";
            
            #line default
            #line hidden
            
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // Starting hidden means drpGoalHeadCategory and its caption do not appear on first
            // load.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__BuildControl__control147(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 94 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 39883, 808, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that contains a blank line; it is written out unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 113 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n\r\n                                                    ";
            
            #line default
            #line hidden
            #line 111 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40691, 56, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the caption cell of trgoalcategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 117 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 116 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40864, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblGoalCategory with the caption "Goal Category". Like the head category
        /// caption, it shows only while its row is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGoalCategory() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 114 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.Label();
              this.lblGoalCategory = __ctrl;
              
            #line default
            #line hidden
            #line 115 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 115 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "lblGoalCategory";
            
            #line default
            #line hidden
            
            #line 115 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "Goal Category";
            
            #line default
            #line hidden
            
            #line 114 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40926, 80, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that closes the caption cell of the goal category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 119 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 118 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41006, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the caption cell of trgoalcategory from a literal, lblGoalCategory and a literal,
        /// in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control157();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblGoalCategory();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 118 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40860, 209, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the drop-down cell of the goal category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 123 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 122 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41143, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates drpGoalCategory with no declared choices, so its items come from page code.
        /// Unlike drpGoalHeadCategory, it has no AutoPostBack and no handler, so its selection is
        /// read only when some other control posts the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGoalCategory() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 120 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new System.Web.UI.WebControls.DropDownList();
              this.drpGoalCategory = __ctrl;
              
            #line default
            #line hidden
            #line 124 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 120 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "drpGoalCategory";
            
            #line default
            #line hidden
            
            #line 124 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 123 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ReadOnly", "True");
            
            #line default
            #line hidden
            
            #line 124 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // As with drpGoalHeadCategory, the ReadOnly value set just above becomes a plain HTML
            // attribute on the select element. It does not disable the list on the server.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 120 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41205, 121, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that closes the drop-down cell of the goal category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 126 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 125 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41326, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the drop-down cell of trgoalcategory with ColSpan 2, which gives the same 1 + 2 =
        /// 3 column layout as the goal head category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control159() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 117 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control160();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControldrpGoalCategory();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 120 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41127, 262, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the caption cell and then the drop-down cell, making them Cells[0] and Cells[1] of
        /// trgoalcategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control155(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control159();
            __ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Creates trgoalcategory hidden, like trgoalheadcategory. Its label and drop-down exist on
        /// the server on every request but render nothing until page code sets the row's Visible to
        /// true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrgoalcategory() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 112 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 112 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.trgoalcategory = __ctrl;
            
            #line default
            #line hidden
            
            #line 112 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "trgoalcategory";
            
            #line default
            #line hidden
            
            #line 112 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 112 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__BuildControl__control155(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 112 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 40747, 701, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// A space followed by a line break and indentation; it is rendered unchanged between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 129 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = " \r\n                                                    ";
            
            #line default
            #line hidden
            #line 128 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41448, 55, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that opens the single cell of trExtraGroupFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 133 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            #line 132 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41620, 62, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates ExtraGroupFilter1 as an instance of the usercontrols_extragroupfilter_ascx type
        /// and stores it in the page field. InitializeAsUserControl is used in place of
        /// ApplyStyleSheetSkin: it binds the user control to this page and lets it set itself up
        /// before it is given an ID and added to its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx __ctrl;
            #line 130 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            
              __ctrl = new usercontrols_extragroupfilter_ascx();
              this.ExtraGroupFilter1 = __ctrl;
              
            #line default
            #line hidden
            #line 131 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 130 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "ExtraGroupFilter1";
            
            #line default
            #line hidden
            
            #line 130 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            // The ID set just above is assigned through a cast to Control, so it lands on
            // Control.ID even if the user control type declares a member of the same name.
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41682, 62, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace that closes the content of the ExtraGroupFilter1 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 135 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            #line 134 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41744, 58, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the only cell of trExtraGroupFilter with ColSpan 3, so the user control spans the
        /// full three-column width used by the employee and goal rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 131 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ColSpan = 3;
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control165();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            usercontrols_extragroupfilter_ascx __ctrl3;
            __ctrl3 = this.__BuildControlExtraGroupFilter1();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 130 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41604, 203, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Adds the single spanning cell, which becomes Cells[0] of trExtraGroupFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control163(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control164();
            __ctrl.Add(__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Creates trExtraGroupFilter and stores it in a field. No Visible value is set, so it
        /// renders by default; page code can hide the user control by hiding this row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrExtraGroupFilter() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 127 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 127 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.trExtraGroupFilter = __ctrl;
            
            #line default
            #line hidden
            
            #line 127 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.ID = "trExtraGroupFilter";
            
            #line default
            #line hidden
            
            #line 127 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__BuildControl__control163(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 127 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41503, 363, false});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HTML that closes the filter table after its last row. Any row added after this literal
        /// would fall outside the table element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            #line 138 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            __ctrl.Text = "\r\n\r\n                                                </table>\r\n                                                ";
            
            #line default
            #line hidden
            #line 136 "D:\SpineServices\SynoDor\appraisalreports.aspx"
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 41866, 110, true});
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HTML for a legend reading "Show Masters Column", followed by a new table, row and cell
        /// for the column check boxes. Unlike the builders above, its statements carry no #line
        /// mapping back to the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                                    <legend>Show Masters Column</legend>\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 42062, 345, true});
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the check box chkGrade with the text "Grade". It has no AutoPostBack, so its
        /// state is read on the next postback. An unchecked box sends nothing in the form, which
        /// the control reads as Checked being false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGrade() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGrade = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkGrade";
            __ctrl.Text = "Grade";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 42407, 58, false});
            return __ctrl;
        }
        
        #line hidden
        /// <summary>
        /// HTML that closes the chkGrade cell and opens the next cell in the same row of the "Show
        /// Masters Column" table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "</td>\r\n                                                            <td>\r\n                                                                ";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 42465, 137, true});
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
