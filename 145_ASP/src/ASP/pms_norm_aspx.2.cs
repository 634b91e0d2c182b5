/*
 * Builds one stretch of a page's control tree, a run of hidden fields that ends by opening a modal
 * dialog titled by a label and followed by a close icon. Each private builder creates one control,
 * sets its ID, text or starting value, makes this page its TemplateControl, passes it with fixed
 * values to __PageInspector_SetTraceData and returns it. Literal controls with line breaks and
 * indentation sit between the fields so the rendered HTML keeps its layout. Ten of the hidden
 * fields have ValueChanged wired to a page handler, and the rest only carry values. The rendered
 * order follows the order in which the returned controls are added to their parent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a literal made of a line break and indentation. It gets no ID and is stored in
        /// no field, so nothing on the page can look it up or change it after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            // Setting TemplateControl to this page ties the control to the page that owns its
            // markup, the same as every other builder in this class does before returning.
            @__ctrl.TemplateControl = this;
            // In this class the boolean in the array is true for every literal and false for every
            // hidden field and for the label, so it separates plain markup from controls that have
            // IDs. The numbers are passed on unchanged.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56273, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field hdnNormForm and assigns it to the page field first, so page
        /// code that reads hdnNormForm gets this instance. No ValueChanged handler is attached, so
        /// a changed posted value is simply stored in Value and raises no server event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnNormForm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNormForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID decides the name under which the field's value is posted and found again.
            // Code or markup that refers to "hdnNormForm" depends on this exact string.
            @__ctrl.ID = "hdnNormForm";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56295, 51, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between hdnNormForm and HdnPMSCategory in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56346, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates HdnPMSCategory and subscribes HdnPMSCategory_ValueChanged. On a postback,
        /// HiddenField compares the posted value with the value it held before the request. It
        /// raises ValueChanged only when the two differ, so the handler runs for real changes and
        /// not on every postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnPMSCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnPMSCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnPMSCategory";
            // The handler is attached as the control is created, so it is already in place when
            // the posted data is processed and the change event is raised later in the request.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnPMSCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56368, 99, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnPMSCategory and HdnGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56467, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrade the same way as HdnPMSCategory: the page field is set, the ID is fixed,
        /// and HdnGrade_ValueChanged is attached. A grade value changed in the browser therefore
        /// reaches server code through that handler when the page posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56489, 87, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnGrade and HdnBranch. Like every literal here it has no
        /// page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56576, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnBranch and attaches HdnBranch_ValueChanged. The page field is assigned before
        /// the ID and the handler are set, so this.HdnBranch already refers to this instance while
        /// it is still being configured.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56598, 89, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnBranch and HdnDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56687, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDept with HdnDept_ValueChanged attached. The field starts with an empty Value,
        /// so on the first postback an empty posted value raises nothing, while any non-empty value
        /// counts as a change and runs the handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56709, 85, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnDept and HdnDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56794, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDivision with HdnDivision_ValueChanged attached. For example, if the field
        /// held "5" before the postback and the browser posts "5", no event fires. If it posts "7",
        /// Value becomes "7" and the handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56816, 93, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnDivision and HdnUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56909, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnUnit with HdnUnit_ValueChanged attached. It follows the same rule as the other
        /// wired fields: the event fires only when the posted value differs from the previous one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56931, 85, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnUnit and HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57016, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnCategory, which is a separate field from HdnPMSCategory with its own handler,
        /// HdnCategory_ValueChanged. A change to one of the two never raises the other's event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57038, 93, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between HdnCategory and HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57131, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGroup with HdnGroup_ValueChanged attached, following the same pattern of
        /// stored field, fixed ID and change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57153, 87, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnGroup and HdnEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57240, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnEmp with HdnEmp_ValueChanged attached. Its ID "HdnEmp" is the key under which
        /// its value is posted back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57262, 83, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnEmp and hdnDecimalValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57345, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnDecimalValue with no change handler. Server code can only read its Value, and
        /// whatever the browser posts replaces that Value without any event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDecimalValue() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDecimalValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDecimalValue";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57367, 55, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between hdnDecimalValue and hdnCalcHRRating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57422, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalcHRRating without a ValueChanged handler, so it works only as a carrier
        /// whose Value is read or written directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalcHRRating() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalcHRRating = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalcHRRating";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57444, 55, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between hdnCalcHRRating and HdnCompany.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57499, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnCompany with HdnCompany_ValueChanged attached. In the order of this file it is
        /// the last hidden field that gets a change handler. Every field built after it only
        /// carries values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCompany() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57521, 91, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnCompany and hdnCalCorrFactorforKRA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57612, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforKRA with no handler. Its value travels with each postback and
        /// is picked up only where code reads Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforKRA() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRA = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRA";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57634, 62, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between hdnCalCorrFactorforKRA and hdnCalCorrFactorforGoal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57696, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforGoal with no handler, the counterpart of
        /// hdnCalCorrFactorforKRA, each with its own ID and page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforGoal() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoal";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57718, 63, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other separators, this literal holds two line breaks, so the rendered HTML
        /// has a blank line before the numbered group of fields that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57781, 24, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforGoalHOD1, the first of five numbered Goal fields. Each of the
        /// five has its own builder, ID and page field, so code addresses them one at a time and
        /// not as a collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforGoalHOD1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoalHOD1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoalHOD1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57805, 67, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between hdnCalCorrFactorforGoalHOD1 and hdnCalCorrFactorforGoalHOD2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57872, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforGoalHOD2 with no handler. Only the number in its ID and field
        /// name sets it apart from the other Goal fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforGoalHOD2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoalHOD2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoalHOD2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57894, 67, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the second and third numbered Goal fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57961, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforGoalHOD3, a value-only field like the rest of its group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforGoalHOD3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoalHOD3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoalHOD3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57983, 67, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the third and fourth numbered Goal fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58050, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforGoalHOD4. Renaming its ID would change the key its value is
        /// posted under.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforGoalHOD4() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoalHOD4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoalHOD4";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58072, 67, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the fourth and fifth numbered Goal fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58139, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforGoalHOD5, the last of the numbered Goal fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforGoalHOD5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoalHOD5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoalHOD5";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58161, 67, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the Goal group and the KRA group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58228, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforKRAHOD1, the first of five numbered KRA fields that mirror the
        /// Goal group one for one, and like them it has no change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforKRAHOD1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRAHOD1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRAHOD1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58250, 66, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the first and second numbered KRA fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58316, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforKRAHOD2, a value-only field with its own page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforKRAHOD2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRAHOD2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRAHOD2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58338, 66, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the second and third numbered KRA fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58404, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforKRAHOD3, following the same pattern as its siblings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforKRAHOD3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRAHOD3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRAHOD3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58426, 66, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the third and fourth numbered KRA fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58492, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforKRAHOD4 with no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforKRAHOD4() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRAHOD4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRAHOD4";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58514, 66, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the fourth and fifth numbered KRA fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58580, 22, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCalCorrFactorforKRAHOD5, the last numbered KRA field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalCorrFactorforKRAHOD5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRAHOD5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRAHOD5";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58602, 66, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal before hdnIsPMSCFLogicVisible, the last hidden field in this run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58668, 22, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdnIsPMSCFLogicVisible, the only hidden field here that is given a starting
        /// value. It has no handler, so code must read Value to learn its state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsPMSCFLogicVisible() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsPMSCFLogicVisible = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsPMSCFLogicVisible";
            // On the first request the field renders "0". On a postback the posted value replaces
            // it, so "0" holds only until the browser sends something else.
            @__ctrl.Value = "0";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58690, 72, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns one large markup literal. It closes the current cell, row and table, adds a 20px
        /// spacer row, closes the enclosing div, and then opens the dvModal container, its dialog,
        /// its content and a themed header up to an open h3 title. The next controls render inside
        /// that h3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            // The markup is left open at the end of this string. The controls that follow must be
            // added directly after it so that they land inside the h3, with the tags closed by
            // later markup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n    <div id=\"dvModal\" class=\"Rsmodal\">\r\n        <div class=\"modal-dialog modal-lg\">\r\n            <div class=\"modal-content\">\r\n                <div style=\"padding-left: 10px !important; padding-top:10px; padding-bottom:10px;\" class=\"themeColor\">\r\n                    <h3 class=\"modal-title\" style=\"font-size: 18px;\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58762, 502, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label lblRemark shown as the dialog title. It is stored in the page field so
        /// code can change the title text at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's stylesheet-theme skin is applied before Text and ID are set. Any value
            // the skin provides for Text is therefore overwritten by "Correction Factor"; calling
            // it after these assignments would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Correction Factor";
            @__ctrl.ID = "lblRemark";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59264, 78, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that follows the label inside the title. It holds an icon element
        /// with id img1 and the close classes, so the close control renders in the header right
        /// after the "Correction Factor" text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <i id=\"img1\" class='fa fa-close close' style='color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;'></i>\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59342, 182, true });
            
            return @__ctrl;
        }
    }
}
