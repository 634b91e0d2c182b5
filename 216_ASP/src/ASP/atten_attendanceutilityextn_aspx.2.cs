/*
 * Builds, one control per method, the part of an attendance filter form that runs from the company
 * row to the shift label. Its rows pair a label with a read-only 320-pixel text box and a
 * search-icon link for company, grade, branch, department, division, unit, category and group,
 * followed by a status radio list with a hidden field and an employee row. Each builder creates
 * its control, stores named ones in the page field of the same name, and returns the instance.
 * Labels, text boxes and the radio list apply the page's style sheet skin before their markup
 * values are set. Literal builders carry raw HTML that closes one table cell and opens the next,
 * so the pieces only form valid markup when placed in the order they are declared. The status list
 * is the only control here that posts back by itself.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_attendanceutilityextn_aspx : global::Atten_AttendanceUtilityExtn, System.Web.IHttpHandler {
        /// <summary>
        /// Emits the HTML between the company label's cell and the company text box: it closes the
        /// current cell and opens a new one, leaving that cell unclosed so the next control lands
        /// inside it. The trailing indentation is sent to the browser as whitespace, which HTML
        /// collapses, so it does not affect layout. DebuggerNonUserCode makes the debugger step
        /// over this method under Just My Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 690 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 690 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 690 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td >\r\n                                        ");
            // Passes the new control, a null, two integers and a flag to
            // __PageInspector_SetTraceData before returning. Checked across every builder in this
            // file, the flag is true for each LiteralControl and false for each server control,
            // while ListItem builders never make this call.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35635, 128, true });
#line 697 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the company text box that the company search link beside it sits next to. It
        /// keeps the same configuration as the other lookup boxes below (class input1, 320 pixels,
        /// read-only), so a change to one row's look usually needs the same change in all nine
        /// text-box builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 698 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before any property is set, so page code that reads
            // txtCompanyName sees this exact instance. If this builder ran twice, the field would
            // point at the second instance only.
            this.txtCompanyName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 698 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // The skin is applied first, and the explicit markup values follow. Under
            // style-sheet-theme rules, anything set after this call wins over the skin. Moving
            // this call below the assignments would let the skin overwrite CssClass or Width.
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 704 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 704 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 704 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "txtCompanyName";
            
            #line default
            #line hidden
            
            #line 704 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // A Unit of 320 with UnitType.Pixel renders as a 320px width. The D suffix makes the
            // literal a double, which is what the Unit constructor takes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 704 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // With ReadOnly set, the browser shows the field as not editable. On postback, a
            // read-only TextBox does not load the posted value into Text, so a value written into
            // this box by client script does not reach the server through this control.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35763, 110, false });
#line 705 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the company row and starts the grade row. It emits the company search link,
        /// closes the icon cell and the row, then opens a new row and a 110px label cell that the
        /// grade label will fill. The link's script receives three strings: a field id, a shared
        /// 'txtHFld' id and a display word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 706 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 706 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 706 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // The company link calls openSearchSingle, while the grade, branch, department,
            // division, unit, category and group links below call openSearch with the same
            // three-argument pattern. Clicking the image runs its inline onclick first. If
            // IMG1_onclick returns false, the click's default action is cancelled and the anchor's
            // javascript href does not run. Whether the search opens therefore depends on that
            // function's return value.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <a href=\"javascript:openSearchSingle(\'HdnCompan" +
                    "y\',\'txtHFld\',\'Company\')\">\r\n                                            <img id=\"imgCmp" +
                    "\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp" +
                    "1.gif\"\r\n                                                width=\"16\" height=\"16\" />\r" +
                    "\n                                        </a>\r\n                                    <" +
                    "/td>\r\n                                </tr>\r\n                                <tr" +
                    ">\r\n                                    <td style=\"width: 110px;\">\r\n             " +
                    "                           ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35873, 606, true });
#line 719 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the grade row. Text is the visible caption, and ToolTip renders as
        /// the element's title attribute, shown on hover. Like every label here, the field is set
        /// before the skin and the properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 720 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            
            #line default
            #line hidden
            
            #line 720 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 723 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 723 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblGrade";
            
            #line default
            #line hidden
            
            #line 723 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Text and ToolTip differ here ("Grade" and "Grade Name"). The same caption/tooltip
            // pairing is repeated for branch, department, division, unit, category and employee.
            @__ctrl.Text = "Grade";
            
            #line default
            #line hidden
            
            #line 723 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Grade Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36479, 86, false });
#line 724 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade label cell and opens the cell for the grade text box. The markup is the
        /// same as the company version except that the &lt;td&gt; has no trailing space. Both
        /// render the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 725 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 725 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 725 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36565, 127, true });
#line 729 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grade text box, stored in the lGrade field. The label uses the lbl prefix and
        /// the box uses a bare l prefix, and each row below follows the same pairing
        /// (lblBranch/lBranch, lblDepartment/lDept and so on), with lDept as the one shortened
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 730 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            
            #line default
            #line hidden
            
            #line 730 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Skin first, then CssClass, ID, Width and ReadOnly, in the same order as the company
            // box, so explicit values override anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 736 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 736 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 736 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lGrade";
            
            #line default
            #line hidden
            
            #line 736 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 736 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Read-only like the other lookup boxes, so a value only reaches the server through
            // another field, such as the one named in the search link next to it.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36692, 102, false });
#line 737 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the grade search link and icon, closes the row, and opens the branch row's label
        /// cell. The link passes 'HdnGrade', 'txtHFld' and 'Grade' to openSearch. The icon id Img1
        /// must stay distinct from the ids of the other icons (imgCmp, Img3 to Img8, imgEmp) for
        /// client lookups by id to find the right element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 738 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 738 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 738 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <a href=\"javascript:openSearch(\'HdnGrade\'" +
                    ",\'txtHFld\',\'Grade\')\">\r\n                                            <img id=\"Img1\"" +
                    " align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1" +
                    ".gif\"\r\n                                                width=\"16\" height=\"16\" />\r\n " +
                    "                                       </a>\r\n                                  " +
                    "  </td>\r\n                                </tr>\r\n                             " +
                    "   <tr>\r\n                                    <td style=\"width: 110px;\">\r\n      " +
                    "                                  ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36794, 594, true });
#line 751 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branch row's label with caption "Branch" and hover text "Branch Name".
        /// Properties are set after the skin, so they override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 752 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 752 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 755 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 755 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblBranch";
            
            #line default
            #line hidden
            
            #line 755 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Branch";
            
            #line default
            #line hidden
            
            #line 755 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Branch Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37388, 89, false });
#line 756 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the branch label cell and opens the cell that the branch text box fills. The
        /// markup is identical to the grade and later label-to-box separators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 757 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 757 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 757 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37477, 127, true });
#line 761 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branch text box (field lBranch) with the same 320-pixel read-only setup as
        /// its siblings. Keeping these in step matters for the form's column alignment, because
        /// every box shares the one width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 762 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 762 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 768 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 768 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 768 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lBranch";
            
            #line default
            #line hidden
            
            #line 768 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 768 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37604, 103, false });
#line 769 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the branch search link, closes the row, and opens the department label cell. The
        /// string starts directly with "&lt;a" instead of a line break, which only changes
        /// whitespace in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 770 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 770 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 770 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // In this verbatim string, each doubled quote renders as one quote character, and the
            // line breaks and indentation inside the literal are sent to the browser as they
            // stand. The openSearch call passes 'HdnBranch', 'txtHFld' and 'Branch'.
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                            href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                            <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""width: 110px;"">
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37707, 599, true });
#line 783 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the department label with caption "Department" and tooltip "Department Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 784 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            
            #line default
            #line hidden
            
            #line 784 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 787 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 787 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblDepartment";
            
            #line default
            #line hidden
            
            #line 787 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Department";
            
            #line default
            #line hidden
            
            #line 787 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Department Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38306, 101, false });
#line 788 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the department label cell and opens the text box cell. It must come between the
        /// label and the box, or the box would render inside the label's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 789 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 789 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 789 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38407, 127, true });
#line 793 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the department text box. The field is lDept, not lDepartment, so code elsewhere
        /// must use that exact name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 794 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            
            #line default
            #line hidden
            
            #line 794 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 800 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 800 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 800 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lDept";
            
            #line default
            #line hidden
            
            #line 800 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 800 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Read-only on the client, and Text ignores posted values, the same as the other
            // lookup boxes.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38534, 101, false });
#line 801 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the department search link with 'HdnDept', 'txtHFld' and 'Department', closes the
        /// row, and opens the division label cell. The first argument is a short form, while the
        /// third is the full word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 802 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 802 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 802 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                            href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                            <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""width: 110px;"">
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38635, 601, true });
#line 815 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the division label with caption "Division" and tooltip "Division Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 816 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            
            #line default
            #line hidden
            
            #line 816 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 819 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 819 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblDivision";
            
            #line default
            #line hidden
            
            #line 819 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Division";
            
            #line default
            #line hidden
            
            #line 819 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Division Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39236, 95, false });
#line 820 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the division label cell and opens the cell the division text box occupies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 821 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 821 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 821 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39331, 127, true });
#line 825 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the division text box, stored in lDivision, with class input1, a 320px width, and
        /// read-only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 826 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            
            #line default
            #line hidden
            
            #line 826 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 832 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 832 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 832 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lDivision";
            
            #line default
            #line hidden
            
            #line 832 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 832 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39458, 105, false });
#line 833 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the division search link, closes the row, and opens the unit label cell. Unlike
        /// its siblings, the closing &lt;/a&gt; follows the image tag with no whitespace between
        /// them, which removes a possible trailing space inside the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 834 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 834 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 834 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // The openSearch call passes 'HdnDivision', 'txtHFld' and 'Division'. Every search
            // link in this file passes 'txtHFld' as its second argument.
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                            href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                            <img id=""Img5"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" /></a>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""width: 110px;"">
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39563, 561, true });
#line 846 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the unit label with caption "Unit" and tooltip "Unit Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 847 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 847 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 850 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 850 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblUnit";
            
            #line default
            #line hidden
            
            #line 850 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Unit";
            
            #line default
            #line hidden
            
            #line 850 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Unit Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40124, 83, false });
#line 851 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the unit label cell and opens the cell for the unit text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 852 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 852 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 852 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40207, 127, true });
#line 856 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the unit text box (field lUnit). Its type is System.Web.UI.WebControls.TextBox,
        /// and the fully qualified Unit type is needed for the width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 857 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 857 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 863 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 863 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 863 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lUnit";
            
            #line default
            #line hidden
            
            #line 863 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 863 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40334, 101, false });
#line 864 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the unit search link with 'HdnUnit', 'txtHFld' and 'Unit', closes the row, and
        /// opens the category label cell. The icon carries id Img6 and the same IMG1_onclick
        /// handler as every other icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 865 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 865 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 865 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                            href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                            <img id=""Img6"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""width: 110px;"">
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40435, 595, true });
#line 877 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the category label with caption "Category" and tooltip "Category Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 878 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            
            #line default
            #line hidden
            
            #line 878 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 881 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 881 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblCategory";
            
            #line default
            #line hidden
            
            #line 881 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Category";
            
            #line default
            #line hidden
            
            #line 881 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Category Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41030, 95, false });
#line 882 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the category label cell and opens the category text box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 883 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 883 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 883 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41125, 127, true });
#line 887 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the category text box, stored in lCategory. It follows the same
        /// skin-then-properties order, so the explicit CssClass and Width win.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 888 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            
            #line default
            #line hidden
            
            #line 888 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 894 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 894 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 894 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lCategory";
            
            #line default
            #line hidden
            
            #line 894 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 894 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41252, 105, false });
#line 895 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the category search link with 'HdnCategory', 'txtHFld' and 'Category', closes the
        /// row, and opens the group label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 896 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 896 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 896 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                            href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                            <img id=""Img7"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""width: 110px;"">
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41357, 603, true });
#line 908 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the group label with caption "Group" and tooltip "Group Name". It is the last of
        /// the eight lookup rows before the status row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 909 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            
            #line default
            #line hidden
            
            #line 909 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 912 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 912 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblGroup";
            
            #line default
            #line hidden
            
            #line 912 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Group";
            
            #line default
            #line hidden
            
            #line 912 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Group Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41960, 86, false });
#line 913 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group label cell and opens the group text box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 914 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 914 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 914 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42046, 127, true });
#line 918 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the group text box (field lGroup), the last of the eight read-only lookup boxes
        /// before the status row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 919 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            
            #line default
            #line hidden
            
            #line 919 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 926 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 926 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 926 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lGroup";
            
            #line default
            #line hidden
            
            #line 926 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 926 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42173, 102, false });
#line 927 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the group search link with 'HdnGroup', 'txtHFld' and 'Group', then closes the row.
        /// The new row opened here differs from the earlier ones: it has a fixed 28px height and a
        /// label cell styled by the LabelWidth class instead of an inline 110px width, because this
        /// row holds the status radio list, not a lookup box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 928 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 928 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 928 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl(@"<a
                                            href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                            <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                width=""16"" height=""16"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr style=""height: 28px;"">
                                    <td class=""LabelWidth"">
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42275, 616, true });
#line 940 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status label. Unlike the lookup labels, it sets only ID and Text and no
        /// ToolTip, so it renders without a title attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 941 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 941 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 944 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 944 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblStatus";
            
            #line default
            #line hidden
            
            #line 944 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Status";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42891, 67, false });
#line 945 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status label cell and opens a cell with colspan 2. This row has no search
        /// icon, so the one cell spans the text-box and icon columns used by the rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 946 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 946 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 946 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan" +
                    "=\"2\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42958, 139, true });
#line 950 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first status option, captioned "All". It is not stored in a field because
        /// items are reached through the list's Items collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control125() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 957 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 957 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "All";
            
            #line default
            #line hidden
            
            #line 957 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // "All" carries an empty Value, while the other three options carry the digits 1 to 3.
            // Code that reads SelectedValue gets these strings, not the captions.
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Current" option, value "1". ListItem is not a Control, which is why none of
        /// the item builders pass their result to the trace-data call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control126() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 958 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 958 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Current";
            
            #line default
            #line hidden
            
            #line 958 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Left" option, value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control127() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 959 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 959 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Left";
            
            #line default
            #line hidden
            
            #line 959 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Web Active" option, value "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control128() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 960 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 960 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Web Active";
            
            #line default
            #line hidden
            
            #line 960 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Value = "3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection it is given rather than returning one. It builds the four options
        /// and adds them one by one in the order All, Current, Left, Web Active. That order is the
        /// order the radio buttons appear and the index order seen by SelectedIndex (0 to 3).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            
            #line 956 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Each item is built and added before the next is created, so the collection order
            // follows these statements. Swapping two pairs would swap both the display order and
            // the indexes.
            __ctrl1 = this.__BuildControl__control125();
            
            #line default
            #line hidden
            
            #line 956 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            
            #line 957 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            __ctrl2 = this.__BuildControl__control126();
            
            #line default
            #line hidden
            
            #line 957 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            
            #line 958 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            __ctrl3 = this.__BuildControl__control127();
            
            #line default
            #line hidden
            
            #line 958 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            
            #line 959 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            __ctrl4 = this.__BuildControl__control128();
            
            #line default
            #line hidden
            
            #line 959 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the employee-status radio list and keeps it in rdoEmp. The options are laid out
        /// in one horizontal row with no cell padding or spacing. Picking an option submits the
        /// form at once, and rdoEmp_SelectedIndexChanged then runs on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            
            #line 954 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 954 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // The skin is applied before the layout and behavior properties so that the explicit
            // values below override it. Layout properties are listed before the items are filled,
            // which is harmless because they only affect rendering.
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "rdoEmp";
            
            #line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CellPadding = 0;
            
            #line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CellSpacing = 0;
            
            #line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // With AutoPostBack on, the rendered radio buttons carry client script that posts the
            // page back as soon as the selection changes, instead of waiting for another submit.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Passes the list's own Items collection to the helper, so the four options are in
            // place before the control is returned.
            this.__BuildControl__control124(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 967 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Wires the change handler. SelectedIndexChanged fires on the postback only when the
            // posted selection differs from the one saved in view state, so re-choosing the same
            // option does not run the handler.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43097, 686, false });
#line 961 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a line break and indentation between the radio list and the hidden field, both of
        /// which share the colspan-2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 968 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 968 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 968 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43783, 42, true });
#line 970 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnEmpStatus, which sits in the same cell as the status list.
        /// Only its ID is set: no skin is applied and no initial Value is given, so the page starts
        /// it empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 971 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 971 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "hdnEmpStatus";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43825, 52, false });
#line 972 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status cell and row, then opens the employee row with a 110px label cell,
        /// returning to the layout of the lookup rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 973 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 973 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 973 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n " +
                    "                               <tr>\r\n                                    <td sty" +
                    "le=\"width: 110px;\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43877, 226, true });
#line 979 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee row's label. Its field is Label11, not a descriptive name, so code
        /// referring to it must use Label11 exactly. Caption "Employee", tooltip "Employee Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 980 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 980 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 983 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 983 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "Label11";
            
            #line default
            #line hidden
            
            #line 983 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Employee";
            
            #line default
            #line hidden
            
            #line 983 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Employee Name";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44103, 91, false });
#line 984 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee label cell and opens the cell for the employee text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 985 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 985 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 985 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n    " +
                    "                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44194, 127, true });
#line 989 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee text box (field lEmp), read-only and 320 pixels wide like the lookup
        /// boxes above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 990 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 990 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 996 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 996 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 996 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lEmp";
            
            #line default
            #line hidden
            
            #line 996 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 996 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44321, 100, false });
#line 997 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the employee search link but does not close it: the image control and the
        /// following literal complete the anchor. The link calls openEmployeeSearch with four
        /// arguments, and the extra 'hdnFilterCond' is an id that none of the other search links
        /// pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 998 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 998 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 998 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("<a\r\n                                            href=\"javascri" +
                    "pt:openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')\">\r\n         " +
                    "                                   ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44421, 178, true });
#line 1001 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee search icon as a server HtmlImage stored in imgEmp, unlike the other
        /// rows' icons, which are plain literal HTML. This lets page code reach the icon as an
        /// object. It gets no skin call, since HtmlImage is an HTML control, not a web control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgEmp() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            #line 1002 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1002 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "imgEmp";
            
            #line default
            #line hidden
            
            #line 1002 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Align = "middle";
            
            #line default
            #line hidden
            
            #line 1002 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // Border 0 renders border="0". The onclick set on the next statement goes through
            // IAttributeAccessor because HtmlImage has no onclick property; the string is written
            // out as an attribute as it stands, matching the handler on the literal icons.
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 1002 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            
            #line default
            #line hidden
            
            #line 1002 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            // The relative source path climbs one folder from the page, the same image path the
            // literal icons use.
            @__ctrl.Src = "../Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44599, 166, false });
#line 1003 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the anchor opened by the employee link literal, so imgEmp renders inside that
        /// link, and the IMG1_onclick return value governs whether its href runs, as with the other
        /// icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1004 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 1004 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 1004 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </a>\r\n               " +
                    "                         ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44765, 88, true });
#line 1007 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee cell and its row, leaving only indentation before whatever follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1008 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 1008 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 1008 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </" +
                    "td>\r\n                                </tr>\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45031, 116, true });
#line 1011 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a line break and indentation placed just before the shift label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1018 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 1018 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 1018 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45259, 42, true });
#line 1020 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the shift label, stored in lblShift. Its Text and ToolTip are both "Shift", so
        /// the hover text repeats the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShift() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1021 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShift = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1021 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 1024 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 1024 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ID = "lblShift";
            
            #line default
            #line hidden
            
            #line 1024 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.Text = "Shift";
            
            #line default
            #line hidden
            
            #line 1024 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl.ToolTip = "Shift";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45301, 81, false });
#line 1025 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits only a line break and indentation after the shift label. Browsers collapse it, so
        /// it has no visible effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 1028 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
#line 1028 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
 
#line default
            #line hidden
            
            #line 1028 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45382, 38, true });
#line 1030 "E:\DevA\Code\Atten_AttendanceUtilityExtn.aspx"

#line default
#line hidden
            return @__ctrl;
        }
    }
}
