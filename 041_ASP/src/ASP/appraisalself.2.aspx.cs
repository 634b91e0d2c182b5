/*
 * Builds, one control per private method, a tab panel headed "Goals" and a table of promotion
 * fields: captions, drop-down lists for the new grade, branch, department, designation, division,
 * group, unit, category and successor employee, a key-employee check box and a multi-line remark
 * box. Each builder creates its control, stores it in the matching page field so page code can
 * reach that exact instance, applies the page's style sheet skin, and only then sets ID and text.
 * LiteralControl instances between the server controls carry fixed HTML fragments that together
 * lay out one table, and a cell opened by one fragment is closed by a later one, so the pieces
 * must be added in the order of their numeric suffixes. Every builder passes its control to
 * __PageInspector_SetTraceData just before returning it.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
public partial class pms_appraisalself_aspx : global::AppraisalSelf, System.Web.IHttpHandler
{
    /// <summary>
    /// Builds the tab panel captioned "Goals" and stores it in tabPanel2. Its content is not
    /// created here. ContentTemplate only wraps __BuildControl__control182 in a
    /// CompiledTemplateBuilder, so that method runs when the panel instantiates its template, not
    /// while this builder runs. The DebuggerNonUserCode attribute makes the debugger step over this
    /// method, as it does for every builder below.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::AjaxControlToolkit.TabPanel @__BuildControltabPanel2() {
        global::AjaxControlToolkit.TabPanel @__ctrl;
        @__ctrl = new global::AjaxControlToolkit.TabPanel();
#line 371 "..\..\PMS\appraisalself.aspx"
        // The field is assigned before any property is set, so tabPanel2 refers to this instance
        // while the ID and header are still empty; code that reads the field afterwards sees the
        // finished panel.
        this.tabPanel2 = @__ctrl;
#line default
#line hidden
        // The skin is applied before the assignments below. Any property the skin sets and this
        // method sets again ends up with this method's value, because the later assignment wins.
        @__ctrl.ApplyStyleSheetSkin(this);
#line 371 "..\..\PMS\appraisalself.aspx"
        // Only a delegate is stored, so whatever __BuildControl__control182 builds is created once
        // per instantiation of the template. Changing that method changes the tab body without
        // touching this panel's own settings.
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control182));
#line default
#line hidden
#line 371 "..\..\PMS\appraisalself.aspx"
        @__ctrl.HeaderText = "Goals";
#line default
#line hidden
        // Lookups by the string "tabPanel2", such as FindControl, depend on this ID rather than on
        // the field name.
        @__ctrl.ID = "tabPanel2";
        // The array pairs the panel with constant values and a false flag. The literal builders
        // below pass true in the same position, and the server controls pass false.
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46553, 12887, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// A line break followed by indentation, which a browser treats as collapsible whitespace.
    /// Unlike the literal fragments that follow, this one is not given a TemplateControl.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control268() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59440, 38, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Opens the promotion table, its first row and that row's first cell, and leaves the cell open
    /// so Label10 renders inside it. The matching closing tags come from later fragments, so this
    /// literal is only valid HTML in sequence with them.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control270() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        // Records this page as the template that contains the literal. Every control in the
        // promotion table gets the same assignment.
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59619, 223, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "Should be promoted" for the first row. Unlike the rows below, this row's second
    /// cell holds two inputs: drpPromoFlag and chkIsKeyEmp.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 428 "..\..\PMS\appraisalself.aspx"
        this.Label10 = @__ctrl;
#line default
#line hidden
        // Records this page as the containing template, as for the literals, before the skin is
        // applied.
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 428 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "Label10";
#line default
#line hidden
        @__ctrl.Text = "Should be promoted";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59842, 77, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the caption cell and opens the value cell. The same fragment text reappears as
    /// control274, 276, 278, 280, 282, 284, 286, 288 and 290, one between each caption and its
    /// input.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control271() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59919, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// List for the first row's value cell. No items are added here, so the list renders with no
    /// options unless items are added through the drpPromoFlag field before rendering.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpPromoFlag() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 432 "..\..\PMS\appraisalself.aspx"
        this.drpPromoFlag = @__ctrl;
#line default
#line hidden
        // Each drop-down builder repeats this same order: field, containing template, skin, then
        // ID. Only the field and ID differ from one list to the next.
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 432 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpPromoFlag";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60094, 128, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Three non-breaking spaces keep a visible gap between drpPromoFlag and chkIsKeyEmp inside the
    /// same cell. Ordinary spaces and line breaks there would collapse to a single space.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control272() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        &nbsp;&nbsp;&nbsp;\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60222, 134, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Check box captioned "Is key employee", placed after the flag list in the first row's value
    /// cell. Nothing here sets Checked, so it keeps the CheckBox default of false when it is
    /// created.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox @__BuildControlchkIsKeyEmp() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
#line 435 "..\..\PMS\appraisalself.aspx"
        this.chkIsKeyEmp = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 435 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "chkIsKeyEmp";
#line default
#line hidden
        // A CheckBox renders its Text as a label tied to the box, so clicking the words also
        // toggles it.
        @__ctrl.Text = "Is key employee";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60356, 71, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Ends row one and starts row two with an open caption cell. The identical text is reused as
    /// control275, 277, 279, 281, 283, 285, 287 and 289. Each starts one row of the pattern
    /// "caption cell, value cell", which gives rows two through ten.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control273() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60427, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New grade" for row two. Its list, drpGr_code_new, goes into the next cell once
    /// control274 has switched cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoGrade() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 439 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoGrade = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 439 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoGrade";
#line default
#line hidden
        // The caption is plain text. Swapping it for another wording needs no other change,
        // because nothing in this class keys off Label text.
        @__ctrl.Text = "New grade";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60711, 78, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the grade caption and its list.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control274() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60789, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Grade list for row two. Like every list in this table, it has no items when this builder
    /// returns, and the selected value has to be read through the drpGr_code_new field.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpGr_code_new() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 443 "..\..\PMS\appraisalself.aspx"
        this.drpGr_code_new = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 443 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpGr_code_new";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60964, 130, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the grade row and opens row three for the branch.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control275() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61094, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New branch" for row three. The field lblDispPromoBranch lets page code change or
    /// hide the caption at run time.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoBranch() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 447 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoBranch = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 447 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoBranch";
#line default
#line hidden
        @__ctrl.Text = "New branch";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61378, 80, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the branch caption and drpBr_code_new.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control276() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61458, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Branch list for row three. Its ID "drpBr_code_new" is what a lookup by name or posted form
    /// data is matched against, so renaming the ID without the field, or the reverse, breaks one of
    /// those paths.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpBr_code_new() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 451 "..\..\PMS\appraisalself.aspx"
        this.drpBr_code_new = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 451 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpBr_code_new";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61633, 130, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the branch row and opens row four for the department.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control277() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61763, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New department" for row four.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoDept() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 455 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoDept = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 455 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoDept";
#line default
#line hidden
        @__ctrl.Text = "New department";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62047, 82, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the department caption and drpDept_new.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control278() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62129, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Department list for row four. Its field name, drpDept_new, differs in style from the
    /// neighbouring lists such as drpDesigId_New, so references must use the exact spelling.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpDept_new() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 459 "..\..\PMS\appraisalself.aspx"
        this.drpDept_new = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 459 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpDept_new";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62304, 127, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the department row and opens row five for the designation.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control279() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62431, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New designation" for row five.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoDesig() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 463 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoDesig = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 463 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoDesig";
#line default
#line hidden
        @__ctrl.Text = "New designation";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62715, 84, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the designation caption and drpDesigId_New.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control280() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62799, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Designation list for row five. It has no items after this builder, the same as the other
    /// lists.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpDesigId_New() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 467 "..\..\PMS\appraisalself.aspx"
        this.drpDesigId_New = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 467 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpDesigId_New";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62974, 130, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the designation row and opens row six for the division.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control281() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63104, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New division" for row six.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoDiv() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 471 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoDiv = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 471 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoDiv";
#line default
#line hidden
        @__ctrl.Text = "New division";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63388, 79, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the division caption and drpDivisionId_New.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control282() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63467, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Division list for row six. The list is built empty and gets only field, template, skin and
    /// ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpDivisionId_New() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 475 "..\..\PMS\appraisalself.aspx"
        this.drpDivisionId_New = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 475 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpDivisionId_New";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63642, 133, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the division row and opens row seven for the group.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control283() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63775, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New group" for row seven.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoGroup() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 479 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoGroup = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 479 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoGroup";
#line default
#line hidden
        @__ctrl.Text = "New group";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64059, 78, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the group caption and drpGroupId_New.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control284() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64137, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Group list for row seven. No items are added in this builder, the same as the other lists.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpGroupId_New() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 483 "..\..\PMS\appraisalself.aspx"
        this.drpGroupId_New = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 483 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpGroupId_New";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64312, 130, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the group row and opens row eight for the unit.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control285() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64442, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New unit" for row eight.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoUnit() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 487 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoUnit = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 487 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoUnit";
#line default
#line hidden
        @__ctrl.Text = "New unit";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64726, 76, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the unit caption and drpUnitId_New.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control286() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64802, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Unit list for row eight, stored in drpUnitId_New and built without items.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpUnitId_New() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 491 "..\..\PMS\appraisalself.aspx"
        this.drpUnitId_New = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 491 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpUnitId_New";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64977, 129, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the unit row and opens row nine for the category.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control287() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65106, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "New category" for row nine.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoCategory() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 495 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoCategory = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 495 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoCategory";
#line default
#line hidden
        @__ctrl.Text = "New category";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65390, 84, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the category caption and drpCategoryId_New.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control288() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65474, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Category list for row nine, the last of the eight "new" placement lists (grade through
    /// category). All eight follow the same builder shape.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpCategoryId_New() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 499 "..\..\PMS\appraisalself.aspx"
        this.drpCategoryId_New = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 499 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpCategoryId_New";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65649, 133, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the category row and opens row ten for the successor. This is the last use of the
    /// plain row-break text; the next two row breaks carry their own cell styles.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control289() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65782, 284, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "Successor employee" for row ten. Unlike the rows above, its label field uses a
    /// numbered name, Label14, rather than a lblDispPromo name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControlLabel14() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 503 "..\..\PMS\appraisalself.aspx"
        this.Label14 = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 503 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "Label14";
#line default
#line hidden
        @__ctrl.Text = "Successor employee";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66066, 77, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Cell switch between the successor caption and drpEmp_code_sucr. This is the last use of the
    /// plain cell-switch text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control290() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66143, 175, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Successor list for row ten, stored in drpEmp_code_sucr and built with no items.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.DropDownList @__BuildControldrpEmp_code_sucr() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
#line 507 "..\..\PMS\appraisalself.aspx"
        this.drpEmp_code_sucr = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 507 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "drpEmp_code_sucr";
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66318, 132, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the successor row and opens row eleven. Its caption cell is top-aligned with a 5px
    /// top padding, because the remark box beside it is 50px tall and a middle-aligned caption
    /// would sit halfway down it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control291() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"vertical-align: top; padding-top: 5px\">\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66450, 330, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "Remark" for row eleven, placed in the top-aligned cell opened by control291.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 511 "..\..\PMS\appraisalself.aspx"
        this.Label11 = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 511 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "Label11";
#line default
#line hidden
        @__ctrl.Text = "Remark";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66780, 65, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Opens the remark value cell with the same 5px top padding as the caption cell. Both cells
    /// then start their content at the same height, so the caption lines up with the first line of
    /// the text box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control292() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-top: 5px\">\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66845, 200, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Free-text remark box for row eleven, stored in txtPromoRemark. Nothing sets Text here, so it
    /// starts empty.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox @__BuildControltxtPromoRemark() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
#line 515 "..\..\PMS\appraisalself.aspx"
        this.txtPromoRemark = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 515 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "txtPromoRemark";
#line default
#line hidden
#line 516 "..\..\PMS\appraisalself.aspx"
        // MultiLine makes the TextBox render as a textarea instead of a single-line input, which
        // lets the remark span several lines.
        @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
#line default
#line hidden
#line 516 "..\..\PMS\appraisalself.aspx"
        // Unit(50D, Pixel) renders as a height of 50px. Together with the width below, the box is
        // 300px wide by 50px tall regardless of its content.
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
#line 516 "..\..\PMS\appraisalself.aspx"
        // A fixed 300px width, in pixels rather than a percentage, so the box does not stretch
        // with the table.
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67045, 172, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes the remark row and opens row twelve as one cell spanning both columns, with no left
    /// padding and 20px of top padding. The padding separates the "Agreed by" line from the input
    /// rows above it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control293() {
        System.Web.UI.LiteralControl @__ctrl;
        // The + joins two constant strings into one value. The split does not change the text that
        // is rendered.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    " +
                "<td colspan=\"2\" style=\"padding-left: 0px; padding-top: 20px\">\r\n                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67217, 341, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Caption "Agreed by" for row twelve. It fills a two-column cell, so it has no input beside it
    /// in this row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDispPromoAgree() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
#line 521 "..\..\PMS\appraisalself.aspx"
        this.lblDispPromoAgree = @__ctrl;
#line default
#line hidden
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
#line 521 "..\..\PMS\appraisalself.aspx"
        @__ctrl.ID = "lblDispPromoAgree";
#line default
#line hidden
        @__ctrl.Text = "Agreed by";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67558, 78, false });
        return @__ctrl;
    }
    
    #line default
    #line hidden
    
    /// <summary>
    /// Closes row twelve and opens row thirteen as another two-column cell with no left padding.
    /// The fragment ends inside that cell, so the closing cell, row and table tags are not part of
    /// it; whatever is added after it renders inside this cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control294() {
        System.Web.UI.LiteralControl @__ctrl;
        // The text is split into three constant pieces joined with +, which together form one
        // string. The split falls inside the trailing indentation and leaves the markup unchanged.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    " +
                "<td colspan=\"2\" style=\"padding-left: 0px\">\r\n                                              " +
                "          ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67636, 322, true });
        return @__ctrl;
    }
    
    #line default
    #line hidden
}
}
