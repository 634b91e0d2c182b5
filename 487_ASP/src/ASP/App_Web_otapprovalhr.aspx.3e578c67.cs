/*
 * Builds the criteria panel of an overtime approval form as a series of page controls. The panel
 * has a read-only employee box with a search link, and a shift box with a search image and a
 * hidden field that posts back a change event. It also has a reason dropdown fed by a data source,
 * a filter dropdown, four checkboxes, View and Reset buttons, and a delayed loading indicator.
 * Each builder creates one control, stores it in the page's field of the same name, applies the
 * theme skin first, then sets its properties, wires its handlers, reports it to the page inspector
 * and returns it. Literal controls between the builders carry the table markup, so the order in
 * which the returned controls are added decides the row and cell layout. The warning about public
 * members lacking XML documentation is turned off here and restored at the end.
 */
#pragma warning disable 1591

namespace ASP {
    #line 6 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 7 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    
    #line default
    #line hidden
    
    #line 8 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    
    #line default
    #line hidden
    
    #line 9 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    
    #line default
    #line hidden
    
    #line 10 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    
    #line default
    #line hidden
    
    #line 11 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    
    #line default
    #line hidden
    
    #line 12 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 13 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Data.OleDb;
    
    #line default
    #line hidden
    
    #line 14 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 15 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 16 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 18 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 19 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 20 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using SpineERPLibrary;
    
    #line default
    #line hidden
    
    #line 21 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using SpineERPLibrary.Controls;
    
    #line default
    #line hidden
    
    #line 22 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using AjaxControlToolkit;
    
    #line default
    #line hidden
    
    #line 23 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    using SpineERPLibrary.BLL;
    
    #line default
    #line hidden
    
    
    #line 4 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
    public partial class atten_otapr_otapprovalhr_aspx : global::Atten_OTApr_OTApprovalHR, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the caption label for the employee row, which renders as a span reading
        /// "Employee". The debugger attribute makes the debugger step over this method and every
        /// builder below, so breakpoints belong in the event handlers instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 32 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The control is stored in the page field before it is configured so that event
            // handlers and page code reach this same instance through lblEmployee; building it
            // again would detach the field from the rendered control.
            this.lblEmployee = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 32 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The page's style sheet theme skin is applied before any explicit property, so the ID
            // and Text set below override whatever the skin supplies; moving this call after them
            // would let the skin overwrite those values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 32 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The ID is the server-side lookup key and the base of the rendered client id; code
            // that finds the control by name depends on this exact string.
            @__ctrl.ID = "lblEmployee";
            
            #line default
            #line hidden
            
            #line 32 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Employee";
            
            #line default
            #line hidden

            #line 32 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // Reports the finished control to the page inspector through a static method on the
            // base page, along with a null, two fixed integers and false; every non-literal
            // builder passes false here and the literal builders pass true.
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    32557, 
                    71, 
                    false});
            
            #line default
            #line hidden
            // The caller receives the configured label and places it in the control tree, so
            // nothing here decides where the label ends up.
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the next cell, so the employee text box returned by
        /// the following builder lands in its own column beside the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");

            #line 33 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    32628, 
                    139, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the employee text box, a 300-pixel field with the input1 CSS class that shows
        /// the chosen employee and cannot be typed into.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.lEmp = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "lEmp";
            
            #line default
            #line hidden
            
            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // A pixel Unit of 300 renders as an inline width of 300px, which overrides any width
            // the skin applied because the skin was applied first.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            
            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // Because the box is ReadOnly, ASP.NET ignores any value posted back for it, so text
            // that client script writes into the box does not change its server-side Text on
            // postback; a selected employee has to reach the server through another posted field.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden

            #line 36 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    32767, 
                    100, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the markup of the employee search link and the row that follows it. The link calls
        /// openEmployeeSearch with the client ids HdnEmp, txtHFld and hdnFilterCond as plain
        /// strings, so renaming any of those controls means editing this text as well. The image
        /// inside it carries the same IMG1_onclick handler as the shift image built further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""width: 90px"">
                                            ");

            #line 40 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    32867, 
                    749, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Shift" caption label for the shift row, the same way as the employee
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDispShift() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 49 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.lblDispShift = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 49 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "lblDispShift";
            
            #line default
            #line hidden
            
            #line 49 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Shift";
            
            #line default
            #line hidden

            #line 49 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    33616, 
                    69, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the shift caption cell and opens the cell that holds the shift text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");

            #line 50 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    33685, 
                    139, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the shift text box. Although its name suggests a label, it is a TextBox with the
        /// input1 class and a 300-pixel width, matching the employee box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllblMultiShift() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.lblMultiShift = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "lblMultiShift";
            
            #line default
            #line hidden
            
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // As with the employee box, ReadOnly makes the server ignore posted text for this
            // field, so its displayed value is set from server code, not from what the browser
            // sends back.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // Static client id mode renders the id exactly as lblMultiShift, with no
            // naming-container prefix, so client script can find the element by that literal id;
            // changing the mode would change the rendered id and break such lookups.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden

            #line 56 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    33824, 
                    180, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the cell after the shift box together with an anchor and a span. The anchor calls
        /// openShiftSearch with HdnShift, txtHFld and ShiftMaster, and the anchor and span stay
        /// open so that the image from the next builder renders inside the link. They are closed by
        /// the literal that follows the image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            <a href=""javascript:openShiftSearch('HdnShift','txtHFld','ShiftMaster')""><span style=""color: #000000"">
                                                ");

            #line 62 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34004, 
                    291, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the shift search image as a server-side HtmlImage rather than plain markup, so
        /// page code can reach it through the ImgShift field, for example to hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlImgShift() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.ImgShift = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "ImgShift";
            
            #line default
            #line hidden
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Align = "middle";
            
            #line default
            #line hidden
            
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The onclick attribute runs IMG1_onclick, and its return value decides whether the
            // click goes on to the enclosing link; a false return stops the shift search from
            // opening.
            @__ctrl.Attributes.Add("onclick", "return IMG1_onclick()");
            
            #line default
            #line hidden
            
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The source path is relative to the requested page, two folders up and then into
            // Images, so moving the page to another folder depth breaks the image.
            @__ctrl.Src = "../../Images/emp1.gif";
            
            #line default
            #line hidden
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // Underline text decoration is added as a raw style attribute. Width and height of 16
            // below fix the icon size, and Border 0 keeps the enclosing link from drawing a frame
            // around it.
            @__ctrl.Attributes.Add("style", "text-decoration: underline");
            
            #line default
            #line hidden
            
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Width = 16;
            
            #line default
            #line hidden
            
            
            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Height = 16;
            
            #line default
            #line hidden

            #line 64 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34295, 
                    233, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the span and the anchor opened before the shift image. This literal must stay
        /// directly after the image, or the link markup will be left unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span></a>\r\n                                            ");

            #line 65 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34528, 
                    57, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the HdnShift hidden field, whose id is the first argument that the shift search
        /// link passes to openShiftSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnShift() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 66 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.HdnShift = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 66 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "HdnShift";
            
            #line default
            #line hidden
            
            #line 66 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // On a postback the ValueChanged event fires only when the posted value differs from
            // the value the field held before, so writing the same shift again does not run
            // HdnShift_ValueChanged. The field also has no AutoPostBack, so the handler runs only
            // when some other control submits the form.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnShift_ValueChanged);
            
            #line default
            #line hidden

            #line 66 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34585, 
                    87, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a line break and indentation between the two hidden fields; hidden inputs render
        /// nothing visible, so this whitespace has no effect on layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            #line 67 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34672, 
                    46, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a second hidden field with the id txtHFld1. No handler or initial value is set
        /// here, so it simply carries whatever the client has stored in it back to the server on
        /// the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 68 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.txtHFld1 = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 68 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "txtHFld1";
            
            #line default
            #line hidden

            #line 68 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34718, 
                    48, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the shift row and starts the reason row with its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");

            #line 70 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34766, 
                    224, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the overtime category row, reading "OT Category".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblOTCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 79 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.lblOTCategory = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 79 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 79 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "lblOTCategory";
            
            #line default
            #line hidden
            
            #line 79 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "OT Category";
            
            #line default
            #line hidden

            #line 79 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    34990, 
                    76, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell that spans two columns, so the category dropdown can also use the column
        /// where the other rows show their search icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td colspan=""2"">
                                            ");

            #line 80 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35066, 
                    151, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the overtime category dropdown. Its items are not written into the markup but
        /// are produced by data binding against a data source control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOTCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.drpOTCategory = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "drpOTCategory";
            
            #line default
            #line hidden
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The dropdown finds its data source by this ID string at data-binding time. It must
            // match the ID of the SqlDataSource built below, or binding throws because the source
            // cannot be found.
            @__ctrl.DataSourceID = "SqlDataSource2";
            
            #line default
            #line hidden
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // Each row of the data source supplies one list item, with its Remark column as the
            // visible text and its ReasonId column as the submitted value, so the source's query
            // has to return both columns under exactly these names.
            @__ctrl.DataTextField = "Remark";
            
            #line default
            #line hidden
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.DataValueField = "ReasonId";
            
            #line default
            #line hidden
            
            
            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The 310-pixel width is 10 pixels wider than the two text boxes above it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(310D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 82 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35217, 
                    259, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits whitespace between the category dropdown and its data source control; the data
        /// source has no visible output, so the visible result is at most a trailing space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            #line 85 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35476, 
                    46, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource that the category dropdown names in its DataSourceID. It
        /// renders no markup and exists only to supply rows when the dropdown is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 86 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.SqlDataSource2 = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 86 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // This ID is what drpOTCategory looks up, so the two strings have to change together.
            @__ctrl.ID = "SqlDataSource2";
            
            #line default
            #line hidden

            #line 86 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35522, 
                    74, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the category row and opens the caption cell of the filter row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");

            #line 87 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35596, 
                    224, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Filter By" caption. The generic name Label2 is also the name of the page
        /// field that receives it, so code-behind refers to it as Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 96 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 96 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 96 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 96 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden

            #line 96 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35820, 
                    67, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column cell for the filter dropdown, matching the category row above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td colspan=""2"">
                                            ");

            #line 97 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    35887, 
                    151, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the filter dropdown with only a skin, an ID and a 310-pixel width. No items and
        /// no data source are set in this builder, so its list has to be filled by page code before
        /// the user can choose from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpLegendoptFilter() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 99 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.drpLegendoptFilter = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 99 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 99 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "drpLegendoptFilter";
            
            #line default
            #line hidden
            
            
            #line 99 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The width matches the category dropdown, so the two lists line up one above the
            // other.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(310D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 99 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    36038, 
                    136, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the filter row and starts a row whose first cell is empty and whose second cell
        /// spans two columns. The same shape is used for each checkbox row below, which keeps the
        /// checkboxes aligned under the inputs rather than the captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan=""2"">
                                            ");

            #line 101 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    36174, 
                    287, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that switches to fetching overtime for approval by shift
        /// definition. Unlike the other checkboxes, it posts back at once when it is toggled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTByShiftApproval() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.chkOTByShiftApproval = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "chkOTByShiftApproval";
            
            #line default
            #line hidden
            
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // With AutoPostBack, toggling the box submits the form right away, so its server-side
            // handler runs without the user pressing View.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Get OT For Approval by Shift Definition";
            
            #line default
            #line hidden
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // An onchange attribute calling DisableINOUTOT is added as well. It is kept separate
            // from the postback script that AutoPostBack produces, so it is a second client-side
            // reaction to the same change.
            @__ctrl.Attributes.Add("onchange", "return DisableINOUTOT();");
            
            #line default
            #line hidden
            
            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // CheckedChanged fires on the postback only when the checked state differs from the
            // previous request, so chkOTByShiftApproval_CheckedChanged runs once for each real
            // toggle.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkOTByShiftApproval_CheckedChanged);
            
            #line default
            #line hidden

            #line 103 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    36461, 
                    264, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the shift-definition row and opens the next row with the same empty first cell and
        /// two-column second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan=""2"">
                                            ");

            #line 107 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    36725, 
                    287, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "In OT &gt; 0" checkbox. It has no AutoPostBack and no handler, so its state
        /// is only read when another control, such as View, submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkInOT() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 109 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.chkInOT = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 109 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 109 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "chkInOT";
            
            #line default
            #line hidden
            
            #line 109 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "In OT > 0";
            
            #line default
            #line hidden

            #line 109 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37012, 
                    61, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The whitespace between the two checkboxes renders as a single space, which keeps "In OT
        /// &gt; 0" and "Out OT &gt; 0" apart on the same line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            #line 110 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37073, 
                    46, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Out OT &gt; 0" checkbox, which sits in the same cell as the In OT checkbox
        /// and, like it, is read only on a postback raised by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOutOT() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 111 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.chkOutOT = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 111 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 111 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "chkOutOT";
            
            #line default
            #line hidden
            
            #line 111 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Out OT > 0";
            
            #line default
            #line hidden

            #line 111 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37119, 
                    63, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the In/Out row and opens another row of the same shape for the manager-approval
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan=""2"">
                                            ");

            #line 113 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37182, 
                    287, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that limits results to overtime requests already approved by a
        /// manager. It has no postback of its own, so its value takes effect on the next View.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTApprovedByHOD() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 115 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.chkOTApprovedByHOD = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 115 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 115 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "chkOTApprovedByHOD";
            
            #line default
            #line hidden
            
            #line 115 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Show Only OT Request Approved by Manager";
            
            #line default
            #line hidden

            #line 115 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37469, 
                    103, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the last checkbox row and starts the button row. Both cells get 10 pixels of top
        /// padding, and the second cell has white-space nowrap so the buttons and the loading
        /// message stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""padding-top: 10px""></td>
                                        <td style=""padding-top: 10px; white-space: nowrap"">
                                            ");

            #line 118 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37572, 
                    348, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the View button that submits the criteria chosen above to btnView_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.btnView = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "btnView";
            
            #line default
            #line hidden
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "View";
            
            #line default
            #line hidden
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // A data-disable attribute with the value default is rendered on the button for client
            // script to read; nothing on the server uses it.
            @__ctrl.Attributes.Add("data-disable", "default");
            
            #line default
            #line hidden
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // OnClientClick runs validatedata before the postback script. If it returns false, the
            // submit is cancelled and btnView_Click never runs, so server code cannot assume the
            // client check passed or failed.
            @__ctrl.OnClientClick = "return validatedata()";
            
            #line default
            #line hidden
            
            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The Click handler runs only when the browser posts back with this button as the
            // submitter, after validatedata has allowed it.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            
            #line default
            #line hidden

            #line 121 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    37920, 
                    188, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between View and Reset, rendered as a single space so the two buttons do not
        /// touch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            #line 122 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    38108, 
                    46, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Reset button. It has no client-side check, so every click posts straight
        /// back to btnClear_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 123 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.btnClear = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 123 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 123 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "btnClear";
            
            #line default
            #line hidden
            
            #line 123 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 123 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            
            #line default
            #line hidden

            #line 123 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    38154, 
                    81, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Reset button and the loading indicator that follows in the same
        /// nowrap cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

            #line 124 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    38235, 
                    46, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the loading indicator's contents: a spinner image with the repVwLoadIcon class
        /// and a "Please wait" message with the repVwLoadMsg class. The long string is split into
        /// concatenated parts, but it forms one literal whose text is rendered as is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <img src=\"../../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                  " +
                    "                  <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                      " +
                    "                          ");
            // Setting TemplateControl to the page ties this literal to the page even though it is
            // created inside a template container instead of being added directly by the page.
            @__ctrl.TemplateControl = this;

            #line 131 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    38512, 
                    292, 
                    true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a progress template instance by adding the spinner literal to whatever container
        /// it receives. It runs each time the template is instantiated, so every instance gets a
        /// new literal and none are shared.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl) {

            #line 130 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control62();
            // Adding through IParserAccessor treats the literal as a parsed child of the
            // container, just as if it had been written between the template's tags.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
 // AddParsedSubObject appends the literal as the container's only child, which makes the spinner
 // and the message the whole visible content of the progress area.
 __parser.AddParsedSubObject(__ctrl1); 
        }
        
        /// <summary>
        /// Creates the UpdateProgress that shows the spinner while an asynchronous postback is
        /// running.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            
            #line 128 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            this.UpdateProgress1 = @__ctrl;
            
            #line default
            #line hidden
            
            
            #line 128 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The template is wrapped in a CompiledTemplateBuilder that calls
            // __BuildControl__control61 when the progress control instantiates it, so the spinner
            // markup is built only when the progress area is created.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61));
            
            #line default
            #line hidden
            
            #line 128 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            @__ctrl.ID = "UpdateProgress1";
            
            #line default
            #line hidden
            
            #line 128 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // The indicator responds only to asynchronous postbacks from the panel with ID
            // UpdatePanel1; postbacks from other panels, and full-page postbacks, leave it hidden.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            
            #line default
            #line hidden
            
            
            #line 128 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            // DisplayAfter is in milliseconds, so the spinner appears only if a request is still
            // running after half a second. A request that finishes in, say, 300 milliseconds never
            // shows it, which avoids a flash on fast responses.
            @__ctrl.DisplayAfter = 500;
            
            #line default
            #line hidden

            #line 128 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    38281, 
                    609, 
                    false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, adds an empty third cell so the row matches the three-column
        /// layout above, then ends the row and closes the criteria table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                </table>
                            ");

            #line 134 "D:\ApplCentre\MelmelorApplication\EmpHRMS\OT\otapprovalhr.aspx"
            Atten_OTApr_OTApprovalHR.__PageInspector_SetTraceData(new object[]{
                    @__ctrl, 
                    null, 
                    38890, 
                    213, 
                    true});
            
            #line default
            #line hidden
            // After this literal no further criteria markup follows, so any new row added to this
            // table has to be placed before this closing text.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
