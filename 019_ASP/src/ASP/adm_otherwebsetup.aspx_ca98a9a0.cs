/*
 * Builds part of a filter form. Each of Grade, Branch, Department, Division, Unit, Category, Group
 * and Employee gets a caption Label, a read-only 300px TextBox and a literal HTML cell holding a
 * link that calls a client-side search script. A status RadioButtonList with four fixed items
 * posts back when changed, and Joining and Resign date text boxes are each paired with an
 * AjaxControlToolkit CalendarExtender and an image button. Most builders create one control, store
 * it in a page member, apply the style sheet skin, set properties, pass an object array to
 * __PageInspector_SetTraceData and return the control. The literal fragments open and close table
 * rows and cells around those controls, so the markup is only well formed when the returned
 * controls render in the order of the page markup.
 */
namespace ASP {
    public partial class adm_otherwebsetup_aspx : ADM_OtherWebSetup, System.Web.IHttpHandler {
        
        #line 148 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the current table cell and opens the next one. The
        /// fragment ends inside an open td, so the control rendered right after it, the Grade text
        /// box built next, lands in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
        
        #line default
        #line hidden
// Each builder keeps its new control in a local variable until the end, so the same object is both
// traced and returned.
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 148
            
            #line default
            #line hidden
            // The trace array has five slots. Slot 0 holds the control, slots 2 and 3 hold two
            // integers, slot 4 holds a flag and slot 1 is left null. The flag is true in every
            // LiteralControl builder below and false in the builders for server controls.
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 20997;
            profileData[3] = 187;
            profileData[4] = true;
            // The array is passed to __PageInspector_SetTraceData just before the return, so the
            // call sees the control only after all of its properties are set.
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 148
        
        #line default
        #line hidden
        }
        
        #line 151 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Grade text box and stores it in lGrade. It is display-only: the user cannot
        /// type in it, and the value next to it is chosen through the search link in the following
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
// The control is stored in the page member before any property is set, so lGrade and the returned
// object are the same instance, and anything page code later assigns to lGrade.Text shows on this
// box.
this.lGrade = @__ctrl;
// The skin is applied before the explicit settings below. Any CssClass or Width in a matching skin
// is therefore overwritten by the values set here, and only skin properties not set here survive.
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lGrade";
// Unit.Parse("300px") gives a Unit with Value 300 and type Pixel. The same width is used for every
// caption text box in the form, which keeps the search links in one column.
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
// With ReadOnly set, the server does not take text posted back by the browser for this box, so a
// value placed in it on the client does not reach lGrade.Text on postback.
@__ctrl.ReadOnly = true;
            
            #line 151
            
            #line default
            #line hidden
            // Same trace layout as above. Slot 4 is false here, as for every server control in
            // this class.
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 21184;
            profileData[3] = 102;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 151
        
        #line default
        #line hidden
        }
        
        #line 158 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Grade text box cell and adds a third cell. That cell
        /// holds a link whose href calls openSearch with HdnGrade, txtHFld and Grade, wrapped
        /// around image Img2. The fragment then closes the row and opens a new row and first cell
        /// for the Branch caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
// The doubled quotes are escapes inside a verbatim string and render as single quote characters.
// The three openSearch arguments appear in single quotes, so the href attribute stays enclosed in
// double quotes.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                                <img id=""Img2"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 158
            
            #line default
            #line hidden
            // The literal is traced like the other fragments, with slot 4 set to true.
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 21286;
            profileData[3] = 753;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 158
        
        #line default
        #line hidden
        }
        
        #line 172 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Branch caption as a server Label rather than plain text, so page code can
        /// reach it through lblBranch and change its Text or visibility at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
// Stored before configuration, as with every server control here, so the member and the rendered
// control are one object.
this.lblBranch = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblBranch";
// The Text set here is only the starting value. The skin applied above cannot override it, because
// the assignment comes after ApplyStyleSheetSkin.
@__ctrl.Text = "Branch";
            
            #line 172
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 22039;
            profileData[3] = 67;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 172
        
        #line default
        #line hidden
        }
        
        #line 173 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup between the Branch caption and its text box: it closes the caption
        /// cell and opens the text box cell, leaving that cell open for lBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 173
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 22106;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 173
        
        #line default
        #line hidden
        }
        
        #line 176 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Branch text box lBranch with the same class, width and read-only setting as
        /// the other caption boxes. It is meant to be filled from the openSearch link in the next
        /// literal rather than by typing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lBranch = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lBranch";
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
// ReadOnly again means posted-back text for lBranch is not loaded into its Text property on the
// server.
@__ctrl.ReadOnly = true;
            
            #line 176
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 22293;
            profileData[3] = 103;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 176
        
        #line default
        #line hidden
        }
        
        #line 183 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Branch text box cell, adds the link cell calling
        /// openSearch with HdnBranch, txtHFld and Branch around image Img1, closes the row and
        /// opens the first cell of the Department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
// The image ids Img1 to Img8 differ across the fragments. Reusing one would give duplicate element
// ids in the rendered page.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                                <img id=""Img1"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 183
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 22396;
            profileData[3] = 755;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 183
        
        #line default
        #line hidden
        }
        
        #line 252 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Department caption Label and keeps it in lblDepartment. Its ID and member
        /// name match, as for every control created here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
this.lblDepartment = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblDepartment";
// The caption text is fixed here. Only server code running later in the page life cycle can change
// what is shown.
@__ctrl.Text = "Department";
            
            #line 252
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 23151;
            profileData[3] = 75;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 252
        
        #line default
        #line hidden
        }
        
        #line 253 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Department caption cell and opens the cell for lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 253
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 23226;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 253
        
        #line default
        #line hidden
        }
        
        #line 256 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Department text box. Its ID is lDept, shorter than the caption name, and it
        /// has the same width, class and read-only setting as the other caption boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lDept = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
// Any script or CalendarExtender-style reference to this box has to use the ID lDept; the caption
// word Department does not appear in it.
@__ctrl.ID = "lDept";
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
@__ctrl.ReadOnly = true;
            
            #line 256
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 23413;
            profileData[3] = 101;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 256
        
        #line default
        #line hidden
        }
        
        #line 263 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the lDept cell and adds the link cell calling openSearch
        /// with HdnDept, txtHFld and Department around image Img3. It then closes the row and opens
        /// the Division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
// The first argument uses the short form HdnDept while the third spells out Department, which
// mirrors the lDept and lblDepartment naming of the server controls.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                                <img id=""Img3"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 263
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 23514;
            profileData[3] = 757;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 263
        
        #line default
        #line hidden
        }
        
        #line 283 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Division caption Label kept in lblDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
this.lblDivision = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblDivision";
@__ctrl.Text = "Division";
            
            #line 283
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 24271;
            profileData[3] = 71;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 283
        
        #line default
        #line hidden
        }
        
        #line 284 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Division caption cell and opens the cell that will
        /// hold lDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 284
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 24342;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 284
        
        #line default
        #line hidden
        }
        
        #line 287 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the read-only Division text box lDivision, which takes the same 300px width and
        /// input1 class as its neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lDivision = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lDivision";
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
// As with the other caption boxes, text set on the client is not read back into Text on postback
// while ReadOnly is true.
@__ctrl.ReadOnly = true;
            
            #line 287
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 24529;
            profileData[3] = 105;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 287
        
        #line default
        #line hidden
        }
        
        #line 294 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the lDivision cell and adds the link cell calling
        /// openSearch with HdnDivision, txtHFld and Division around image Img4. It then closes the
        /// row and opens the first cell of the Unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                                <img id=""Img4"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 294
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 24634;
            profileData[3] = 759;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 294
        
        #line default
        #line hidden
        }
        
        #line 410 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Unit caption Label kept in lblUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
this.lblUnit = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblUnit";
// The caption is the single word Unit. It names a filter field and is unrelated to the Unit type
// used for widths.
@__ctrl.Text = "Unit";
            
            #line 410
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 25393;
            profileData[3] = 63;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 410
        
        #line default
        #line hidden
        }
        
        #line 411 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Unit caption cell and opens the cell for lUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 411
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 25456;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 411
        
        #line default
        #line hidden
        }
        
        #line 414 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the read-only Unit text box lUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lUnit = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lUnit";
// The fully qualified System.Web.UI.WebControls.Unit is written out here, which keeps the width
// type distinct from any member or type called Unit in the page.
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
@__ctrl.ReadOnly = true;
            
            #line 414
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 25643;
            profileData[3] = 101;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 414
        
        #line default
        #line hidden
        }
        
        #line 421 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the lUnit cell and adds the link cell calling openSearch
        /// with HdnUnit, txtHFld and Unit around image Img5. It then closes the row and opens the
        /// Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                                <img id=""Img5"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 421
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 25744;
            profileData[3] = 751;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 421
        
        #line default
        #line hidden
        }
        
        #line 513 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Category caption Label kept in lblCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
this.lblCategory = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblCategory";
@__ctrl.Text = "Category";
            
            #line 513
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 26495;
            profileData[3] = 71;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 513
        
        #line default
        #line hidden
        }
        
        #line 514 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Category caption cell and opens the cell for
        /// lCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 514
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 26566;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 514
        
        #line default
        #line hidden
        }
        
        #line 517 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the read-only Category text box lCategory, configured the same way as the other
        /// caption boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lCategory = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lCategory";
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
@__ctrl.ReadOnly = true;
            
            #line 517
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 26753;
            profileData[3] = 105;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 517
        
        #line default
        #line hidden
        }
        
        #line 524 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the lCategory cell and adds the link cell calling
        /// openSearch with HdnCategory, txtHFld and Category around image Img6. It then closes the
        /// row and opens the Group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
// Every openSearch link passes txtHFld as its second argument, so all of these searches share that
// one name, while the first and third arguments change per field.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                                <img id=""Img6"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 524
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 26858;
            profileData[3] = 759;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 524
        
        #line default
        #line hidden
        }
        
        #line 619 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Group caption Label kept in lblGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
this.lblGroup = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblGroup";
@__ctrl.Text = "Group";
            
            #line 619
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 27617;
            profileData[3] = 65;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 619
        
        #line default
        #line hidden
        }
        
        #line 620 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Group caption cell and opens the cell for lGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 620
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 27682;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 620
        
        #line default
        #line hidden
        }
        
        #line 623 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the read-only Group text box lGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lGroup = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lGroup";
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
@__ctrl.ReadOnly = true;
            
            #line 623
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 27869;
            profileData[3] = 102;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 623
        
        #line default
        #line hidden
        }
        
        #line 630 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes lGroup's cell and adds its openSearch link cell with
        /// HdnGroup, txtHFld, Group and image Img7, then ends the row. It then opens a Status row:
        /// a caption cell with class cStatusHeight_Filter and a cell with colspan 2, which spans
        /// the text box and link columns and is left open for rdoEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
// The colspan of 2 plus the caption cell keeps this row at the three columns used by the caption
// rows above.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                                <img id=""Img7"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""cStatusHeight_Filter"">Status
                                                        </td>
                                                        <td colspan=""2"">
                                                            ");
            
            #line 630
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 27971;
            profileData[3] = 925;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 630
        
        #line default
        #line hidden
        }
        
        #line 647 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Builds the first status option, shown as All, whose Value is the empty string. Unlike
        /// the other three options, it carries no digit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 647
            // Text is what the radio button shows. Value is what SelectedValue returns on the
            // server when this option is picked.
            @__ctrl.Text = "All";
            
            #line default
            #line hidden
            
            #line 647
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 648 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Builds the Current option, with Value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 648
            @__ctrl.Text = "Current";
            
            #line default
            #line hidden
            
            #line 648
            // Values are strings, not numbers, so code reading SelectedValue gets "1" and must
            // convert it if it needs an integer.
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 649 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Builds the Left option, with Value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 649
            @__ctrl.Text = "Left";
            
            #line default
            #line hidden
            
            #line 649
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 650 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Builds the Web Active option, with Value "3". Its Text contains a space, but its Value
        /// is the single digit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 650
            @__ctrl.Text = "Web Active";
            
            #line default
            #line hidden
            
            #line 650
            @__ctrl.Value = "3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 646 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Fills the passed collection with the four status options in a fixed order, so
        /// SelectedIndex 0 is All, 1 is Current, 2 is Left and 3 is Web Active. For example,
        /// picking Left gives SelectedIndex 2 and SelectedValue "2". Calling it twice on the same
        /// collection would add each option again, because the collection accepts duplicates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.WebControls.ListItemCollection __ctrl) {
                System.Web.UI.WebControls.ListItem @__ctrl1;
                @__ctrl1 = @__BuildControl__control30();
                // Each option is built by its own method and added immediately, so the add order,
                // and with it every index, follows the call order here.
                __ctrl.Add(@__ctrl1);
                System.Web.UI.WebControls.ListItem @__ctrl2;
                @__ctrl2 = @__BuildControl__control31();
                __ctrl.Add(@__ctrl2);
                System.Web.UI.WebControls.ListItem @__ctrl3;
                @__ctrl3 = @__BuildControl__control32();
                __ctrl.Add(@__ctrl3);
                System.Web.UI.WebControls.ListItem @__ctrl4;
                @__ctrl4 = @__BuildControl__control33();
                __ctrl.Add(@__ctrl4);
        }
        
        #line 642 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the status radio list rdoEmp, lays it out in one row, fills it with the four
        /// options and wires its change event. None of the options sets Selected, so the list
        /// starts with no choice made until page code or the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.RadioButtonList @__ctrl;
@__ctrl = new System.Web.UI.WebControls.RadioButtonList();
// Stored in the page member first, so rdoEmp_SelectedIndexChanged and other page code see this
// same list.
this.rdoEmp = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "rdoEmp";
// Horizontal direction renders the four options side by side in the colspan 2 cell. CellPadding
// and CellSpacing of 0 remove the gaps in the table that holds them.
@__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
@__ctrl.CellPadding = 0;
@__ctrl.CellSpacing = 0;
// AutoPostBack makes each click on an option submit the form at once, so the server handles the
// change without a separate button.
@__ctrl.AutoPostBack = true;
// Items are added through the Items collection passed by reference, so the helper fills this list
// directly and returns nothing.
__BuildControl__control29(@__ctrl.Items);
// The handler runs on a postback only when the posted selection differs from the previous one.
// Clicking the option that is already selected does not raise it.
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            
            #line 646
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 28896;
            profileData[3] = 806;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 646
        
        #line default
        #line hidden
        }
        
        #line 662 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Status cell and row and opens a new row and first
        /// cell for the Employee caption. The Status row has no link cell, so none is added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line 662
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 29702;
            profileData[3] = 304;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 662
        
        #line default
        #line hidden
        }
        
        #line 665 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Employee caption Label kept in lblEmployee.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Label();
this.lblEmployee = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblEmployee";
@__ctrl.Text = "Employee";
            
            #line 665
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 30006;
            profileData[3] = 71;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 665
        
        #line default
        #line hidden
        }
        
        #line 666 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Employee caption cell and opens the cell for lEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            
            #line 666
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 30077;
            profileData[3] = 187;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 666
        
        #line default
        #line hidden
        }
        
        #line 669 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the read-only Employee text box lEmp, which has the same width, class and
        /// read-only setting as the other caption boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.lEmp = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1";
@__ctrl.ID = "lEmp";
@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
@__ctrl.ReadOnly = true;
            
            #line 669
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 30264;
            profileData[3] = 100;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 669
        
        #line default
        #line hidden
        }
        
        #line 676 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the largest fragment. It closes lEmp's cell and adds a link cell calling
        /// openEmployeeSearch, then a 5px spacer row spanning all three columns. It closes the
        /// caption table and its outer row, then starts an Additional filters fieldset with a
        /// full-width table whose first cell reads Joining From Date, leaving the next cell open
        /// for txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
// This link uses openEmployeeSearch with four arguments, HdnEmp, txtHFld, EmpStatus and
// hdnFilterCond, unlike the three-argument openSearch links of the other captions. It is the only
// link here that also passes EmpStatus and hdnFilterCond.
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCond')"">
                                                                <img id=""Img8"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                            </a>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan=""3"" style='height: 5px'></td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <fieldset class=""addfilters"">
                                                    <legend>Additional filters</legend>
                                                    <table width=""100%"">
                                                        <tr>
                                                            <td>Joining From Date
                                                            </td>
                                                            <td>
                                                                ");
            
            #line 676
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 30364;
            profileData[3] = 1651;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 676
        
        #line default
        #line hidden
        }
        
        #line 681 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Joining From Date text box. Unlike the caption boxes, it is editable, has no
        /// fixed Width and uses the input100 class alongside input1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txtFromDate = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1 input100";
@__ctrl.ID = "txtFromDate";
// MaxLength 9 fits the extender format dd-MMM-yy when the month abbreviation has three letters: 2
// + 1 + 3 + 1 + 2 = 9 characters. A longer month abbreviation in another culture would not fit.
@__ctrl.MaxLength = 9;
            
            #line 681
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 32015;
            profileData[3] = 100;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 681
        
        #line default
        #line hidden
        }
        
        #line 684 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup for image input imagebtn1, the icon that opens the calendar for
        /// txtFromDate. Its id must stay equal to the PopupButtonID of
        /// txtFromDate_CalendarExtender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <input id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                    type=""image"" />
                                                                ");
            
            #line 684
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 32115;
            profileData[3] = 309;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 684
        
        #line default
        #line hidden
        }
        
        #line 687 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the calendar extender for txtFromDate and stores it in
        /// txtFromDate_CalendarExtender. It adds a pop-up calendar to that text box and writes the
        /// picked date into it in the dd-MMM-yy format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
        
        #line default
        #line hidden
AjaxControlToolkit.CalendarExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.CalendarExtender();
this.txtFromDate_CalendarExtender = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtFromDate_CalendarExtender";
// The format sets both how a picked date is written into the box and how many characters it takes,
// which is why the target box has MaxLength 9.
@__ctrl.Format = "dd-MMM-yy";
@__ctrl.Enabled = true;
// TargetControlID and PopupButtonID are matched by ID strings, not references. Renaming
// txtFromDate or the imagebtn1 input without updating these strings breaks the link between them.
@__ctrl.TargetControlID = "txtFromDate";
@__ctrl.PopupButtonID = "imagebtn1";
            
            #line 687
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 32424;
            profileData[3] = 319;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 687
        
        #line default
        #line hidden
        }
        
        #line 693 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the From Date cell and opens a cell that starts with the
        /// text Joining To Date. The To Date caption and its text box share one cell, while the
        /// From Date caption has its own cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>Joining To Date
                                                                ");
            
            #line 693
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 32743;
            profileData[3] = 214;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 693
        
        #line default
        #line hidden
        }
        
        #line 696 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Joining To Date text box txtToDate, editable and limited to 9 characters
        /// like txtFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txtToDate = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1 input100";
@__ctrl.ID = "txtToDate";
// The same nine-character limit applies: a date written as dd-MMM-yy with a three-letter month
// fills it exactly.
@__ctrl.MaxLength = 9;
            
            #line 696
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 32957;
            profileData[3] = 98;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 696
        
        #line default
        #line hidden
        }
        
        #line 699 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup for image input image1, the calendar icon for txtToDate. Its id is
        /// what the next extender names as its PopupButtonID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <input id=""image1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                    type=""image"" />
                                                                ");
            
            #line 699
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 33055;
            profileData[3] = 306;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 699
        
        #line default
        #line hidden
        }
        
        #line 702 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the calendar extender for txtToDate, stored in txtToDate_CalendarExtender, using
        /// the same format as the From Date extender so both boxes hold dates written the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtToDate_CalendarExtender() {
        
        #line default
        #line hidden
AjaxControlToolkit.CalendarExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.CalendarExtender();
this.txtToDate_CalendarExtender = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtToDate_CalendarExtender";
@__ctrl.Format = "dd-MMM-yy";
@__ctrl.Enabled = true;
// The target and button are again tied by ID: txtToDate must match the text box ID and image1 the
// input id in the previous literal.
@__ctrl.TargetControlID = "txtToDate";
@__ctrl.PopupButtonID = "image1";
            
            #line 702
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 33361;
            profileData[3] = 312;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 702
        
        #line default
        #line hidden
        }
        
        #line 707 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup that closes the Joining To Date cell and its row, then opens a new
        /// row whose first cell reads Resign From Date and a cell left open for txtRFromDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>Resign From Date
                                                            </td>
                                                            <td>
                                                                ");
            
            #line 707
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 33673;
            profileData[3] = 473;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 707
        
        #line default
        #line hidden
        }
        
        #line 712 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the Resign From Date text box txtRFromDate, editable and limited to the nine
        /// characters of a dd-MMM-yy date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRFromDate() {
        
        #line default
        #line hidden
System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txtRFromDate = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.CssClass = "input1 input100";
@__ctrl.ID = "txtRFromDate";
@__ctrl.MaxLength = 9;
            
            #line 712
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 34146;
            profileData[3] = 101;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 712
        
        #line default
        #line hidden
        }
        
        #line 715 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Returns the markup for image input image2, the calendar icon named as PopupButtonID by
        /// CalendarExtender1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
        
        #line default
        #line hidden
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                                <input id=""image2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                    type=""image"" />
                                                                ");
            
            #line 715
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 34247;
            profileData[3] = 306;
            profileData[4] = true;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 715
        
        #line default
        #line hidden
        }
        
        #line 718 "C:\Users\Administrator\Desktop\25-11-21\Spine360HR\ADM\adm_otherwebsetup.aspx"
        /// <summary>
        /// Creates the calendar extender for txtRFromDate. Unlike the two joining-date extenders,
        /// its ID and member name CalendarExtender1 do not include the target box name, so the link
        /// to txtRFromDate shows only in TargetControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
        
        #line default
        #line hidden
AjaxControlToolkit.CalendarExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.CalendarExtender();
this.CalendarExtender1 = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "CalendarExtender1";
@__ctrl.Format = "dd-MMM-yy";
@__ctrl.Enabled = true;
// TargetControlID txtRFromDate and PopupButtonID image2 must match the text box ID and the input
// id exactly, or the calendar does not attach to them.
@__ctrl.TargetControlID = "txtRFromDate";
@__ctrl.PopupButtonID = "image2";
            
            #line 718
            
            #line default
            #line hidden
            object[] profileData = new object[5];
            profileData[0] = @__ctrl;
            profileData[2] = 34553;
            profileData[3] = 306;
            profileData[4] = false;
            __PageInspector_SetTraceData(profileData);
            return @__ctrl;

        
        #line 718
        
        #line default
        #line hidden
        }
    }
}
