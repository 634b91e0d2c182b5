/*
 * Builds part of the control tree for the recr_sortlistedcan_aspx page, a Web Forms page class
 * that derives from SortlistedCan and implements IHttpHandler. Each builder method creates one
 * control, makes this page its TemplateControl, and passes it with position data to
 * __PageInspector_SetTraceData before returning it. No builder adds its control to a parent, so
 * whoever calls them decides where each control sits and in what order it renders. Whitespace
 * LiteralControls mostly alternate with HiddenField builders, which also store the new field in a
 * page member of the same name and give it a matching ID. The last literal closes the surrounding
 * table markup and adds a client script that fills chart percentages and turns .tablemanager
 * tables into paged, searchable lists.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.DataVisualization.Charting;
    using System.Web.UI.HtmlControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class recr_sortlistedcan_aspx : global::SortlistedCan, System.Web.IHttpHandler {
        
        /// <summary>
        /// Every method marked DebuggerNonUserCode, like this one, is stepped over by the debugger
        /// when Just My Code is on. This builder makes the whitespace literal declared just before
        /// the Locationlist builder. It returns the literal without adding it to any parent, so its
        /// position in the rendered page depends on the caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string spans two source lines, so the literal's text is a line break
            // followed by indentation spaces. It renders exactly that text between neighbouring
            // elements and holds no server-side state.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            // Setting TemplateControl to this page ties the literal to the page that owns it.
            // Every builder in this class takes the same step before returning its control.
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42383 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    // The array passed on holds, in order: the new control, null, the number from the preceding
    // #line directive, another integer (22 for each short whitespace literal here), and true. The
    // hidden-field builders pass false in that last slot instead.
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42383)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            // The literal has no ID, so FindControl cannot locate it; it only contributes its text
            // when the page renders.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field with ID Locationlist. It renders as a hidden input whose value
        /// the browser sends back on postback, and the page reaches it through its Locationlist
        /// member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlLocationlist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // A new HiddenField starts with an empty Value and this builder sets none. On a first
            // request the rendered input therefore carries an empty value until page code or a
            // postback fills it.
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42405 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // The page member is pointed at this instance first, so page code that reads
            // Locationlist works on the same control that ends up in the tree. If this line were
            // removed, that code would not reach the rendered field.
            this.Locationlist = @__ctrl;
            
            #line default
            #line hidden
            // As with the literals, the page becomes the field's TemplateControl before its ID is
            // set.
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42405 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // The ID is the base of the control's UniqueID and client id.
            // FindControl("Locationlist"), client script selecting by that id, and the name of the
            // posted form value all depend on it staying this exact string.
            @__ctrl.ID = "Locationlist";
            
            #line default
            #line hidden
            
            #line 42405 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    // The false in the last slot is what separates these hidden-field calls from the literal ones,
    // which pass true. The third element again matches the number in the #line directive just
    // above.
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42405)), 
        ((int)(52)), 
        false});

#line default
#line hidden
            // Returns the field with its member, TemplateControl and ID all set, but not yet
            // parented.
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared between the Locationlist and RefMastlist builders; it only
        /// renders a line break and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            // Same ownership step as every other builder: the literal belongs to this page.
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42457 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42457)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RefMastlist hidden field the same way as Locationlist: assign the member, set
        /// TemplateControl, set the ID, report trace data, return. Its Value starts empty and is
        /// only filled by page code or by a value posted back from the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlRefMastlist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42479 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Without this assignment, the RefMastlist member would not refer to the control
            // rendered here.
            this.RefMastlist = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42479 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // The ID matches the member name, so server code and client code agree on the field's
            // name.
            @__ctrl.ID = "RefMastlist";
            
            #line default
            #line hidden
            
            #line 42479 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42479)), 
        ((int)(51)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed in this file between RefMastlist and Degreelist; it has no ID
        /// and no state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42530 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42530)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Degreelist hidden field. Because a HiddenField keeps the value posted by the
        /// browser, a value written into Degreelist by client script survives into server code on
        /// the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlDegreelist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42552 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // The Degreelist member and the control in the tree are the same object from here on.
            this.Degreelist = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42552 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // If this ID changed, any lookup by the string "Degreelist" would stop finding the
            // control, and the posted value would arrive under a different name.
            @__ctrl.ID = "Degreelist";
            
            #line default
            #line hidden
            
            #line 42552 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42552)), 
        ((int)(50)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared before the MajorInlist builder; like every short literal
        /// here, it reports 22 as the fourth trace value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42602 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42602)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MajorInlist hidden field and exposes it through the MajorInlist member. No
        /// initial Value is set, so the first render sends an empty hidden input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlMajorInlist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42624 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.MajorInlist = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42624 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Set after TemplateControl, as in every hidden-field builder here; the ID string
            // repeats the member name exactly, including its letter case.
            @__ctrl.ID = "MajorInlist";
            
            #line default
            #line hidden
            
            #line 42624 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42624)), 
        ((int)(51)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the UniList builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42675 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42675)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UniList hidden field. The steps and their order match the other hidden-field
        /// builders, differing only in the member assigned and the ID string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlUniList() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42697 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.UniList = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42697 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Unlike most member names here, UniList uses a capital L; the ID must be spelled the
            // same way wherever it is looked up.
            @__ctrl.ID = "UniList";
            
            #line default
            #line hidden
            
            #line 42697 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42697)), 
        ((int)(47)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the genderList builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42744 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42744)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the genderList hidden field, whose member and ID both begin with a lower-case
        /// letter. Lookups by ID are case-sensitive, so the casing matters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlgenderList() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42766 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Page code reaches the rendered input through genderList only because of this
            // assignment.
            this.genderList = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42766 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "genderList";
            
            #line default
            #line hidden
            
            #line 42766 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42766)), 
        ((int)(50)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hasPassport builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42816 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42816)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hasPassport hidden field. Whatever the page stores in it travels as a string,
        /// since HiddenField.Value is a string and nothing here parses it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhasPassport() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42838 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hasPassport = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42838 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Posted values for this field are matched back to the control through its UniqueID,
            // which is derived from this ID.
            @__ctrl.ID = "hasPassport";
            
            #line default
            #line hidden
            
            #line 42838 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42838)), 
        ((int)(51)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the mParalist builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42889 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42889)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mParalist hidden field; its member is set before its ID, and its trace call
        /// passes false like the other hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlmParalist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42911 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.mParalist = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42911 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "mParalist";
            
            #line default
            #line hidden
            
            #line 42911 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42911)), 
        ((int)(49)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the PassGradelist builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42960 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42960)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PassGradelist hidden field. Its Value starts empty and is filled only by page
        /// code or by a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlPassGradelist() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 42982 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Page code reading PassGradelist gets this instance.
            this.PassGradelist = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 42982 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "PassGradelist";
            
            #line default
            #line hidden
            
            #line 42982 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(42982)), 
        ((int)(53)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the fromExp builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43035 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43035)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fromExp hidden field, the first of a pair with toExp that sits two builders
        /// later with a whitespace literal between them. The steps are the same as in every other
        /// hidden-field builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlfromExp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43057 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.fromExp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43057 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Keep this ID in step with any script or server lookup that reads "fromExp".
            @__ctrl.ID = "fromExp";
            
            #line default
            #line hidden
            
            #line 43057 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43057)), 
        ((int)(47)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal separating the fromExp and toExp builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43104 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43104)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toExp hidden field, the partner of fromExp. Both start with empty values;
        /// neither builder gives them a default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltoExp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43126 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.toExp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43126 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // The ID "toExp" is the shortest here; the trace call below passes 45 as its fourth
            // value.
            @__ctrl.ID = "toExp";
            
            #line default
            #line hidden
            
            #line 43126 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43126)), 
        ((int)(45)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the mVacancy builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43171 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43171)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mVacancy hidden field and exposes it through the mVacancy member, following
        /// the same four steps as the other hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlmVacancy() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43193 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.mVacancy = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43193 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "mVacancy";
            
            #line default
            #line hidden
            
            #line 43193 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43193)), 
        ((int)(48)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hdnCallFrom builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43241 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43241)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnCallFrom hidden field. Being a HiddenField, its value is visible in the
        /// page source and can be changed by the browser before it is posted back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrom() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43263 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnCallFrom = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43263 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // The posted value for this field comes back under a name derived from this ID.
            @__ctrl.ID = "hdnCallFrom";
            
            #line default
            #line hidden
            
            #line 43263 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43263)), 
        ((int)(51)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hdnFilter builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43314 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43314)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnFilter hidden field, exposed through hdnFilter; it has no initial Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilter() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43336 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43336 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnFilter";
            
            #line default
            #line hidden
            
            #line 43336 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43336)), 
        ((int)(49)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hdnCanSearchFilter builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43385 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43385)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnCanSearchFilter hidden field. It is a separate control from hdnFilter,
        /// with its own ID and its own posted value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCanSearchFilter() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43407 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnCanSearchFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43407 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnCanSearchFilter";
            
            #line default
            #line hidden
            
            #line 43407 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    // The fourth value here is 58, the largest among the hidden fields except hdnRecordCount,
    // which passes 63.
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43407)), 
        ((int)(58)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of two whitespace literals whose builders are adjacent, with no hidden-field
        /// builder between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43465 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43465)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The second of the adjacent whitespace literals. Its text is the same line break and
        /// indentation as the first, and it reports its own #line number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43526 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43526)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnUniqueInfo1, the first of three numbered hidden fields. hdnUniqueInfo2 and
        /// hdnUniqueInfo3 follow, each preceded by a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUniqueInfo1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43548 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnUniqueInfo1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43548 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Each of the three numbered fields must keep a distinct ID; two controls with the
            // same ID in one naming container make the page fail when the tree is built.
            @__ctrl.ID = "hdnUniqueInfo1";
            
            #line default
            #line hidden
            
            #line 43548 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43548)), 
        ((int)(54)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnUniqueInfo1 and hdnUniqueInfo2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43602 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43602)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnUniqueInfo2 in the same way as hdnUniqueInfo1, differing only in the member
        /// assigned and the ID string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUniqueInfo2() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43624 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnUniqueInfo2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43624 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnUniqueInfo2";
            
            #line default
            #line hidden
            
            #line 43624 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43624)), 
        ((int)(54)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnUniqueInfo2 and hdnUniqueInfo3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43678 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43678)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnUniqueInfo3, the last of the three numbered hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUniqueInfo3() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43700 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnUniqueInfo3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43700 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnUniqueInfo3";
            
            #line default
            #line hidden
            
            #line 43700 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43700)), 
        ((int)(54)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of another pair of adjacent whitespace literals, declared after
        /// hdnUniqueInfo3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43754 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43754)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The second literal of that pair; it is followed by the hdnPrefLocation builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43787 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43787)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnPrefLocation hidden field, reached through the hdnPrefLocation member. Its
        /// Value starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnPrefLocation() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43809 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnPrefLocation = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43809 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // Server and client references to "hdnPrefLocation" depend on this exact string.
            @__ctrl.ID = "hdnPrefLocation";
            
            #line default
            #line hidden
            
            #line 43809 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43809)), 
        ((int)(55)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hdnHRCode builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43864 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43864)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnHRCode hidden field. It has the same shape as the others, with no default
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnHRCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43886 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnHRCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43886 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnHRCode";
            
            #line default
            #line hidden
            
            #line 43886 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43886)), 
        ((int)(49)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hdnJobCode builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43935 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43935)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnJobCode hidden field, exposed through hdnJobCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnJobCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 43957 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnJobCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 43957 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnJobCode";
            
            #line default
            #line hidden
            
            #line 43957 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(43957)), 
        ((int)(50)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal declared just before the hdnRecordCount builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 44007 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(44007)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnRecordCount, the only hidden field in this class that is given a starting
        /// Value. It is set after the ID and before the trace call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRecordCount() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 44029 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            this.hdnRecordCount = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 44029 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            @__ctrl.ID = "hdnRecordCount";
            
            #line default
            #line hidden
            
            #line 44029 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
            // "0" is what a first request renders. On a postback the value posted by the browser
            // replaces it when post data is loaded: if the input held "12" when the form was
            // submitted, server code after loading sees "12", not "0". Code that parses it as a
            // number must cope with whatever string arrives, including an empty one.
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            
            #line 44029 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    // The fourth value, 63, is the largest among the hidden fields in this class.
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(44029)), 
        ((int)(63)), 
        false});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The last short whitespace literal, declared just before the script literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 44092 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(44092)), 
        ((int)(22)), 
        true});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the final literal. It closes the cells, row, table and div opened earlier in the
        /// markup, then emits a script block. Its text is fixed, so changing page behaviour on the
        /// client means editing the string itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Inside the verbatim string, each doubled quote renders as a single one, so the
            // browser receives ".tablemanager" and "btn btn-default". The script calls $ and
            // .fancyTable, so jQuery and that plugin must already be loaded when it runs. On
            // document ready, FillGoodsProfile runs before fancyTable is applied, so it styles
            // every .chart present in the rendered markup before pagination changes which rows are
            // shown. With perPage 5, a table of 12 rows splits into pages of 5, 5 and 2.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>
    <script>
        $(document).ready(function () {
            FillGoodsProfile();

            $("".tablemanager"").fancyTable({
                sortable: false,
                pagination: true,
                paginationClass: ""btn btn-default"",
                paginationClassActive: ""active"",
                searchable: true,
                globalSearch: true,
                pagClosest: 3,
                perPage: 5,
                Width: 100, // set custom Search textbox width
                CallShowHidePanel: true, // to show hide pannel or button or td in case no data available on serach
                panelClassName: ""btnShow"", // provide class name to hidden element
                CustSelectAll: true // To call uncheck select all fuction.
            });
        });

        function FillGoodsProfile() {
            $('.chart').each(function (i, e) { $(e).css('--value', $(e).find('.GoodProfileLabel').text() + '%') });
        }



    </script>

");
            // The script literal is owned by the page in the same way as the whitespace literals.
            @__ctrl.TemplateControl = (global::System.Web.UI.TemplateControl)(this);
            
            #line 44155 "C:\Visual Studio 2008\Projects\Spine\Website\Pages\TENANT\recr_sortlistedcan.aspx"
    // Passes true as the last value, like the other literals; 1077 is the fourth value for this
    // long literal. For reference, FillGoodsProfile in the script sets each .chart's --value CSS
    // property to its .GoodProfileLabel text plus "%", so a label reading 80 gives "80%", and an
    // empty label gives just "%".
    __PageInspector_SetTraceData(new object[] {
        @__ctrl, 
        null, 
        ((int)(44155)), 
        ((int)(1077)), 
        true});

#line default
#line hidden
            // Returns the script literal unparented, like every other builder; it must render
            // after the table it closes.
            return @__ctrl;
        }
    }
}
