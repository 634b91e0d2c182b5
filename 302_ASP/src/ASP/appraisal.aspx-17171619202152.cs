/*
 * Builds, one control per method, the hidden form fields of a page class that extends
 * PMS_Appraisal and also serves as an HTTP handler, along with the whitespace-only literal text
 * placed between them. Each hidden-field builder creates a HiddenField, stores it in the matching
 * page field, makes this page its template owner, gives it an ID and returns it. Each literal
 * builder does the same for a LiteralControl holding a line break plus indentation, but with no ID
 * and no field. Every builder passes a five-slot array to __PageInspector_SetTraceData; in source
 * order, each slot-2 value equals the previous builder's slot 2 plus its slot 3, forming one
 * unbroken chain. None of these methods attaches its control to a parent; each only creates,
 * configures and returns it.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    public partial class pms_appraisal_aspx : PMS_Appraisal, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the hdnAppraisalType hidden field and starts the numeric chain at 128223. Its
        /// slot 3 is 56, which is the 16-character ID plus 40. Every hidden field in this class
        /// follows that ID-length-plus-40 rule, except the one that also sets Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAppraisalType() {
            // A new instance is made on every call, so calling a builder twice would replace the
            // page field with a second, separate control.
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            // The page field is assigned right after construction, so code on the page that reads
            // hdnAppraisalType sees this exact instance from then on.
            this.hdnAppraisalType = ctrl;
            // Setting TemplateControl to this page makes the page the control's owning template,
            // which is the context the control uses for template-relative work.
            ctrl.TemplateControl = this;
            // On a postback, HiddenField loads its submitted value from the form entry named after
            // this control, so changing the ID changes where that value is read from.
            ctrl.ID = "hdnAppraisalType";
            // Slot 1 is never written in any builder here, so it stays null, the array default.
            object[] ctrlParameters0 = new object[5];
            ctrlParameters0[0] = ctrl;
            // The next builder's slot 2 is this value plus slot 3: 128223 + 56 = 128279.
            ctrlParameters0[2] = 128223;
            ctrlParameters0[3] = 56;
            // Slot 4 is false in every hidden-field builder and true in every literal builder, so
            // it is the one slot that separates the two kinds.
            ctrlParameters0[4] = false;
            // The control is registered with __PageInspector_SetTraceData only after its ID and
            // owner are set, so those values are already in place when the array is handed over.
            this.__PageInspector_SetTraceData(ctrlParameters0);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the literal between hdnAppraisalType and hdnSelectedEmployee. Its slot 2 is
        /// 128279 (128223 + 56), and its slot 3 is 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control420() {
            // The text is a carriage return and line feed followed by 20 spaces, 22 characters in
            // all, the same number as slot 3. LiteralControl writes this text out as given.
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            // The literal has no ID and is not stored in any page field, so the only handle to it
            // is the return value.
            ctrl.TemplateControl = this;
            object[] ctrlParameters1 = new object[5];
            ctrlParameters1[0] = ctrl;
            ctrlParameters1[2] = 128279;
            ctrlParameters1[3] = 22;
            ctrlParameters1[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters1);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnSelectedEmployee hidden field. Slot 2 is 128301, which is 128279 plus the
        /// preceding literal's 22, and slot 3 is 59, the 19-character ID plus 40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSelectedEmployee() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSelectedEmployee = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnSelectedEmployee";
            object[] ctrlParameters2 = new object[5];
            ctrlParameters2[0] = ctrl;
            ctrlParameters2[2] = 128301;
            ctrlParameters2[3] = 59;
            ctrlParameters2[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters2);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnSelectedEmployee: slot 2 is 128360 = 128301 + 59, and slot 3 is again
        /// 22, matching its 22-character text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control421() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters3 = new object[5];
            ctrlParameters3[0] = ctrl;
            ctrlParameters3[2] = 128360;
            ctrlParameters3[3] = 22;
            ctrlParameters3[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters3);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnSelectedPeriod hidden field. Slot 2 is 128382 = 128360 + 22, and slot 3
        /// is 57, the 17-character ID plus 40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSelectedPeriod() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSelectedPeriod = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnSelectedPeriod";
            object[] ctrlParameters4 = new object[5];
            ctrlParameters4[0] = ctrl;
            ctrlParameters4[2] = 128382;
            ctrlParameters4[3] = 57;
            ctrlParameters4[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters4);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnSelectedPeriod; slot 2 is 128439 = 128382 + 57.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control422() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters5 = new object[5];
            ctrlParameters5[0] = ctrl;
            ctrlParameters5[2] = 128439;
            ctrlParameters5[3] = 22;
            ctrlParameters5[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters5);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnIsRatingValid hidden field. Slot 2 is 128461 = 128439 + 22, and slot 3 is
        /// 56 (16 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsRatingValid() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsRatingValid = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnIsRatingValid";
            object[] ctrlParameters6 = new object[5];
            ctrlParameters6[0] = ctrl;
            ctrlParameters6[2] = 128461;
            ctrlParameters6[3] = 56;
            ctrlParameters6[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters6);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnIsRatingValid; slot 2 is 128517 = 128461 + 56.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control423() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters7 = new object[5];
            ctrlParameters7[0] = ctrl;
            ctrlParameters7[2] = 128517;
            ctrlParameters7[3] = 22;
            ctrlParameters7[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters7);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnIsDescValid hidden field. Slot 2 is 128539 = 128517 + 22, and slot 3 is
        /// 54 (14 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnIsDescValid() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsDescValid = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnIsDescValid";
            object[] ctrlParameters8 = new object[5];
            ctrlParameters8[0] = ctrl;
            ctrlParameters8[2] = 128539;
            ctrlParameters8[3] = 54;
            ctrlParameters8[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters8);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnIsDescValid; slot 2 is 128593 = 128539 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control424() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters9 = new object[5];
            ctrlParameters9[0] = ctrl;
            ctrlParameters9[2] = 128593;
            ctrlParameters9[3] = 22;
            ctrlParameters9[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters9);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnEmployeeName hidden field. Slot 2 is 128615 = 128593 + 22, and slot 3 is
        /// 55 (15 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmployeeName() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmployeeName = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmployeeName";
            object[] ctrlParameters10 = new object[5];
            ctrlParameters10[0] = ctrl;
            ctrlParameters10[2] = 128615;
            ctrlParameters10[3] = 55;
            ctrlParameters10[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters10);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnEmployeeName; slot 2 is 128670 = 128615 + 55.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control425() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters11 = new object[5];
            ctrlParameters11[0] = ctrl;
            ctrlParameters11[2] = 128670;
            ctrlParameters11[3] = 22;
            ctrlParameters11[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters11);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnEmployeeTCode hidden field. Slot 2 is 128692 = 128670 + 22, and slot 3 is
        /// 56 (16 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmployeeTCode() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmployeeTCode = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmployeeTCode";
            object[] ctrlParameters12 = new object[5];
            ctrlParameters12[0] = ctrl;
            ctrlParameters12[2] = 128692;
            ctrlParameters12[3] = 56;
            ctrlParameters12[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters12);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnEmployeeTCode; slot 2 is 128748 = 128692 + 56.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control426() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters13 = new object[5];
            ctrlParameters13[0] = ctrl;
            ctrlParameters13[2] = 128748;
            ctrlParameters13[3] = 22;
            ctrlParameters13[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters13);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnEmployeePhoto hidden field. Slot 2 is 128770 = 128748 + 22, and slot 3 is
        /// 56, the same as hdnEmployeeTCode because both IDs are 16 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmployeePhoto() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmployeePhoto = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmployeePhoto";
            object[] ctrlParameters14 = new object[5];
            ctrlParameters14[0] = ctrl;
            ctrlParameters14[2] = 128770;
            ctrlParameters14[3] = 56;
            ctrlParameters14[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters14);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnEmployeePhoto; slot 2 is 128826 = 128770 + 56.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control427() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters15 = new object[5];
            ctrlParameters15[0] = ctrl;
            ctrlParameters15[2] = 128826;
            ctrlParameters15[3] = 22;
            ctrlParameters15[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters15);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnShowEmployeeInfo hidden field. Slot 2 is 128848 = 128826 + 22, and slot 3
        /// is 59 (19 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowEmployeeInfo() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnShowEmployeeInfo = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnShowEmployeeInfo";
            object[] ctrlParameters16 = new object[5];
            ctrlParameters16[0] = ctrl;
            ctrlParameters16[2] = 128848;
            ctrlParameters16[3] = 59;
            ctrlParameters16[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters16);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnShowEmployeeInfo; slot 2 is 128907 = 128848 + 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control428() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters17 = new object[5];
            ctrlParameters17[0] = ctrl;
            ctrlParameters17[2] = 128907;
            ctrlParameters17[3] = 22;
            ctrlParameters17[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters17);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnDataChanged hidden field. Slot 2 is 128929 = 128907 + 22, and slot 3 is
        /// 54 (14 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDataChanged() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDataChanged = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnDataChanged";
            object[] ctrlParameters18 = new object[5];
            ctrlParameters18[0] = ctrl;
            ctrlParameters18[2] = 128929;
            ctrlParameters18[3] = 54;
            ctrlParameters18[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters18);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnDataChanged; slot 2 is 128983 = 128929 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control429() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters19 = new object[5];
            ctrlParameters19[0] = ctrl;
            ctrlParameters19[2] = 128983;
            ctrlParameters19[3] = 22;
            ctrlParameters19[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters19);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnAEValue hidden field. Slot 2 is 129005 = 128983 + 22, and slot 3 is 50,
        /// the shortest ID here (10 characters) plus 40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAEValue() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAEValue = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnAEValue";
            object[] ctrlParameters20 = new object[5];
            ctrlParameters20[0] = ctrl;
            ctrlParameters20[2] = 129005;
            ctrlParameters20[3] = 50;
            ctrlParameters20[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters20);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnAEValue; slot 2 is 129055 = 129005 + 50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control430() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters21 = new object[5];
            ctrlParameters21[0] = ctrl;
            ctrlParameters21[2] = 129055;
            ctrlParameters21[3] = 22;
            ctrlParameters21[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters21);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnEmpDescMandotary hidden field; the ID is spelled exactly as it must
        /// appear elsewhere. Slot 2 is 129077 = 129055 + 22, and slot 3 is 59 (19 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpDescMandotary() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpDescMandotary = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmpDescMandotary";
            object[] ctrlParameters22 = new object[5];
            ctrlParameters22[0] = ctrl;
            ctrlParameters22[2] = 129077;
            ctrlParameters22[3] = 59;
            ctrlParameters22[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters22);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnEmpDescMandotary; slot 2 is 129136 = 129077 + 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control431() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters23 = new object[5];
            ctrlParameters23[0] = ctrl;
            ctrlParameters23[2] = 129136;
            ctrlParameters23[3] = 22;
            ctrlParameters23[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters23);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnEmpPMSCategoryID hidden field. Slot 2 is 129158 = 129136 + 22, and slot 3
        /// is 59 (19 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpPMSCategoryID() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpPMSCategoryID = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmpPMSCategoryID";
            object[] ctrlParameters24 = new object[5];
            ctrlParameters24[0] = ctrl;
            ctrlParameters24[2] = 129158;
            ctrlParameters24[3] = 59;
            ctrlParameters24[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters24);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnEmpPMSCategoryID; slot 2 is 129217 = 129158 + 59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control432() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters25 = new object[5];
            ctrlParameters25[0] = ctrl;
            ctrlParameters25[2] = 129217;
            ctrlParameters25[3] = 22;
            ctrlParameters25[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters25);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnHODDocName1, the first of five hidden fields that differ only in their
        /// trailing digit. All five have 14-character IDs, so each has slot 3 of 54. Here slot 2 is
        /// 129239 = 129217 + 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHODDocName1() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHODDocName1 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHODDocName1";
            object[] ctrlParameters26 = new object[5];
            ctrlParameters26[0] = ctrl;
            ctrlParameters26[2] = 129239;
            ctrlParameters26[3] = 54;
            ctrlParameters26[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters26);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnHODDocName1; slot 2 is 129293 = 129239 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control433() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters27 = new object[5];
            ctrlParameters27[0] = ctrl;
            ctrlParameters27[2] = 129293;
            ctrlParameters27[3] = 22;
            ctrlParameters27[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters27);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnHODDocName2. Slot 2 is 129315 = 129293 + 22, which is 76 past hdnHODDocName1,
        /// one field of 54 plus one literal of 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHODDocName2() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHODDocName2 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHODDocName2";
            object[] ctrlParameters28 = new object[5];
            ctrlParameters28[0] = ctrl;
            ctrlParameters28[2] = 129315;
            ctrlParameters28[3] = 54;
            ctrlParameters28[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters28);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnHODDocName2; slot 2 is 129369 = 129315 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control434() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters29 = new object[5];
            ctrlParameters29[0] = ctrl;
            ctrlParameters29[2] = 129369;
            ctrlParameters29[3] = 22;
            ctrlParameters29[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters29);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnHODDocName3. Slot 2 is 129391 = 129369 + 22, again 76 past the previous field
        /// in the group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHODDocName3() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHODDocName3 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHODDocName3";
            object[] ctrlParameters30 = new object[5];
            ctrlParameters30[0] = ctrl;
            ctrlParameters30[2] = 129391;
            ctrlParameters30[3] = 54;
            ctrlParameters30[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters30);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnHODDocName3; slot 2 is 129445 = 129391 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control435() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters31 = new object[5];
            ctrlParameters31[0] = ctrl;
            ctrlParameters31[2] = 129445;
            ctrlParameters31[3] = 22;
            ctrlParameters31[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters31);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnHODDocName4. Slot 2 is 129467 = 129445 + 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHODDocName4() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHODDocName4 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHODDocName4";
            object[] ctrlParameters32 = new object[5];
            ctrlParameters32[0] = ctrl;
            ctrlParameters32[2] = 129467;
            ctrlParameters32[3] = 54;
            ctrlParameters32[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters32);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnHODDocName4; slot 2 is 129521 = 129467 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control436() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters33 = new object[5];
            ctrlParameters33[0] = ctrl;
            ctrlParameters33[2] = 129521;
            ctrlParameters33[3] = 22;
            ctrlParameters33[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters33);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnHODDocName5, the last of the five. Slot 2 is 129543 = 129521 + 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnHODDocName5() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHODDocName5 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnHODDocName5";
            object[] ctrlParameters34 = new object[5];
            ctrlParameters34[0] = ctrl;
            ctrlParameters34[2] = 129543;
            ctrlParameters34[3] = 54;
            ctrlParameters34[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters34);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnHODDocName5; slot 2 is 129597 = 129543 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control437() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters35 = new object[5];
            ctrlParameters35[0] = ctrl;
            ctrlParameters35[2] = 129597;
            ctrlParameters35[3] = 22;
            ctrlParameters35[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters35);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnTabOrder hidden field. Slot 2 is 129619 = 129597 + 22, and slot 3 is 51
        /// (11 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTabOrder() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTabOrder = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnTabOrder";
            object[] ctrlParameters36 = new object[5];
            ctrlParameters36[0] = ctrl;
            ctrlParameters36[2] = 129619;
            ctrlParameters36[3] = 51;
            ctrlParameters36[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters36);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnTabOrder; slot 2 is 129670 = 129619 + 51.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control438() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters37 = new object[5];
            ctrlParameters37[0] = ctrl;
            ctrlParameters37[2] = 129670;
            ctrlParameters37[3] = 22;
            ctrlParameters37[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters37);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnOrderSelf, the first of five hidden fields whose IDs start with hdnOrder.
        /// Slot 2 is 129692 = 129670 + 22, and slot 3 is 52 (12 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOrderSelf() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOrderSelf = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnOrderSelf";
            object[] ctrlParameters38 = new object[5];
            ctrlParameters38[0] = ctrl;
            ctrlParameters38[2] = 129692;
            ctrlParameters38[3] = 52;
            ctrlParameters38[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters38);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnOrderSelf; slot 2 is 129744 = 129692 + 52.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control439() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters39 = new object[5];
            ctrlParameters39[0] = ctrl;
            ctrlParameters39[2] = 129744;
            ctrlParameters39[3] = 22;
            ctrlParameters39[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters39);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnOrderKSAKRA hidden field. Slot 2 is 129766 = 129744 + 22, and slot 3 is
        /// 54 (14 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOrderKSAKRA() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOrderKSAKRA = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnOrderKSAKRA";
            object[] ctrlParameters40 = new object[5];
            ctrlParameters40[0] = ctrl;
            ctrlParameters40[2] = 129766;
            ctrlParameters40[3] = 54;
            ctrlParameters40[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters40);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnOrderKSAKRA; slot 2 is 129820 = 129766 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control440() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters41 = new object[5];
            ctrlParameters41[0] = ctrl;
            ctrlParameters41[2] = 129820;
            ctrlParameters41[3] = 22;
            ctrlParameters41[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters41);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnOrderGoals hidden field. Slot 2 is 129842 = 129820 + 22, and slot 3 is 53
        /// (13 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOrderGoals() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOrderGoals = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnOrderGoals";
            object[] ctrlParameters42 = new object[5];
            ctrlParameters42[0] = ctrl;
            ctrlParameters42[2] = 129842;
            ctrlParameters42[3] = 53;
            ctrlParameters42[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters42);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnOrderGoals; slot 2 is 129895 = 129842 + 53.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control441() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters43 = new object[5];
            ctrlParameters43[0] = ctrl;
            ctrlParameters43[2] = 129895;
            ctrlParameters43[3] = 22;
            ctrlParameters43[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters43);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnOrderPromotionInfo hidden field. Its 21-character ID is the longest among
        /// the plain fields, giving slot 3 of 61. Slot 2 is 129917 = 129895 + 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOrderPromotionInfo() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOrderPromotionInfo = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnOrderPromotionInfo";
            object[] ctrlParameters44 = new object[5];
            ctrlParameters44[0] = ctrl;
            ctrlParameters44[2] = 129917;
            ctrlParameters44[3] = 61;
            ctrlParameters44[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters44);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnOrderPromotionInfo; slot 2 is 129978 = 129917 + 61.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control442() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters45 = new object[5];
            ctrlParameters45[0] = ctrl;
            ctrlParameters45[2] = 129978;
            ctrlParameters45[3] = 22;
            ctrlParameters45[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters45);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnOrderTraining hidden field, the last of the hdnOrder group. Slot 2 is
        /// 130000 = 129978 + 22, and slot 3 is 56 (16 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOrderTraining() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOrderTraining = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnOrderTraining";
            object[] ctrlParameters46 = new object[5];
            ctrlParameters46[0] = ctrl;
            ctrlParameters46[2] = 130000;
            ctrlParameters46[3] = 56;
            ctrlParameters46[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters46);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnOrderTraining; slot 2 is 130056 = 130000 + 56.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control443() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters47 = new object[5];
            ctrlParameters47[0] = ctrl;
            ctrlParameters47[2] = 130056;
            ctrlParameters47[3] = 22;
            ctrlParameters47[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters47);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnEmpCode hidden field. Slot 2 is 130078 = 130056 + 22, and slot 3 is 50
        /// (10 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpCode() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmpCode";
            object[] ctrlParameters48 = new object[5];
            ctrlParameters48[0] = ctrl;
            ctrlParameters48[2] = 130078;
            ctrlParameters48[3] = 50;
            ctrlParameters48[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters48);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnEmpCode; slot 2 is 130128 = 130078 + 50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control444() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters49 = new object[5];
            ctrlParameters49[0] = ctrl;
            ctrlParameters49[2] = 130128;
            ctrlParameters49[3] = 22;
            ctrlParameters49[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters49);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnAppraisalCommentIsMandatory, the only hidden field in this class given a
        /// starting Value. Its slot 3 is 80, which is 10 more than the ID-plus-40 rule gives (30 +
        /// 40 = 70). Slot 2 is 130150 = 130128 + 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAppraisalCommentIsMandatory() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAppraisalCommentIsMandatory = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnAppraisalCommentIsMandatory";
            // The starting value "0" is what the field holds until something replaces it. On a
            // postback, HiddenField loads the submitted value over it later in the page lifecycle,
            // so "0" only persists when nothing else is posted or set.
            ctrl.Value = "0";
            object[] ctrlParameters50 = new object[5];
            ctrlParameters50[0] = ctrl;
            ctrlParameters50[2] = 130150;
            // Because this slot is 80 rather than 70, the next builder's slot 2 jumps by 80:
            // 130150 + 80 = 130230.
            ctrlParameters50[3] = 80;
            ctrlParameters50[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters50);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnAppraisalCommentIsMandatory, the only literal whose text differs from
        /// the rest. Slot 2 is 130230 = 130150 + 80.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control445() {
            // This text has 21 spaces after the line break, 23 characters in all, so slot 3 is 23
            // rather than the 22 used by every other literal.
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                     ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters51 = new object[5];
            ctrlParameters51[0] = ctrl;
            ctrlParameters51[2] = 130230;
            // Because this slot is 23 instead of 22, the next field starts at 130253 = 130230 +
            // 23.
            ctrlParameters51[3] = 23;
            ctrlParameters51[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters51);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnSelfApprDoc hidden field. Slot 2 is 130253 = 130230 + 23, and slot 3 is
        /// 54 (14 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnSelfApprDoc() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSelfApprDoc = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnSelfApprDoc";
            object[] ctrlParameters52 = new object[5];
            ctrlParameters52[0] = ctrl;
            ctrlParameters52[2] = 130253;
            ctrlParameters52[3] = 54;
            ctrlParameters52[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters52);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnSelfApprDoc; slot 2 is 130307 = 130253 + 54.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control446() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters53 = new object[5];
            ctrlParameters53[0] = ctrl;
            ctrlParameters53[2] = 130307;
            ctrlParameters53[3] = 22;
            ctrlParameters53[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters53);
            return ctrl;
        }
        
        /// <summary>
        /// Creates the hdnDocSetup hidden field. Slot 2 is 130329 = 130307 + 22, and slot 3 is 51
        /// (11 + 40).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDocSetup() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDocSetup = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnDocSetup";
            object[] ctrlParameters54 = new object[5];
            ctrlParameters54[0] = ctrl;
            ctrlParameters54[2] = 130329;
            ctrlParameters54[3] = 51;
            ctrlParameters54[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters54);
            return ctrl;
        }
        
        /// <summary>
        /// Literal after hdnDocSetup, the last literal in the chain; slot 2 is 130380 = 130329 +
        /// 51.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control447() {
            global::System.Web.UI.LiteralControl ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ctrl.TemplateControl = this;
            object[] ctrlParameters55 = new object[5];
            ctrlParameters55[0] = ctrl;
            ctrlParameters55[2] = 130380;
            ctrlParameters55[3] = 22;
            ctrlParameters55[4] = true;
            this.__PageInspector_SetTraceData(ctrlParameters55);
            return ctrl;
        }
        
        /// <summary>
        /// Creates hdnWtgRating, the final hidden field and the end of the chain. Slot 2 is 130402
        /// = 130380 + 22, and slot 3 is 52 (12 + 40). No builder follows, so nothing depends on its
        /// sum.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnWtgRating() {
            global::System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnWtgRating = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnWtgRating";
            object[] ctrlParameters56 = new object[5];
            ctrlParameters56[0] = ctrl;
            ctrlParameters56[2] = 130402;
            ctrlParameters56[3] = 52;
            // Slot 4 is false here as in the other hidden-field builders, keeping the rule that
            // only literals carry true.
            ctrlParameters56[4] = false;
            this.__PageInspector_SetTraceData(ctrlParameters56);
            return ctrl;
        }
    }
}
