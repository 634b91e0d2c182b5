/*
 * Builds the server control tree of a page that inherits Atten_OTApr_OTEntryHod and renders into a
 * master page. FrameworkInitialize calls __BuildControlTree, which sets page options and registers
 * template builders for two content placeholders. The body builder adds a ScriptManager and
 * UpdatePanel1, and the panel's content template in turn runs __BuildControl__control6. That
 * method calls one small builder per control and appends each result, so the order of calls is the
 * render order. Builders for named controls also store the new instance in a page member, which is
 * how page logic reaches hdnQutr1inhrs, ltrApplicationStatus and the other fields during a
 * request.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Spine;
    using SpineCommon;
    
    
    public partial class atten_otapr_otentryhod_aspx : global::Atten_OTApr_OTEntryHod, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the whitespace literal that comes just before hdnUploadedFile in the panel
        /// content. It carries only a line break and indentation, so editing it changes rendered
        /// spacing, not behaviour. Every anonymous literal builder follows the same steps as this
        /// one: create, set the template owner, record trace data, return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 340 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            // LiteralControl writes this text out exactly as given, with no encoding and no
            // wrapping element.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // TemplateControl marks this page as the owner of the template the literal belongs to;
            // the literal is built inside the panel's content template, not directly on the page.
            @__ctrl.TemplateControl = this;
#line 340 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 340 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             // The first entry of the array is the control just built; the remaining values are
             // fixed for each control and are passed through unchanged.
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 55937, 30, true}); 
#line default
#line hidden
            // Nothing here attaches the literal to a parent; the caller, __BuildControl__control6,
            // appends it to the panel's content container in sequence.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnUploadedFile hidden field. The instance is stored in the page member
        /// before any property is set, and that same object is what __BuildControl__control6 later
        /// appends. Page code and the rendered tree therefore always refer to one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadedFile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Because the member and the tree entry are one object, a Value written by page code
            // is what gets rendered, and a value loaded from the posted form is what page code
            // reads back.
            this.hdnUploadedFile = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // The ID is what the posted form value and view state are matched against on postback.
            // Renaming it here would stop a value rendered under the old name from loading back
            // into this control on the next round trip.
            @__ctrl.ID = "hdnUploadedFile";
            
#line default
#line hidden
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             // The final flag is false for named controls such as this field, and true for the
             // whitespace literals.
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 55967, 55, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between hdnUploadedFile and hdnAttachOTDOC. Like every separator it
        /// has no ID and no page member, so it cannot be found with FindControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 342 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 342 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 342 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56022, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnAttachOTDOC with the same sequence as hdnUploadedFile: create, store in the
        /// member, set the owner, name, trace. A HiddenField shows nothing visible; it renders a
        /// single hidden input that carries its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAttachOTDOC() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Each run of this builder replaces whatever the member held with the fresh instance.
            this.hdnAttachOTDOC = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // The ID string matches the member name. A lookup by this ID within the same naming
            // container finds the same control the member points to.
            @__ctrl.ID = "hdnAttachOTDOC";
            
#line default
#line hidden
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56052, 54, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal that comes before hdnEmpTCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 344 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 344 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 344 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56106, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEmpTCode. No Value is set here, so the field starts empty on a first request.
        /// On later requests it takes whatever value was posted or assigned by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpTCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // From here on, page code reading hdnEmpTCode gets this control, provided the panel
            // template has been instantiated.
            this.hdnEmpTCode = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "hdnEmpTCode";
            
#line default
#line hidden
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56136, 51, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal that comes before hdnOTRemarkMandatory; its text matches the other
        /// separators in this run of fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 346 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 346 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 346 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56187, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnOTRemarkMandatory. Like every HiddenField, it holds only a string Value, so
        /// code that reads it gets text and must convert it to any other type itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnOTRemarkMandatory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.hdnOTRemarkMandatory = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Changing this ID without changing every lookup that uses the name would make those
            // lookups return null.
            @__ctrl.ID = "hdnOTRemarkMandatory";
            
#line default
#line hidden
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56217, 60, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal that comes before hdnRestictOTHrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 348 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 348 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 348 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56277, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the member spelled hdnRestictOTHrs. The member name and the ID both use this
        /// exact spelling, and the posted field name is derived from the ID. Correcting the
        /// spelling in one place only would break the match between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRestictOTHrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.hdnRestictOTHrs = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "hdnRestictOTHrs";
            
#line default
#line hidden
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56307, 55, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal that comes before hdnQutr1inhrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 350 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 350 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 350 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56362, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQutr1inhrs, the first of four sibling fields (hdnQutr1inhrs to hdnQutr4inhrs).
        /// Each is built the same way and appended in turn, with a separator literal between each
        /// pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr1inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.hdnQutr1inhrs = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "hdnQutr1inhrs";
            
#line default
#line hidden
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             // As with the other hidden fields, the array is passed through unchanged; only the
             // control reference differs between builders.
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56392, 53, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between hdnQutr1inhrs and hdnQutr2inhrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control246() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 352 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 352 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 352 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56445, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQutr2inhrs, the second of the four sibling fields; its member assignment and
        /// ID follow the same rule as hdnQutr1inhrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr2inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.hdnQutr2inhrs = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "hdnQutr2inhrs";
            
#line default
#line hidden
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56475, 53, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between hdnQutr2inhrs and hdnQutr3inhrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 354 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 354 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 354 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56528, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQutr3inhrs, the third of the four sibling fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr3inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.hdnQutr3inhrs = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "hdnQutr3inhrs";
            
#line default
#line hidden
#line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56558, 53, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between hdnQutr3inhrs and hdnQutr4inhrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 356 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 356 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 356 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56611, 30, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQutr4inhrs, the last of the four sibling fields. The literal appended after it
        /// ends the table cell that holds the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr4inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.hdnQutr4inhrs = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "hdnQutr4inhrs";
            
#line default
#line hidden
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56641, 53, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table cell and row that hold the hidden fields, then opens a new row with a
        /// zero-padding cell, so ltrApplicationStatus, built next, sits alone in that cell. The
        /// text is emitted as written, so its tags must stay balanced with the earlier separators
        /// and with __BuildControl__control250.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control249() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 358 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            // The two string parts are constants, so the compiler joins them into one string; the
            // split only keeps the source line short.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td style=\"padding: 0px\">\r\n                            ");
            @__ctrl.TemplateControl = this;
#line 358 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 358 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56694, 165, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ltrApplicationStatus as a Literal, unlike the LiteralControl separators. It is
        /// stored in a page member so page code can set its Text at run time, and it renders that
        /// text with no element of its own. No Text is set here, so it renders nothing until page
        /// code assigns some.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltrApplicationStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            this.ltrApplicationStatus = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // The ID and the member share one name; the control is reachable both through the
            // member and by ID lookup.
            @__ctrl.ID = "ltrApplicationStatus";
            
#line default
#line hidden
#line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56859, 68, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status cell, its row and the table, then adds indentation before the panel's
        /// content ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 360 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </tabl" +
                    "e>\r\n            ");
            @__ctrl.TemplateControl = this;
#line 360 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 360 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 56927, 98, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container that UpdatePanel1 supplies to its content template. Each step builds
        /// one control with its own builder and appends it, so child order, and therefore render
        /// order, follows the order of these calls. The sequence is: labels and messages,
        /// MultiView1, the hidden fields with separators, then the status literal and the closing
        /// markup. Moving a call moves that control in the output and can unbalance the table tags
        /// the literals emit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
#line 26 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl1 = this.__BuildControl__control7();
#line default
#line hidden
            // The container is cast once and reused for every append. For an ordinary Control,
            // AddParsedSubObject adds a Control argument to its Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
#line 31 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Label1 is appended before the message labels and MultiView1, so whatever it shows
            // renders above them.
            @__ctrl2 = this.__BuildControlLabel1();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
#line 35 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl3 = this.__BuildControl__control8();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
#line 37 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // lblMsg and lblErrMsg are siblings of MultiView1, not children of it, so they render
            // whichever view is active, subject only to their own Visible setting.
            @__ctrl4 = this.__BuildControllblMsg();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
#line 37 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl5 = this.__BuildControl__control9();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
#line 38 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl6 = this.__BuildControllblErrMsg();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
#line 39 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl7 = this.__BuildControl__control10();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.MultiView @__ctrl8;
#line 41 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Only the MultiView itself is appended here. Anything its builder places inside its
            // views stays under MultiView1, and a MultiView renders only its active view.
            @__ctrl8 = this.__BuildControlMultiView1();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
#line 339 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // From here the container receives alternating separator literals and hidden fields,
            // starting with hdnReqId.
            @__ctrl9 = this.__BuildControl__control220();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10;
#line 339 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // The hidden fields are outside MultiView1, so they render, and their values post
            // back, regardless of which view is active.
            @__ctrl10 = this.__BuildControlhdnReqId();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
#line 340 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl11 = this.__BuildControl__control221();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
#line 340 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl12 = this.__BuildControlhdnApp_date();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl13 = this.__BuildControl__control222();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl14 = this.__BuildControlhdnEditLock();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
#line 342 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl15 = this.__BuildControl__control223();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
#line 342 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl16 = this.__BuildControlhdnOTApproveFromShift();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl17 = this.__BuildControl__control224();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl18 = this.__BuildControlhdnOTCategoryDefined();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
#line 344 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl19 = this.__BuildControl__control225();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
#line 344 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl20 = this.__BuildControlhdnOTtoCOPlusApproval();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl21 = this.__BuildControl__control226();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl22 = this.__BuildControlhdnOTtoCOPastDays();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
#line 346 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl23 = this.__BuildControl__control227();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
#line 346 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl24 = this.__BuildControlhdnCOPastDays();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl25 = this.__BuildControl__control228();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl26 = this.__BuildControlhdnDAType1();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
#line 348 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl27 = this.__BuildControl__control229();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
#line 348 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl28 = this.__BuildControlhdnDAType2();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl29 = this.__BuildControl__control230();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl30 = this.__BuildControlhdnAttenGroupId();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
#line 350 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl31 = this.__BuildControl__control231();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
#line 350 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl32 = this.__BuildControlhdnOTAllow();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl33 = this.__BuildControl__control232();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl34 = this.__BuildControlhdnCOPlusAllow();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
#line 352 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl35 = this.__BuildControl__control233();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36;
#line 352 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl36 = this.__BuildControlhdnEmpCode();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl37 = this.__BuildControl__control234();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // txtHFld is a HiddenField despite its prefix; its builder returns a HiddenField and
            // it is handled like the other fields.
            @__ctrl38 = this.__BuildControltxtHFld();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
#line 354 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl39 = this.__BuildControl__control235();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40;
#line 354 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl40 = this.__BuildControlhdnHODEmpCode();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
#line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl41 = this.__BuildControl__control236();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl41);
            // __BuildControl__control236 and __BuildControl__control237 are appended one after the
            // other, with no field between them. Each remains its own child control.
            System.Web.UI.LiteralControl @__ctrl42;
#line 356 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl42 = this.__BuildControl__control237();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43;
#line 356 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl43 = this.__BuildControlHdnEmp();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl44 = this.__BuildControl__control238();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45;
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl45 = this.__BuildControlhdnFilterCond();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
#line 358 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl46 = this.__BuildControl__control239();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47;
#line 358 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl47 = this.__BuildControlhdnNomenclatureOT();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
#line 340 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // From __BuildControl__control240 onward, the same alternation continues through
            // hdnUploadedFile, hdnAttachOTDOC, hdnEmpTCode, hdnOTRemarkMandatory, hdnRestictOTHrs
            // and the four hdnQutr fields.
            @__ctrl48 = this.__BuildControl__control240();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49;
#line 341 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl49 = this.__BuildControlhdnUploadedFile();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
#line 342 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl50 = this.__BuildControl__control241();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.HiddenField @__ctrl51;
#line 343 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl51 = this.__BuildControlhdnAttachOTDOC();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
#line 344 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl52 = this.__BuildControl__control242();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.HiddenField @__ctrl53;
#line 345 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl53 = this.__BuildControlhdnEmpTCode();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
#line 346 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl54 = this.__BuildControl__control243();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.HiddenField @__ctrl55;
#line 347 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl55 = this.__BuildControlhdnOTRemarkMandatory();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
#line 348 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl56 = this.__BuildControl__control244();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.HiddenField @__ctrl57;
#line 349 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl57 = this.__BuildControlhdnRestictOTHrs();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
#line 350 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl58 = this.__BuildControl__control245();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.HiddenField @__ctrl59;
#line 351 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl59 = this.__BuildControlhdnQutr1inhrs();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
#line 352 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl60 = this.__BuildControl__control246();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.HiddenField @__ctrl61;
#line 353 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl61 = this.__BuildControlhdnQutr2inhrs();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
#line 354 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl62 = this.__BuildControl__control247();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.HiddenField @__ctrl63;
#line 355 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl63 = this.__BuildControlhdnQutr3inhrs();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
#line 356 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl64 = this.__BuildControl__control248();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.HiddenField @__ctrl65;
#line 357 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl65 = this.__BuildControlhdnQutr4inhrs();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
#line 358 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // __BuildControl__control249 must stay directly before ltrApplicationStatus and
            // __BuildControl__control250 directly after it; otherwise the status literal would
            // render outside its table cell.
            @__ctrl66 = this.__BuildControl__control249();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.Literal @__ctrl67;
#line 359 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl67 = this.__BuildControlltrApplicationStatus();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
#line 360 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl68 = this.__BuildControl__control250();
#line default
#line hidden
            // This is the last child appended; after it the container holds the full panel content
            // in the order built above.
            @__parser.AddParsedSubObject(@__ctrl68);
        }

        /// <summary>
        /// Creates a PostBackTrigger for btnUpdate. This makes that control inside the UpdatePanel
        /// submit the whole page in a normal postback, instead of a partial asynchronous update of
        /// the panel only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control252() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
#line 368 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // The ID is looked up when the panel initializes its triggers. A name with no matching
            // control there makes the panel throw an InvalidOperationException.
            @__ctrl.ControlID = "btnUpdate";
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the same kind of trigger for Menu1, so a postback raised by Menu1 also posts the
        /// whole page rather than refreshing only the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control253() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
#line 369 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ControlID = "Menu1";
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both triggers to the Triggers collection passed in by __BuildControlUpdatePanel1.
        /// Because that collection belongs to the panel, the triggers take effect for UpdatePanel1
        /// and no other panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control251(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
#line 368 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl1 = this.__BuildControl__control252();
#line default
#line hidden
            // btnUpdate's trigger is added first; the order only affects the order of items in the
            // collection, since each trigger acts on its own control.
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
#line 369 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl2 = this.__BuildControl__control253();
#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and wires up its content and triggers. The content is only a
        /// delegate to __BuildControl__control6 at this point. The labels, MultiView1 and hidden
        /// fields are created when the panel instantiates that template, so their page members are
        /// not assigned by this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            #line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Stored in the page member before configuration, so page code refers to the same
            // panel that is returned and appended to the body content.
            this.UpdatePanel1 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // CompiledTemplateBuilder wraps the method as an ITemplate. When instantiated, the
            // panel passes in its own content container, which becomes the Control argument that
            // __BuildControl__control6 fills.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
#line default
#line hidden
            #line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
#line default
#line hidden
            #line 367 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // The trigger ControlIDs name controls inside the panel's template, btnUpdate and
            // Menu1, not the panel itself.
            this.__BuildControl__control251(@__ctrl.Triggers);
            
#line default
#line hidden
#line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             // The panel's trace entry uses the same array layout as the per-control builders,
             // with the control first.
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9252, 47990, false}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a closing div tag after the panel. The matching opening tag has to come from an
        /// earlier sibling for the output to stay well formed, so this literal must remain the last
        /// child of the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 375 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
#line 375 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            
#line default
#line hidden
#line 375 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
             __PageInspector_SetTraceData(new object[] {@__ctrl, null, 57242, 14, true}); 
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder content with five children in order: a literal,
        /// ScriptManager1, a literal, UpdatePanel1 and the closing literal. ScriptManager1 must be
        /// added before UpdatePanel1, because an UpdatePanel looks for the page's ScriptManager
        /// during its own initialization and fails if none has been added earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
#line 22 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl1 = this.__BuildControl__control4();
#line default
#line hidden
            // The same cast-and-append pattern as in the panel content; here the container is the
            // content for the body placeholder.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
#line 23 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl2 = this.__BuildControlScriptManager1();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
#line 24 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl3 = this.__BuildControl__control5();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
#line 25 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Building UpdatePanel1 here does not yet build its contents; those come from its
            // content template later.
            @__ctrl4 = this.__BuildControlUpdatePanel1();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
#line 375 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            @__ctrl5 = this.__BuildControl__control254();
#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets page-level options and hooks up the master page content. Only template builders are
        /// registered here; neither content method runs during this call, so none of the
        /// per-control builders run yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(atten_otapr_otentryhod_aspx @__ctrl) {
#line 1 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Set this early so the page already has a master when its PreInit stage runs. Page
            // code can still replace it in PreInit; after that stage, the framework rejects
            // changes.
            __ctrl.MasterPageFile = "~/MasterPg.master";
#line default
#line hidden
#line 1 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Always forces encryption of this page's view state, whether or not any control asks
            // for it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
#line default
#line hidden
#line 1 "C:\Projects\Src708_AWS_Migration\SpineERPHR\Atten_OTApr_OTEntryHod.aspx"
            // Scroll position is restored after each postback, including the full postbacks raised
            // through the btnUpdate and Menu1 triggers.
            __ctrl.MaintainScrollPositionOnPostBack = true;
#line default
#line hidden
            // InitializeCulture runs before the content templates are registered, so any culture
            // it sets is in place before controls are built and format their values.
            this.InitializeCulture();
            // The placeholder names must match ContentPlaceHolder IDs in ~/MasterPg.master. A name
            // with no matching placeholder makes the page fail with an HttpException when the
            // master is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These two literals hold only line breaks and go onto the page itself, not into
            // either content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Starts control construction and is called by the page framework before the lifecycle
        /// stages. The base implementation runs first and the tree is built next, so the tree
        /// exists before the file dependencies and the request-validation mode are recorded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Passes the list held in __fileDependencies to AddWrappedFileDependencies, which
            // registers it with the page's dependency tracking.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Disabled turns off ASP.NET request validation for this page. Posted values that
            // contain markup characters reach page code as posted, instead of raising an
            // HttpRequestValidationException, so any checks on such input are left to page code.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant that the framework uses as this page type's hash when it saves
        /// and reads back view state. Changing it would make view state saved under the old value
        /// fail to match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1436842277;
        }
        
        /// <summary>
        /// Calls the base Page, which runs the full page lifecycle for the request. The override
        /// adds no behaviour of its own; this class is the IHttpHandler that ASP.NET invokes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, by passing the name SetTraceData to
        /// __PageInspector_LoadHelper. The resulting MethodInfo is held in a static field, so every
        /// instance of the page shares it.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_otentryhod_aspx_3e578c67 class.
    ///</summary>
    internal class FastObjectFactory_app_web_otentryhod_aspx_3e578c67 {
        
        /// <summary>
        /// The private constructor stops instances from being created outside the class; its only
        /// other member is static, so no instance is needed.
        /// </summary>
        private FastObjectFactory_app_web_otentryhod_aspx_3e578c67() {
        }

        /// <summary>
        /// Returns a new page object on every call, with no caching. Per-request state held in the
        /// page members, such as the hidden fields and UpdatePanel1, is therefore never shared
        /// between callers.
        /// </summary>
        private static object Create_ASP_atten_otapr_otentryhod_aspx() {
            return new ASP.atten_otapr_otentryhod_aspx();
        }
    }
}
